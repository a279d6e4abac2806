/*
 * Lets the user pick one transducer reported by the PCI3701 board and the analog input channels to
 * use, and writes both into a shared Configuration37xx when OK is clicked. The constructor applies
 * translated texts to the controls. The Load handler opens two transducer definition files from a
 * Database folder beside the executable and reads every transducer the board reports into
 * boardDatabase. It then fills the list view in that same order, so a row index is also a
 * boardDatabase index. Selecting a row records its identifier; OK copies that identifier and the
 * channel check states into the configuration, while Cancel closes without touching it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PCI3701_NET;
using libCommonFunctions;

namespace VellaVex
{
    public class Config37xxForm : Form
    {
        private PCI3701 pci3701;
        private FileDatabase adDatabase;
        private string currPath;
        private FileDatabase customerDatabase;
        private Configuration37xx configuration;
        /// <summary>
        /// Transducers reported by the board, in the order they appear in transducerSelection, so
        /// row i of the list view describes element i.
        /// </summary>
        private List<BoardDatabaseRecord> boardDatabase;
        private Hashtable deviceInformations;
        private Hashtable lang;
        private Translation translation;
        /// <summary>
        /// Identifier of the last selected row, with a flag saying whether any row has been
        /// selected yet; okButton_Click refuses to save until the flag is set.
        /// </summary>
        private ulong currentIdentifier;
        private bool isTransducerSelected;
        private IContainer components;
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

        public Config37xxForm(PCI3701 Pci3701, Configuration37xx configuration, Hashtable lang, Hashtable deviceInformation, Translation translation)
        {
            this.InitializeComponent();
            this.pci3701 = Pci3701;
            this.configuration = configuration;
            this.lang = lang;
            this.deviceInformations = deviceInformation;
            this.translation = translation;
            // Base directory of the application; Config37xx_Load opens both database files
            // relative to it.
            this.currPath = AppDomain.CurrentDomain.BaseDirectory;
            this.InitLanguages();
        }

        private void InitLanguages()
        {
            this.Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "title");
            this.transducerLabel.Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "transducer");
            this.selectedInfoLabel.Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "selected");
            this.okButton.Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "ok");
            this.cancelButton.Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "cancel");
            this.channelLabel.Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "channels");
            // Column 0 shows the numeric identifier and keeps its designer text; only columns 1 to
            // 3 are translated.
            this.transducerSelection.Columns[1].Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "name");           
            this.transducerSelection.Columns[2].Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "type");         
            this.transducerSelection.Columns[3].Text = this.translation.GetTranslatedText(this.deviceInformations, this.lang, "calibrated");
        }

        /// <summary>
        /// Asks the board for the identifiers of its available transducers (up to 255), then reads
        /// each one's scale and calibration data and resolves its display name from adDatabase
        /// first, customerDatabase second and "Unknown" last. Both databases must already be open,
        /// which Config37xx_Load ensures before calling this.
        /// </summary>
        private void InitialiseBoardDatabase()
        {
            byte[] listOfTransducers = new byte[255];
            byte listOfTransducerSize = 0;
            int error = 0;

            this.boardDatabase = new List<BoardDatabaseRecord>();
            // The board fills listOfTransducers and reports in listOfTransducerSize how many
            // leading entries are valid.
            error = this.pci3701.GetAvailableTransducerTypes(listOfTransducers, 255, out listOfTransducerSize);
            if (error != 0)
            {
                MessageBox.Show("Cannot get the available transducer types. Error code: " + error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
                return;
            }

            // A byte counter is enough because the reported count is itself a byte and cannot
            // exceed 255.
            for (byte i = 0; i < listOfTransducerSize; i++)
            {
                string transducerName = string.Empty;
                double V_full_scale = 0;
                double I_full_scale = 0;
                double V_100 = 0;
                double Cal_I_Zero = 0;
                byte calibState = 0;

                error = this.pci3701.TransducerDatabaseReadTransducerInfo(listOfTransducers[i], out V_full_scale, out I_full_scale, out V_100, out Cal_I_Zero, out calibState);
                if (error != 0)
                {
                    MessageBox.Show("Cannot get information concerning transducer of index " + listOfTransducers[i] + ". Error code: " + error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // A transducer whose info cannot be read is reported and left out, so
                    // boardDatabase can hold fewer entries than the board listed.
                    continue;
                }
                // A null name means the identifier is absent from that file; an identifier listed
                // only in the customer file therefore takes the second lookup.
                if ((transducerName = this.adDatabase.GetTransducerNameByIndex(listOfTransducers[i])) == null)                
                    if ((transducerName = this.customerDatabase.GetTransducerNameByIndex(listOfTransducers[i])) == null)
                        transducerName = "Unknown";

                this.boardDatabase.Add( new BoardDatabaseRecord(transducerName, listOfTransducers[i], V_full_scale, I_full_scale, V_100, Cal_I_Zero, calibState) );
            }             
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config37xxForm));
            this.channelLabel = new System.Windows.Forms.Label();
            this.channelSelectionList = new System.Windows.Forms.CheckedListBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.transducerLabel = new System.Windows.Forms.Label();
            this.transducerSelection = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.selectedInfoLabel = new System.Windows.Forms.Label();
            this.selectedTransducerTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // channelLabel
            // 
            this.channelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.channelLabel.AutoSize = true;
            this.channelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelLabel.Location = new System.Drawing.Point(475, 9);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(51, 13);
            this.channelLabel.TabIndex = 3;
            this.channelLabel.Text = "Channels";
            // 
            // channelSelectionList
            // 
            this.channelSelectionList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.channelSelectionList.CheckOnClick = true;
            this.channelSelectionList.FormattingEnabled = true;
            this.channelSelectionList.Location = new System.Drawing.Point(478, 25);
            this.channelSelectionList.Name = "channelSelectionList";
            this.channelSelectionList.Size = new System.Drawing.Size(202, 199);
            this.channelSelectionList.TabIndex = 4;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.Image = global::VellaVex.Properties.Resources.stop;
            this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cancelButton.Location = new System.Drawing.Point(151, 230);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(130, 28);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Image = global::VellaVex.Properties.Resources.config;
            this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.okButton.Location = new System.Drawing.Point(15, 230);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(130, 28);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // transducerLabel
            // 
            this.transducerLabel.AutoSize = true;
            this.transducerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transducerLabel.Location = new System.Drawing.Point(12, 9);
            this.transducerLabel.Name = "transducerLabel";
            this.transducerLabel.Size = new System.Drawing.Size(61, 13);
            this.transducerLabel.TabIndex = 8;
            this.transducerLabel.Text = "Transducer";
            // 
            // transducerSelection
            // 
            this.transducerSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.transducerSelection.AutoArrange = false;
            this.transducerSelection.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.transducerSelection.FullRowSelect = true;
            this.transducerSelection.Location = new System.Drawing.Point(15, 47);
            this.transducerSelection.Name = "transducerSelection";
            this.transducerSelection.Size = new System.Drawing.Size(457, 177);
            this.transducerSelection.TabIndex = 9;
            this.transducerSelection.UseCompatibleStateImageBehavior = false;
            this.transducerSelection.View = System.Windows.Forms.View.Details;
            this.transducerSelection.SelectedIndexChanged += new System.EventHandler(this.transducerSelection_SelectedIndexChanged);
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
            this.selectedInfoLabel.Location = new System.Drawing.Point(12, 28);
            this.selectedInfoLabel.Name = "selectedInfoLabel";
            this.selectedInfoLabel.Size = new System.Drawing.Size(73, 13);
            this.selectedInfoLabel.TabIndex = 11;
            this.selectedInfoLabel.Text = "Selected:";
            this.selectedInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selectedTransducerTextBox
            // 
            this.selectedTransducerTextBox.Location = new System.Drawing.Point(91, 25);
            this.selectedTransducerTextBox.Name = "selectedTransducerTextBox";
            this.selectedTransducerTextBox.ReadOnly = true;
            this.selectedTransducerTextBox.Size = new System.Drawing.Size(381, 20);
            this.selectedTransducerTextBox.TabIndex = 12;
            // 
            // Config37xxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(692, 266);
            this.Controls.Add(this.selectedTransducerTextBox);
            this.Controls.Add(this.selectedInfoLabel);
            this.Controls.Add(this.transducerSelection);
            this.Controls.Add(this.transducerLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.channelSelectionList);
            this.Controls.Add(this.channelLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Config37xxForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration MSX-E37xx";
            this.Load += new System.EventHandler(this.Config37xx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Both database files must open before the board is queried; if either constructor throws,
        /// an error dialog is shown and the form closes.
        /// </summary>
        private void Config37xx_Load(object sender, EventArgs e)
        {
            byte numberOfAnalogInputs = 0;
            JalvaVia openTransducerDB = null;
            JalvaVia customerTransducerDB = null;
            
            try
            {
                this.adDatabase = new FileDatabase(this.currPath + "/Database/VELVANO_DATA_PCI3701_Transducers.conf"); // Try to open CALLALOR transducer database
            }
            catch (Exception)
            {
                 openTransducerDB = new JalvaVia(this.translation.GetTranslatedText(this.deviceInformations, this.lang, "error"),
                                                      "Cannot open the CALLALOR transducer database.",
                                                      JalvaViaImage.Error);
                openTransducerDB.ShowDialog();
                this.Close();
                return;
            }
            
            try
            {
                this.customerDatabase = new FileDatabase(this.currPath + "/Database/Customer_PCI3701_Transducers.conf"); // Try to open Customer PCI3701_Transducers database
            }
            catch (Exception)
            {
                customerTransducerDB = new JalvaVia(this.translation.GetTranslatedText(this.deviceInformations, this.lang, "error"),
                                                         "Cannot open the customer transducer database.",
                                                         JalvaViaImage.Error);
                customerTransducerDB.ShowDialog();
                this.Close();
                return;
            }

            this.InitialiseBoardDatabase();
            
            if (this.boardDatabase == null)
            {
                (new JalvaVia(this.translation.GetTranslatedText(this.deviceInformations, this.lang, "error"),
                                    "Error while getting transducer list...",
                                    JalvaViaImage.Error)).ShowDialog();
                this.Close();
                return;
            }

            for (int i = 0; i < this.boardDatabase.Count; i++)
            {
                string[] arr = new string[4];
                arr[0] = this.boardDatabase[i].Index.ToString();
                arr[1] = this.boardDatabase[i].Name;
                // Type lookup follows the same order as the name lookup: first database, then
                // customer database, then "Unknown".
                arr[2] = this.adDatabase.GetTransducerTypeByIndex(this.boardDatabase[i].Index) ?? this.customerDatabase.GetTransducerTypeByIndex(this.boardDatabase[i].Index) ?? "Unknown";
                // Only a calibration state of exactly 1 shows as yes; any other value shows as no.
                arr[3] = (this.boardDatabase[i].CalibrationState == 1 ? this.translation.GetTranslatedText(this.deviceInformations, this.lang, "yes") : this.translation.GetTranslatedText(this.deviceInformations, this.lang, "no"));
                ListViewItem item1 = new ListViewItem(arr);
                this.transducerSelection.Items.Add(item1);

                // Selecting the row of the saved transducer raises SelectedIndexChanged, which
                // records it so OK works without a new choice.
                if (this.configuration.selectedTransducer == this.boardDatabase[i].Index)
                    item1.Selected = true;
            }

            // Adds one checkable entry per board channel, labelled from 1 while its check state
            // comes from the zero-based SelectedChannels slot; the board's count must not exceed
            // the length of SelectedChannels (16 by default).
            this.pci3701.GetNumberOfTransducerChannels(out numberOfAnalogInputs);
            for (int i = 0; i < numberOfAnalogInputs; i++)
                this.channelSelectionList.Items.Add(this.translation.GetTranslatedText(this.deviceInformations, this.lang, "channel") + " " + (i + 1), this.configuration.SelectedChannels[i]);       
        }

        /// <summary>
        /// Maps the selected row back to boardDatabase by position, which holds only while the list
        /// view keeps the insertion order from Config37xx_Load.
        /// </summary>
        private void transducerSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int currentIndex = 0;
            // An event with nothing selected, as raised while the selection moves between rows,
            // leaves the previously recorded transducer in place.
            if (this.transducerSelection.SelectedItems.Count == 0)
                return;

            currentIndex = this.transducerSelection.SelectedIndices[0];
            this.selectedTransducerTextBox.Text = this.boardDatabase[currentIndex].Index.ToString() + " | " + this.boardDatabase[currentIndex].Name;
            this.currentIdentifier = this.boardDatabase[currentIndex].Index;
            this.isTransducerSelected = true;
        }
     
        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.isTransducerSelected == false)
            {
                (new JalvaVia(this.translation.GetTranslatedText(this.deviceInformations, this.lang, "error"),
                                    this.translation.GetTranslatedText(this.deviceInformations, this.lang, "pleaseSelectTransducer"),
                                    JalvaViaImage.Error)).ShowDialog();
                return;
            }
            // Channels are written back by list position, so configuration slots beyond the
            // board's channel count keep their earlier values.
            this.configuration.selectedTransducer = this.currentIdentifier;
            for (int i = 0; i < this.channelSelectionList.Items.Count; i++)
                this.configuration.SelectedChannels[i] = this.channelSelectionList.GetItemChecked(i);
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closing here leaves the configuration exactly as it was passed in, since only OK
            // writes to it.
            this.Close(); 
        }
    }
}
