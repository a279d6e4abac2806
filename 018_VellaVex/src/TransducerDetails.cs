/*
 * Provides a fixed-size dialog that shows one Transducer read-only or lets the user create or edit
 * one. All labels and the window title come from Translation lookups keyed by the device and lang
 * tables. The constructors fill the identifier list with the current identifier, plus the free
 * values 200 to 249 when editing, and then copy the transducer's fields into the controls. The
 * save button copies the controls back into the same Transducer object, sets saved, and closes the
 * form, so the caller reads the result from transducer and saved.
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
    public class TransducerDetails : Form
    {
        // Label
        private Label identifier_title;
        private Label name_title;
        private Label type_title;
        private Label frequency_title;
        private Label impedance_title;
        private Label veff_title;
        private Label sensitivity_title;
        private Label range_title;

        private ComboBox type_value;
        private TextBox name_value;
        private GraphicComponent.NumberTextBox impedance_value;
        private GraphicComponent.DoubleTextBox veff_value;
        private GraphicComponent.DoubleTextBox sensitivity_value;
        private GraphicComponent.DoubleTextBox range_value;
        private Label hz_info;
        private Label ohm_info;
        private Label veff_info;
        private Label sensitivity_info;
        private Label range_info;
        private PictureBox info_picture;
        private ComboBox identifier_value;
        private ComboBox frequencyValueComboBox;

        private Button newSaveButton;

        private IContainer components;

        /// <summary>
        /// Passed unchanged with lang to every GetTranslatedText call.
        /// </summary>
        private System.Collections.Hashtable device;
        private System.Collections.Hashtable lang;
        
        /// <summary>
        /// Must be set before InitStatus runs, because InitStatus copies it into every input's
        /// Enabled state.
        /// </summary>
        private bool editEnable;

        private Translation translation;   // object to hold the different records of the database file
        
        /// <summary>
        /// Edited in place on save, so a caller that passed its own Transducer sees the changes.
        /// </summary>
        public Transducer transducer;
        /// <summary>
        /// Stays false unless the save button handler runs.
        /// </summary>
        public bool saved;                  // indicate if the transducer has been saved
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransducerDetails));
            this.identifier_title = new System.Windows.Forms.Label();
            this.name_title = new System.Windows.Forms.Label();
            this.type_title = new System.Windows.Forms.Label();
            this.frequency_title = new System.Windows.Forms.Label();
            this.impedance_title = new System.Windows.Forms.Label();
            this.veff_title = new System.Windows.Forms.Label();
            this.sensitivity_title = new System.Windows.Forms.Label();
            this.range_title = new System.Windows.Forms.Label();
            this.type_value = new System.Windows.Forms.ComboBox();
            this.name_value = new System.Windows.Forms.TextBox();
            this.impedance_value = new GraphicComponent.NumberTextBox();
            this.veff_value = new GraphicComponent.DoubleTextBox();
            this.sensitivity_value = new GraphicComponent.DoubleTextBox();
            this.range_value = new GraphicComponent.DoubleTextBox();
            this.hz_info = new System.Windows.Forms.Label();
            this.ohm_info = new System.Windows.Forms.Label();
            this.veff_info = new System.Windows.Forms.Label();
            this.sensitivity_info = new System.Windows.Forms.Label();
            this.range_info = new System.Windows.Forms.Label();
            this.identifier_value = new System.Windows.Forms.ComboBox();
            this.info_picture = new System.Windows.Forms.PictureBox();
            this.frequencyValueComboBox = new System.Windows.Forms.ComboBox();
            this.newSaveButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.info_picture)).BeginInit();
            this.SuspendLayout();
            // 
            // identifier_title
            // 
            this.identifier_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.identifier_title.Location = new System.Drawing.Point(12, 9);
            this.identifier_title.Name = "identifier_title";
            this.identifier_title.Size = new System.Drawing.Size(105, 13);
            this.identifier_title.TabIndex = 0;
            this.identifier_title.Text = "identifier_title";
            this.identifier_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // name_title
            // 
            this.name_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.name_title.Location = new System.Drawing.Point(308, 9);
            this.name_title.Name = "name_title";
            this.name_title.Size = new System.Drawing.Size(91, 13);
            this.name_title.TabIndex = 1;
            this.name_title.Text = "name_title";
            this.name_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // type_title
            // 
            this.type_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.type_title.Location = new System.Drawing.Point(12, 35);
            this.type_title.Name = "type_title";
            this.type_title.Size = new System.Drawing.Size(105, 13);
            this.type_title.TabIndex = 2;
            this.type_title.Text = "type_title";
            this.type_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frequency_title
            // 
            this.frequency_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frequency_title.Location = new System.Drawing.Point(308, 35);
            this.frequency_title.Name = "frequency_title";
            this.frequency_title.Size = new System.Drawing.Size(91, 13);
            this.frequency_title.TabIndex = 3;
            this.frequency_title.Text = "frequency_title";
            this.frequency_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // impedance_title
            // 
            this.impedance_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.impedance_title.Location = new System.Drawing.Point(12, 62);
            this.impedance_title.Name = "impedance_title";
            this.impedance_title.Size = new System.Drawing.Size(105, 13);
            this.impedance_title.TabIndex = 4;
            this.impedance_title.Text = "impedance_title";
            this.impedance_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // veff_title
            // 
            this.veff_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.veff_title.Location = new System.Drawing.Point(308, 62);
            this.veff_title.Name = "veff_title";
            this.veff_title.Size = new System.Drawing.Size(91, 13);
            this.veff_title.TabIndex = 5;
            this.veff_title.Text = "veff_title";
            this.veff_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sensitivity_title
            // 
            this.sensitivity_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensitivity_title.Location = new System.Drawing.Point(12, 88);
            this.sensitivity_title.Name = "sensitivity_title";
            this.sensitivity_title.Size = new System.Drawing.Size(105, 13);
            this.sensitivity_title.TabIndex = 6;
            this.sensitivity_title.Text = "sensitivity_title";
            this.sensitivity_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // range_title
            // 
            this.range_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.range_title.Location = new System.Drawing.Point(308, 88);
            this.range_title.Name = "range_title";
            this.range_title.Size = new System.Drawing.Size(91, 13);
            this.range_title.TabIndex = 7;
            this.range_title.Text = "range_title";
            this.range_title.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // type_value
            // 
            this.type_value.FormattingEnabled = true;
            this.type_value.Items.AddRange(new object[] {
            "HB",
            "LVDT",
            "Knaebel",
            "HB-Mahr",
            "LVDT-Mahr"});
            this.type_value.Location = new System.Drawing.Point(123, 32);
            this.type_value.Name = "type_value";
            this.type_value.Size = new System.Drawing.Size(121, 21);
            this.type_value.TabIndex = 9;
            // 
            // name_value
            // 
            this.name_value.Location = new System.Drawing.Point(405, 6);
            this.name_value.MaxLength = 100;
            this.name_value.Name = "name_value";
            this.name_value.Size = new System.Drawing.Size(207, 20);
            this.name_value.TabIndex = 12;
            // 
            // impedance_value
            // 
            this.impedance_value.Location = new System.Drawing.Point(123, 59);
            this.impedance_value.Name = "impedance_value";
            this.impedance_value.Size = new System.Drawing.Size(121, 20);
            this.impedance_value.TabIndex = 13;
            // 
            // veff_value
            // 
            this.veff_value.Location = new System.Drawing.Point(405, 59);
            this.veff_value.Name = "veff_value";
            this.veff_value.Size = new System.Drawing.Size(121, 20);
            this.veff_value.TabIndex = 14;
            // 
            // sensitivity_value
            // 
            this.sensitivity_value.Location = new System.Drawing.Point(123, 85);
            this.sensitivity_value.Name = "sensitivity_value";
            this.sensitivity_value.Size = new System.Drawing.Size(121, 20);
            this.sensitivity_value.TabIndex = 15;
            // 
            // range_value
            // 
            this.range_value.Location = new System.Drawing.Point(405, 85);
            this.range_value.Name = "range_value";
            this.range_value.Size = new System.Drawing.Size(121, 20);
            this.range_value.TabIndex = 16;
            // 
            // hz_info
            // 
            this.hz_info.AutoSize = true;
            this.hz_info.Location = new System.Drawing.Point(532, 35);
            this.hz_info.Name = "hz_info";
            this.hz_info.Size = new System.Drawing.Size(20, 13);
            this.hz_info.TabIndex = 17;
            this.hz_info.Text = "Hz";
            // 
            // ohm_info
            // 
            this.ohm_info.AutoSize = true;
            this.ohm_info.Location = new System.Drawing.Point(250, 62);
            this.ohm_info.Name = "ohm_info";
            this.ohm_info.Size = new System.Drawing.Size(29, 13);
            this.ohm_info.TabIndex = 18;
            this.ohm_info.Text = "Ohm";
            // 
            // veff_info
            // 
            this.veff_info.AutoSize = true;
            this.veff_info.Location = new System.Drawing.Point(532, 62);
            this.veff_info.Name = "veff_info";
            this.veff_info.Size = new System.Drawing.Size(30, 13);
            this.veff_info.TabIndex = 19;
            this.veff_info.Text = "Vrms";
            // 
            // sensitivity_info
            // 
            this.sensitivity_info.AutoSize = true;
            this.sensitivity_info.Location = new System.Drawing.Point(250, 88);
            this.sensitivity_info.Name = "sensitivity_info";
            this.sensitivity_info.Size = new System.Drawing.Size(55, 13);
            this.sensitivity_info.TabIndex = 20;
            this.sensitivity_info.Text = "mV/V/mm";
            // 
            // range_info
            // 
            this.range_info.AutoSize = true;
            this.range_info.Location = new System.Drawing.Point(532, 88);
            this.range_info.Name = "range_info";
            this.range_info.Size = new System.Drawing.Size(23, 13);
            this.range_info.TabIndex = 21;
            this.range_info.Text = "mm";
            // 
            // identifier_value
            // 
            this.identifier_value.FormattingEnabled = true;
            this.identifier_value.Location = new System.Drawing.Point(123, 5);
            this.identifier_value.Name = "identifier_value";
            this.identifier_value.Size = new System.Drawing.Size(121, 21);
            this.identifier_value.TabIndex = 24;
            // 
            // info_picture
            // 
            this.info_picture.Image = global::VellaVex.Properties.Resources.Transd_DB_show_info;
            this.info_picture.InitialImage = null;
            this.info_picture.Location = new System.Drawing.Point(589, 127);
            this.info_picture.Name = "info_picture";
            this.info_picture.Size = new System.Drawing.Size(23, 22);
            this.info_picture.TabIndex = 22;
            this.info_picture.TabStop = false;
            // 
            // frequencyValueComboBox
            // 
            this.frequencyValueComboBox.FormattingEnabled = true;
            this.frequencyValueComboBox.Items.AddRange(new object[] {
            "5000",
            "7690",
            "10000",
            "12500",
            "20000",
            "50000"});
            this.frequencyValueComboBox.Location = new System.Drawing.Point(405, 32);
            this.frequencyValueComboBox.Name = "frequencyValueComboBox";
            this.frequencyValueComboBox.Size = new System.Drawing.Size(121, 21);
            this.frequencyValueComboBox.TabIndex = 25;
            // 
            // newSaveButton
            // 
            this.newSaveButton.Image = global::VellaVex.Properties.Resources.Transd_DB_savetransd_normal;
            this.newSaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.newSaveButton.Location = new System.Drawing.Point(15, 119);
            this.newSaveButton.Name = "newSaveButton";
            this.newSaveButton.Size = new System.Drawing.Size(132, 30);
            this.newSaveButton.TabIndex = 26;
            this.newSaveButton.Text = "new_save";
            this.newSaveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.newSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.newSaveButton.UseVisualStyleBackColor = true;
            this.newSaveButton.Click += new System.EventHandler(this.newSaveButton_Click);
            // 
            // TransducerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(624, 161);
            this.Controls.Add(this.newSaveButton);
            this.Controls.Add(this.frequencyValueComboBox);
            this.Controls.Add(this.identifier_value);
            this.Controls.Add(this.info_picture);
            this.Controls.Add(this.range_info);
            this.Controls.Add(this.sensitivity_info);
            this.Controls.Add(this.veff_info);
            this.Controls.Add(this.ohm_info);
            this.Controls.Add(this.hz_info);
            this.Controls.Add(this.range_value);
            this.Controls.Add(this.sensitivity_value);
            this.Controls.Add(this.veff_value);
            this.Controls.Add(this.impedance_value);
            this.Controls.Add(this.name_value);
            this.Controls.Add(this.type_value);
            this.Controls.Add(this.range_title);
            this.Controls.Add(this.sensitivity_title);
            this.Controls.Add(this.veff_title);
            this.Controls.Add(this.impedance_title);
            this.Controls.Add(this.frequency_title);
            this.Controls.Add(this.type_title);
            this.Controls.Add(this.name_title);
            this.Controls.Add(this.identifier_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransducerDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TransducerDetails";
            ((System.ComponentModel.ISupportInitialize)(this.info_picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Creates a blank Transducer carrying only the given identifier, with editing always on.
        /// </summary>
        public TransducerDetails(Hashtable _device, Hashtable _lang, Translation _translation, UInt64 identifier, List<int> unabledIndex) {

            this.editEnable = true;

            InitializeComponent();

            this.device = _device;
            this.lang = _lang;

            this.translation = _translation;

            // InitLanguage and InitStatus need device, lang, translation and editEnable assigned
            // first.
            InitLanguage();
            InitStatus();

            // add the identifier to the list 
            identifier_value.Items.Add((Int32)(identifier));    // unable to add an uint

            // enable user to write an identifier when adding a transducer
            if (this.editEnable && unabledIndex != null)
            {
                // Offers identifiers 200 to 249 that are not in unabledIndex. For example, with
                // {201, 205} the list gets 200, 202 to 204 and 206 to 249.
                for (int i = 200; i < 250; i++)
                {
                    bool isAvailable = true;
                    for (int j = 0; j < unabledIndex.Count; j++)
                    {
                        // the index is already taken
                        if (i == unabledIndex[j])
                        {
                            isAvailable = false;
                            // Each matched entry is removed from the caller's list, which shortens
                            // later scans. If a value appears twice, one copy is left behind.
                            unabledIndex.RemoveAt(j);
                            break;          // we can get out of this loop, it's full
                        }
                    }

                    if (isAvailable)
                    {
                        identifier_value.Items.Add((Int32)(i));    // unable to add an uint
                    }
                }
            }
            

            // A new Transducer has frequency 0 and type 0, so the dialog first shows the first
            // type and the first frequency.
            transducer = new Transducer();

            transducer.identifier = identifier;
            
            // init transducer informations
            ShowTransducerInfo();

            this.Text = translation.GetTranslatedText(device, lang, "transducer_new");
            frequencyValueComboBox.SelectedIndex = 0;
        }

        /// <summary>Shows a transducer without letting it be edited.</summary>
        public TransducerDetails(Transducer _transducer, Hashtable _device, Hashtable _lang, Translation _translation) : this(_transducer, _device, _lang, _translation, false, null)
        {
        }

        /// <summary>
        /// Shows an existing transducer. Offers the free identifiers and the edit title only when
        /// _editEnable is true; otherwise every input and the save button are disabled.
        /// </summary>
        public TransducerDetails(Transducer _transducer, Hashtable _device, Hashtable _lang, Translation _translation, bool _editEnable, List<int> unabledIndex)
        {
            InitializeComponent();
            transducer = _transducer;
            device = _device;
            lang = _lang;
            this.translation = _translation;
            
            this.editEnable = _editEnable;
            
            InitLanguage();
            InitStatus();
            
            // add the identifier to the list 
            identifier_value.Items.Add((Int32)(_transducer.identifier));    // unable to add an uint

            // enable user to write an identifier when adding a transducer
            if (this.editEnable && unabledIndex != null)
            {
                for (int i = 200; i < 250; i++)
                {
                    bool isAvailable = true;
                    for (int j = 0; j < unabledIndex.Count; j++)
                    {
                        // the index is already taken
                        if (i == unabledIndex[j])
                        {
                            isAvailable = false;
                            unabledIndex.RemoveAt(j);
                            break;          // we can get out of this loop, it's full
                        }
                    }

                    if (isAvailable)
                    {
                        identifier_value.Items.Add((Int32)(i));    // unable to add an uint
                    }
                }
            }

            ShowTransducerInfo();
            
            if (this.editEnable)
            {
                this.Text = translation.GetTranslatedText(device, lang, "transducer_edit"); 
            }
            else 
            {
                this.Text = translation.GetTranslatedText(device, lang, "transducer_details");     
            }
            
        }

        /// <summary>
        /// Overwrites the placeholder texts set in InitializeComponent with translated ones.
        /// </summary>
        private void InitLanguage() 
        {
            identifier_title.Text = translation.GetTranslatedText(device, lang, "identifier_title");
            name_title.Text = translation.GetTranslatedText(device, lang, "name_title");
            type_title.Text = translation.GetTranslatedText(device, lang, "type_title");
            frequency_title.Text = translation.GetTranslatedText(device, lang, "frequency_title");
            impedance_title.Text = translation.GetTranslatedText(device, lang, "impedance_title");
            veff_title.Text = translation.GetTranslatedText(device, lang, "veff_title");
            sensitivity_title.Text = translation.GetTranslatedText(device, lang, "sensitivity_title");
            range_title.Text = translation.GetTranslatedText(device, lang, "range_title");
            newSaveButton.Text = translation.GetTranslatedText(device, lang, "new_save");
        }

        private void InitStatus() 
        {
            identifier_value.Enabled = editEnable;
            name_value.Enabled = editEnable;
            type_value.Enabled = editEnable;
            frequencyValueComboBox.Enabled = editEnable;
            impedance_value.Enabled = editEnable;
            veff_value.Enabled = editEnable;
            sensitivity_value.Enabled = editEnable;
            range_value.Enabled = editEnable;
            newSaveButton.Enabled = editEnable;
            
            
        }

        /// <summary>
        /// Copies transducer fields into the controls.
        /// </summary>
        private void ShowTransducerInfo() {
            
            identifier_value.Text = transducer.identifier.ToString();
            name_value.Text = transducer.name;
            // The type code is used directly as the list index, so it must fall within the five
            // entries.
            type_value.SelectedIndex = (int)transducer.type;

            // Frequencies outside the six listed values show as 5000, which is what a later save
            // would store.
            switch (transducer.frequency)
            {
                case 5000:
                    frequencyValueComboBox.SelectedIndex = 0;
                    break;
                case 7690:
                    frequencyValueComboBox.SelectedIndex = 1;
                    break;
                case 10000:
                    frequencyValueComboBox.SelectedIndex = 2;
                    break;
                case 12500:
                    frequencyValueComboBox.SelectedIndex = 3;
                    break;
                case 20000:
                    frequencyValueComboBox.SelectedIndex = 4;
                    break;
                case 50000:
                    frequencyValueComboBox.SelectedIndex = 5;
                    break;
                default:
                    frequencyValueComboBox.SelectedIndex = 0;
                    break;
            }

            impedance_value.Text = transducer.impedance.ToString();
            veff_value.Text = transducer.veff.ToString();
            sensitivity_value.Text = transducer.sensitivity.ToString();
            range_value.Text = transducer.range.ToString();
        }

        #region UserInterfaceManagement
        // save transducer
        private void newSaveButton_Click(object sender, EventArgs e) {

            Int32 value = 0;

            // In read-only mode the identifier is left as it was.
            if (this.editEnable)
            {

                // The selected list item is an Int32, because the lists hold Int32 values.
                value = (Int32)identifier_value.SelectedItem;
                transducer.identifier = (UInt64)value;

            }

            transducer.name = name_value.Text;
            // Stores the list position as the type code, the inverse of the SelectedIndex
            // assignment in ShowTransducerInfo.
            transducer.type = (UInt64)type_value.SelectedIndex;

            // Maps list positions back to hertz. For example, index 3 gives 12500, and anything
            // unexpected gives 5000.
            switch (frequencyValueComboBox.SelectedIndex)
            {
                case 0:
                    transducer.frequency = 5000;
                    break;
                case 1:
                    transducer.frequency = 7690;
                    break;
                case 2:
                    transducer.frequency = 10000;
                    break;
                case 3:
                    transducer.frequency = 12500;
                    break;
                case 4:
                    transducer.frequency = 20000;
                    break;
                case 5:
                    transducer.frequency = 50000;
                    break;
                default:
                    transducer.frequency = 5000;
                    break;
            }


            // A nonzero GetValue result means the text could not be parsed, so the field falls
            // back to 0.
            if (impedance_value.GetValue(out value) != 0)
            {
                transducer.impedance = 0;
            }
            else
            {
                transducer.impedance = (UInt64)value;
            }
            

            // Writes straight into the transducer field and resets it to 0 when parsing fails; the
            // same applies to sensitivity and range.
            if (veff_value.GetValue(out transducer.veff) != 0)
            {
                transducer.veff = 0;
            }
            if (sensitivity_value.GetValue(out transducer.sensitivity) != 0)
            {
                transducer.sensitivity = 0;
            }
            if (range_value.GetValue(out transducer.range) != 0)
            {
                transducer.range = 0;
            }

            // Set before Close, so the caller can see it once the dialog has closed.
            saved = true;

            this.Close();
        }

        
        #endregion
        
    }
}
