using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// Lists the FM files of Function/FM_SET1710 (function id, version, description) to choose the
    /// function of one slave.
    /// </summary>
    public partial class FunctionSelectionForm : Form
    {
        private Hashtable device;
        private Hashtable lang;
        private Translation translation;

        /// <summary>
        /// The FM files listed, in the order of the rows.
        /// </summary>
        public string[] CfgFilePath;

        public FunctionSelectionForm(Hashtable device, Hashtable lang, Translation translation, byte boardType)
        {
            this.device = device;
            this.lang = lang;
            this.translation = translation;
            InitializeComponent();
            InitialiseFunctions();
            okButton.Text = translation.GetTranslatedText(device, lang, "ok");
            cancelButton.Text = translation.GetTranslatedText(device, lang, "cancel");
            Text = translation.GetTranslatedText(device, lang, "functionSelectionTitle");
            explanationLabel.Text = translation.GetTranslatedText(device, lang, "functionSelectionExplanation");
        }

        private void InitialiseFunctions()
        {
            string folder = Path.Combine((string)device["current directory"], Path.Combine("Function", "FM_SET1710"));
            CfgFilePath = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.FM") : new string[0];
            Array.Sort(CfgFilePath);
            foreach (string file in CfgFilePath)
            {
                // FM header: function id at byte 8, its revision at 10 and 11, the description at 20.
                byte[] header = new byte[276];
                using (FileStream stream = File.OpenRead(file))
                {
                    stream.Read(header, 0, header.Length);
                }
                string description = Encoding.ASCII.GetString(header, 20, 256).TrimEnd('\0');
                functionListView.Items.Add(new ListViewItem(new string[] { Encoding.ASCII.GetString(header, 8, 2), header[10] + "." + header[11], description, "" }));
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (functionListView.SelectedItems.Count == 0)
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Index into CfgFilePath, or -1 when nothing is selected.
        /// </summary>
        public int SelectedFunction
        {
            get { return functionListView.SelectedItems.Count == 0 ? -1 : functionListView.SelectedIndices[0]; }
        }
    }
}
