/*
 * Dialog that lists the function configurations held by the model and lets the user pick one. The
 * constructor stores its collaborators, builds the controls, adds one row per CFG_file in
 * available_files order, then replaces the designer texts with translated ones. OK closes the
 * dialog only when a row is selected. The caller then reads SelectedFunction, whose value is a
 * position in that same available_files list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VellaVex;
using libCommonFunctions;

namespace VellaVex
{
	public partial class FunctionSelectionForm : Form
	{
		private Hashtable device;
		private Hashtable lang;
		private Translation translation;
		private Model model;

		public FunctionSelectionForm(Hashtable device, Hashtable lang, Translation translation, Model model)
		{
			this.device = device;
			this.lang = lang;
			this.translation = translation;
			this.model = model;

			// Must run before the two init calls, because both write into controls that it
			// creates.
			InitializeComponent();

			InitialiseFunctions();
			InitLanguages();
		}

		private void InitLanguages()
		{
			this.okButton.Text = translation.GetTranslatedText(device, lang, "ok"); ;
			this.cancelButton.Text = translation.GetTranslatedText(device, lang, "cancel"); ;

			this.Text = translation.GetTranslatedText(device, lang, "functionSelectionTitle"); ;
			this.explanationLabel.Text = translation.GetTranslatedText(device, lang, "functionSelectionExplanation");
			// Column indexes follow the order in which the designer added the headers: name,
			// version, description, required master.
			this.functionListView.Columns[0].Text = translation.GetTranslatedText(device, lang, "name");
			this.functionListView.Columns[1].Text = translation.GetTranslatedText(device, lang, "version");
			this.functionListView.Columns[2].Text = translation.GetTranslatedText(device, lang, "description_label");
			this.functionListView.Columns[3].Text = translation.GetTranslatedText(device, lang, "required_master");
		}



		private void InitialiseFunctions()
		{
			ImageList il = new ImageList();
			int ImageIndex = 0;
			for (int i = 0; i < model.available_files.Count; i++)
			{
				CFG_file current = model.available_files[i];
				string master;
                // Turns the stored number into major.minor text: 7 gives "7.0", while 23 gives 23
                // / 10 = 2 and 23 % 10 = 3, so "2.3".
                if (current.master_version_required < 10)
                {
                    master = current.master_version_required.ToString() + ".0";
                }
                else
                {
                    master = (current.master_version_required / 10).ToString() + "." + (current.master_version_required % 10).ToString();
                }
				ListViewItem item = new ListViewItem(new string[] { current.fm_id, current.revision_high.ToString() + "." + current.revision_low.ToString(), current.description, master });
                // ImageIndex counts only the icons actually added, so each row's index stays
                // aligned with the image list even when an earlier icon failed to load.
                item.ImageIndex = ImageIndex;
                try
                {
                    using (Bitmap bmp = new System.Drawing.Bitmap(current.IcoFile))
                    {
                        // The copy stays valid after the using block disposes the bitmap that was
                        // read from the file.
                        il.Images.Add(new Bitmap(bmp));
                        ImageIndex++;
                    }
                }
                catch(Exception)
                {
                    // Any failure to load the icon leaves this row without an image instead of
                    // stopping the whole list.
                    item.ImageIndex = -1;
                }

				functionListView.Items.Add(item);
			}
            functionListView.SmallImageList = il;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (functionListView.SelectedItems == null || functionListView.SelectedItems.Count == 0)
			{
				// Without a selection the dialog stays open and no result is set.
				return;
			}
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		public int SelectedFunction
		{
			get
			{
				if (functionListView.SelectedItems == null || functionListView.SelectedItems.Count == 0)
				{
					return -1;
				}
				// MultiSelect is off, so the first selected index is the only one. It matches the
				// position in model.available_files because rows were added in that order. The
				// value is -1 when nothing is selected.
				return functionListView.SelectedIndices[0];
			}
		}
	}
}
