/*
 * A dialog for choosing one transducer and a set of channels. The constructor stores the
 * collaborators and translates the captions, then the Load handler fills the list view from the
 * system's transducer list and the checked list from the configuration. The selection handler
 * records the chosen identifier. OK writes the identifier and the check states into the shared
 * configuration object in place, while Cancel closes without changing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
    public class Config37xxForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label channelLabel;
        private CheckedListBox channelSelectionList;
        private Button cancelButton;
        private Button okButton;
        private Label transducerLabel;
        private ListView transducerSelection;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label selectedInfoLabel;
        private TextBox selectedTransducerTextBox;

        private MSXE37xx system;
        /// <summary>
        /// Filled in Load; row n of the list view shows transducers[n], so list view indices can be
        /// used directly as list indices.
        /// </summary>
        private List<Transducer> transducers;
        private Configuration37xx configuration;
        private Hashtable deviceInformations;
        private Hashtable lang;
        private Translation translation;

        /// <summary>
        /// The identifier of the most recently selected row; OK copies it only when
        /// isTransducerSelected is true.
        /// </summary>
        private ulong currentIdentifier;
        private bool isTransducerSelected = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config37xxForm));
            this.channelLabel = new Label();
            this.channelSelectionList = new CheckedListBox();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.transducerLabel = new Label();
            this.transducerSelection = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.selectedInfoLabel = new Label();
            this.selectedTransducerTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // channelLabel
            // 
            this.channelLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.channelLabel.AutoSize = true;
            this.channelLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.channelLabel.Location = new Point(475, 9);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new Size(51, 13);
            this.channelLabel.TabIndex = 3;
            this.channelLabel.Text = "Channels";
            // 
            // channelSelectionList
            // 
            this.channelSelectionList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.channelSelectionList.CheckOnClick = true;
            this.channelSelectionList.FormattingEnabled = true;
            this.channelSelectionList.Location = new Point(478, 25);
            this.channelSelectionList.Name = "channelSelectionList";
            this.channelSelectionList.Size = new Size(202, 199);
            this.channelSelectionList.TabIndex = 4;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cancelButton.Image = VellaVex.Properties.Resources.stop;
            this.cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.cancelButton.Location = new Point(151, 230);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(130, 28);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.okButton.Image = VellaVex.Properties.Resources.config;
            this.okButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.okButton.Location = new Point(15, 230);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(130, 28);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // transducerLabel
            // 
            this.transducerLabel.AutoSize = true;
            this.transducerLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.transducerLabel.Location = new Point(12, 9);
            this.transducerLabel.Name = "transducerLabel";
            this.transducerLabel.Size = new Size(61, 13);
            this.transducerLabel.TabIndex = 8;
            this.transducerLabel.Text = "Transducer";
            // 
            // transducerSelection
            // 
            this.transducerSelection.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.transducerSelection.AutoArrange = false;
            this.transducerSelection.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.transducerSelection.FullRowSelect = true;
            this.transducerSelection.Location = new Point(15, 47);
            this.transducerSelection.Name = "transducerSelection";
            this.transducerSelection.Size = new Size(457, 177);
            this.transducerSelection.TabIndex = 9;
            this.transducerSelection.UseCompatibleStateImageBehavior = false;
            this.transducerSelection.View = View.Details;
            this.transducerSelection.SelectedIndexChanged += new EventHandler(this.transducerSelection_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Id";
            this.columnHeader1.Width = 41;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 139;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Type";
            this.columnHeader3.Width = 69;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Calibrated";
            this.columnHeader4.Width = 78;
            // 
            // selectedInfoLabel
            // 
            this.selectedInfoLabel.Location = new Point(12, 28);
            this.selectedInfoLabel.Name = "selectedInfoLabel";
            this.selectedInfoLabel.Size = new Size(73, 13);
            this.selectedInfoLabel.TabIndex = 11;
            this.selectedInfoLabel.Text = "Selected:";
            this.selectedInfoLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // selectedTransducerTextBox
            // 
            this.selectedTransducerTextBox.Location = new Point(91, 25);
            this.selectedTransducerTextBox.Name = "selectedTransducerTextBox";
            this.selectedTransducerTextBox.ReadOnly = true;
            this.selectedTransducerTextBox.Size = new Size(381, 20);
            this.selectedTransducerTextBox.TabIndex = 12;
            // 
            // Config37xxForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new Size(692, 266);
            this.Controls.Add(this.selectedTransducerTextBox);
            this.Controls.Add(this.selectedInfoLabel);
            this.Controls.Add(this.transducerSelection);
            this.Controls.Add(this.transducerLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.channelSelectionList);
            this.Controls.Add(this.channelLabel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Config37xxForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configuration MSX-E37xx";
            this.Load += new EventHandler(this.Config37xx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Config37xxForm(MSXE37xx system, Configuration37xx configuration, Hashtable lang, Hashtable deviceInformation, Translation translation)
        {
            InitializeComponent();
            this.system = system;
            this.configuration = configuration;
            this.lang = lang;
            this.deviceInformations = deviceInformation;
            this.translation = translation;
            InitLanguages();
        }
        /// <summary>
        /// Column 0 keeps its designer caption "Id"; every other caption is looked up by key
        /// through the translation object.
        /// </summary>
        private void InitLanguages()
        {
            this.Text = translation.GetTranslatedText(deviceInformations, lang, "title");
            transducerLabel.Text = translation.GetTranslatedText(deviceInformations, lang, "transducer");
            selectedInfoLabel.Text = translation.GetTranslatedText(deviceInformations, lang, "selected");
            okButton.Text = translation.GetTranslatedText(deviceInformations, lang, "ok");
            cancelButton.Text = translation.GetTranslatedText(deviceInformations, lang, "cancel");
            channelLabel.Text = translation.GetTranslatedText(deviceInformations, lang, "channels");
            transducerSelection.Columns[1].Text = translation.GetTranslatedText(deviceInformations, lang, "name");
            transducerSelection.Columns[2].Text = translation.GetTranslatedText(deviceInformations, lang, "type");
            transducerSelection.Columns[3].Text = translation.GetTranslatedText(deviceInformations, lang, "calibrated");
        }

        private void Config37xx_Load(object sender, EventArgs e)
        {
            // A null list means the query failed; the dialog then shows an error and closes before
            // filling anything.
            transducers = system.GetTransducerList();

            if (transducers == null)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(deviceInformations, lang, "error"), "Error while getting transducer list...", JalvaViaImage.Error);
                messageBox.ShowDialog();
                // The return after Close stops the loops below from running against a null list.
                Close();
                return;
            }

            // Init transducer selection
            for (int i = 0; i < transducers.Count; i++)
            {
                // Columns match the headers in order: identifier, name, type text, and a
                // translated yes/no that is yes only when calibrate equals 1.
                string[] item = new string[4];
                item[0] = transducers[i].identifier.ToString();
                item[1] = transducers[i].name;
                item[2] = Transducer.GetTypeAsString(transducers[i].type);
                item[3] = transducers[i].calibrate == 1 ? translation.GetTranslatedText(deviceInformations, lang, "yes") : translation.GetTranslatedText(deviceInformations, lang, "no");
                ListViewItem item2 = new ListViewItem(item);
                transducerSelection.Items.Add(item2);

                // Highlights the row whose identifier matches the configuration's current
                // transducer.
                if (configuration.selectedTransducer == transducers[i].identifier)
                {
                    item2.Selected = true;
                }
            }

            // Init channel selection
            for (int i = 1; i < system.GetChannelNumber()+1; i++)
            {
                // Items are numbered from 1 for display but read SelectedChannels from 0. With 4
                // channels the items are "channel 1" to "channel 4", initialised from
                // SelectedChannels[0] to [3]. The array must hold at least GetChannelNumber()
                // entries.
                channelSelectionList.Items.Add(translation.GetTranslatedText(deviceInformations, lang,"channel") +" "+ i, configuration.SelectedChannels[i-1]);
            }
        }

        private void transducerSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = 0;

            // When the selection is cleared, the previously recorded identifier and flag are left
            // unchanged.
            if (transducerSelection.SelectedItems.Count == 0)
            {
                return;
            }
            else
            {
                // Only the first selected index is used.
                selectedIndex = transducerSelection.SelectedIndices[0];
            }

            selectedTransducerTextBox.Text = transducers[selectedIndex].identifier + " | "
                + transducers[selectedIndex].name + " | "
                + Transducer.GetTypeAsString(transducers[selectedIndex].type);

            currentIdentifier = transducers[selectedIndex].identifier;
            this.isTransducerSelected = true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Without a selection, OK shows an error and keeps the form open.
            if (!this.isTransducerSelected)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(deviceInformations, lang, "error"), translation.GetTranslatedText(deviceInformations, lang, "pleaseSelectTransducer"), JalvaViaImage.Error);
                messageBox.ShowDialog();
                return;
            }
    
            configuration.selectedTransducer = currentIdentifier;

            for (int i = 0; i < channelSelectionList.Items.Count; i++)
            {
                // Uses the same zero-based order as Load, so item i writes back to
                // SelectedChannels[i].
                configuration.SelectedChannels[i] = channelSelectionList.GetItemChecked(i);

            }

            Close();

        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
