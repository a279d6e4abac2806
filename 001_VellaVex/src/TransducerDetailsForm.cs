/*
 * Dialog for entering, editing or viewing one transducer record: identifier, type, impedance,
 * sensitivity, name, frequency, Veff and range. One constructor opens an empty creation form. The
 * other pre-fills the controls and either locks them for viewing or leaves them editable. Both
 * fill the combo boxes first, then set mode, then load translated captions, because InitLanguage
 * picks the title from mode. On a valid save the values are copied into the public fields and
 * DialogResult becomes OK.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using libCommonFunctions;
#endregion

namespace VellaVex {
	public class TransducerDetailsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// These hold the results of a successful save, and only newSaveButton_Click writes them.
		/// They keep their defaults if the dialog is closed without saving or is read-only.
		/// </summary>
		public ulong Index;
		public string TransducerType;
		public double Impedance;
		public double Sensitivity;
		public string TransducerName;
		public double Frequency;
		public double Veff;
		public double Range;
		
		/// <summary>
		/// InitialiseComboBoxes, the edit constructor and the save handler all use this array. A
		/// type's position in it equals the type combo's SelectedIndex.
		/// </summary>
		private string[] possibleTypes;
		private System.Collections.Hashtable device;
		private System.Collections.Hashtable lang;
		private Translation translation;
		/// <summary>
		/// 0 is create, 1 is edit and 2 is read-only view. It only selects the window title in
		/// InitLanguage.
		/// </summary>
		private int mode;
		
		/// <summary>
		/// creation mode
		/// </summary>
		/// <param name="device"></param>
		/// <param name="lang"></param>
		public TransducerDetailsForm(System.Collections.Hashtable device, System.Collections.Hashtable lang, Translation translation)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			InitialiseComboBoxes();
			
			this.device = device;
			this.lang = lang;
			this.translation = translation;
			
			mode = 0;
			InitLanguage();
		}
		
		

		/// <summary>
		/// edition mode
		/// </summary>
		/// <param name="device"></param>
		/// <param name="lang"></param>
		public TransducerDetailsForm(System.Collections.Hashtable device, System.Collections.Hashtable lang, Translation translation, ulong index, string transducerType, double impedance, double sensitivity, string transducerName, double frequency, double veff, double range, bool readOnly)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			InitialiseComboBoxes();
			
			this.device = device;
			this.lang = lang;
			this.translation = translation;
			
			// Read-only view disables or locks every input and hides the save button, so
			// newSaveButton_Click cannot be triggered in this mode.
			if (readOnly) {
				mode = 2;
				identifierComboBox.Enabled = false;
				typeComboBox.Enabled = false;
				impedanceTextBox.ReadOnly = true;
				sensitivityTextBox.ReadOnly = true;
				nameTextBox.ReadOnly = true;
				frequencyTextBox.ReadOnly = true;
				veffTextBox.ReadOnly = true;
				rangeTextBox.ReadOnly = true;
				newSaveButton.Visible = false;
			} else {
				mode = 1;
			}


			if (readOnly) {
				// The identifier list is replaced by a single entry holding the given index, so
				// the value is shown even when it lies outside 200 to 255.
				string[] tmpString = {index.ToString()};
				identifierComboBox.DataSource = tmpString;
				typeComboBox.Text = transducerType;
			} else {
				

				// Identifier combo entries are 200 to 255 in order, so the position is index minus
				// 200, e.g. 203 selects entry 3. Indices below 200 fall back to the first entry.
				if (index >= 200) {
					identifierComboBox.SelectedIndex = (int)(index - 200);
				} else {
					identifierComboBox.SelectedIndex = 0;
				}
				
				// This is an exact, case-sensitive match against the known types. An unknown type
				// selects the first one, HB.
				bool found = false;
				for (int i = 0; i < possibleTypes.Length; i++) {
					if (transducerType == possibleTypes[i]) {
						typeComboBox.SelectedIndex = i;
						found = true;
						break;
					}
				}
				if (!found) {
					typeComboBox.SelectedIndex = 0;
				}
			}
			
			impedanceTextBox.Text = impedance.ToString();
			sensitivityTextBox.Text = sensitivity.ToString();
			nameTextBox.Text = transducerName;
			frequencyTextBox.Text = frequency.ToString();
			veffTextBox.Text = veff.ToString();
			rangeTextBox.Text = range.ToString();
			
			InitLanguage();
		}
		
		private void InitialiseComboBoxes()
		{
			// This creates 56 identifiers, 200 through 255.
			string[] possibleIdentifiers = new string[56];
			for (int i = 0; i < 56; i++) {
				possibleIdentifiers[i] = (200+i).ToString();
			}
			identifierComboBox.DataSource = possibleIdentifiers;
			identifierComboBox.SelectedIndex = 0;
			
			possibleTypes = new string[4] {"HB", "LVDT", "HB-Mahr", "LVDT-Mahr"};
			typeComboBox.DataSource = possibleTypes;
			typeComboBox.SelectedIndex = 0;
		}

		private void InitLanguage()
		{
			// Only the title depends on mode. The other captions come from the same translation
			// keys in every mode.
			switch(mode) {
				case 0:
					//new transducer dialog
					this.Text = translation.GetTranslatedText(device, lang, "transducer_new");
					break;
				case 1:
					//edit transducer dialog
					this.Text = translation.GetTranslatedText(device, lang, "transducer_edit");
					break;
				case 2:
					//view dialog
					this.Text = translation.GetTranslatedText(device, lang, "transducer_details");
					break;
			}
			idLabel.Text = translation.GetTranslatedText(device, lang, "identifier_title");
			typeLabel.Text = translation.GetTranslatedText(device, lang, "type_title");
			impedanceLabel.Text = translation.GetTranslatedText(device, lang, "impedance_title");
			sensitivityLabel.Text = translation.GetTranslatedText(device, lang, "sensitivity_title");
			nameLabel.Text = translation.GetTranslatedText(device, lang, "name_title");
			frequencyLabel.Text = translation.GetTranslatedText(device, lang, "frequency_title");
			veffLabel.Text = translation.GetTranslatedText(device, lang, "veff_title");
			rangeLabel.Text = translation.GetTranslatedText(device, lang, "range_title");
			newSaveButton.Text = translation.GetTranslatedText(device, lang, "new_save");
		}

		private void newSaveButton_Click(object sender, System.EventArgs e)
		{
			double tmpVal1 = 0.0;
			double tmpVal2 = 0.0;
			string tmpVal3 = String.Empty;
			double tmpVal4 = 0.0;
			double tmpVal5 = 0.0;
			double tmpVal6 = 0.0;
			
			// Clears the red marks left by an earlier failed attempt before validating again.
			identifierComboBox.BackColor = Color.White;
			typeComboBox.BackColor = Color.White;
			impedanceTextBox.BackColor = Color.White;
			sensitivityTextBox.BackColor = Color.White;
			nameTextBox.BackColor = Color.White;
			frequencyTextBox.BackColor = Color.White;
			veffTextBox.BackColor = Color.White;
			rangeTextBox.BackColor = Color.White;
			
			// Fields are checked in tab order. The first invalid one is marked red and ends the
			// handler, so at most one field is flagged per click.
			if (identifierComboBox.SelectedIndex < 0) {
				identifierComboBox.BackColor = Color.Red;
				return;
			}
			if (typeComboBox.SelectedIndex < 0) {
				typeComboBox.BackColor = Color.Red;
				return;
			}
			try {
				tmpVal1 = Convert.ToDouble(impedanceTextBox.Text);
			} catch (Exception) {
				impedanceTextBox.BackColor = Color.Red;
				return;
			}
			// Zero is accepted; only negative impedance, frequency, Veff and range are rejected.
			// Sensitivity has no sign check.
			if (tmpVal1 < 0) {
				impedanceTextBox.BackColor = Color.Red;
				return;
			}
			try {
				tmpVal2 = Convert.ToDouble(sensitivityTextBox.Text);
			} catch (Exception) {
				sensitivityTextBox.BackColor = Color.Red;
				return;
			}
			tmpVal3 = nameTextBox.Text;
			// Names must be 1 to 32 characters. The text box itself allows up to 100, so longer
			// entries are only caught here.
			if (tmpVal3 == null || tmpVal3 == String.Empty || tmpVal3.Length == 0 || tmpVal3.Length > 32) {
				nameTextBox.BackColor = Color.Red;
				return;
			}
			try {
				tmpVal4 = Convert.ToDouble(frequencyTextBox.Text);
			} catch (Exception) {
				frequencyTextBox.BackColor = Color.Red;
				return;
			}
			if (tmpVal4 < 0) {
				frequencyTextBox.BackColor = Color.Red;
				return;
			}
			try {
				tmpVal5 = Convert.ToDouble(veffTextBox.Text);
			} catch (Exception) {
				veffTextBox.BackColor = Color.Red;
				return;
			}
			if (tmpVal5 < 0) {
				veffTextBox.BackColor = Color.Red;
				return;
			}
			try {
				tmpVal6 = Convert.ToDouble(rangeTextBox.Text);
			} catch (Exception) {
				rangeTextBox.BackColor = Color.Red;
				return;
			}
			if (tmpVal6 < 0) {
				rangeTextBox.BackColor = Color.Red;
				return;
			}
			
			// Converts the combo position back to the identifier, e.g. entry 3 gives 203.
			Index = (ulong)(identifierComboBox.SelectedIndex + 200);
			TransducerType = possibleTypes[typeComboBox.SelectedIndex];
			Impedance = tmpVal1;
			Sensitivity = tmpVal2;
			TransducerName = tmpVal3;
			Frequency = tmpVal4;
			Veff = tmpVal5;
			Range = tmpVal6;
			
			// When the form is shown with ShowDialog, setting DialogResult closes it and reports
			// OK to the caller.
			this.DialogResult = DialogResult.OK;
		}
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransducerDetailsForm));
			this.range_info = new System.Windows.Forms.Label();
			this.sensitivity_info = new System.Windows.Forms.Label();
			this.veff_info = new System.Windows.Forms.Label();
			this.ohm_info = new System.Windows.Forms.Label();
			this.hz_info = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.typeComboBox = new System.Windows.Forms.ComboBox();
			this.rangeLabel = new System.Windows.Forms.Label();
			this.sensitivityLabel = new System.Windows.Forms.Label();
			this.veffLabel = new System.Windows.Forms.Label();
			this.impedanceLabel = new System.Windows.Forms.Label();
			this.frequencyLabel = new System.Windows.Forms.Label();
			this.typeLabel = new System.Windows.Forms.Label();
			this.nameLabel = new System.Windows.Forms.Label();
			this.idLabel = new System.Windows.Forms.Label();
			this.newSaveButton = new System.Windows.Forms.Button();
			this.info_picture = new System.Windows.Forms.PictureBox();
			this.impedanceTextBox = new System.Windows.Forms.TextBox();
			this.sensitivityTextBox = new System.Windows.Forms.TextBox();
			this.frequencyTextBox = new System.Windows.Forms.TextBox();
			this.veffTextBox = new System.Windows.Forms.TextBox();
			this.rangeTextBox = new System.Windows.Forms.TextBox();
			this.identifierComboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.info_picture)).BeginInit();
			this.SuspendLayout();
			// 
			// range_info
			// 
			this.range_info.AutoSize = true;
			this.range_info.Location = new System.Drawing.Point(528, 95);
			this.range_info.Name = "range_info";
			this.range_info.Size = new System.Drawing.Size(23, 13);
			this.range_info.TabIndex = 41;
			this.range_info.Text = "mm";
			// 
			// sensitivity_info
			// 
			this.sensitivity_info.AutoSize = true;
			this.sensitivity_info.Location = new System.Drawing.Point(246, 95);
			this.sensitivity_info.Name = "sensitivity_info";
			this.sensitivity_info.Size = new System.Drawing.Size(55, 13);
			this.sensitivity_info.TabIndex = 40;
			this.sensitivity_info.Text = "mV/V/mm";
			// 
			// veff_info
			// 
			this.veff_info.AutoSize = true;
			this.veff_info.Location = new System.Drawing.Point(528, 69);
			this.veff_info.Name = "veff_info";
			this.veff_info.Size = new System.Drawing.Size(30, 13);
			this.veff_info.TabIndex = 39;
			this.veff_info.Text = "Vrms";
			// 
			// ohm_info
			// 
			this.ohm_info.AutoSize = true;
			this.ohm_info.Location = new System.Drawing.Point(246, 69);
			this.ohm_info.Name = "ohm_info";
			this.ohm_info.Size = new System.Drawing.Size(29, 13);
			this.ohm_info.TabIndex = 38;
			this.ohm_info.Text = "Ohm";
			// 
			// hz_info
			// 
			this.hz_info.AutoSize = true;
			this.hz_info.Location = new System.Drawing.Point(528, 42);
			this.hz_info.Name = "hz_info";
			this.hz_info.Size = new System.Drawing.Size(20, 13);
			this.hz_info.TabIndex = 37;
			this.hz_info.Text = "Hz";
			// 
			// nameTextBox
			// 
			this.nameTextBox.Location = new System.Drawing.Point(401, 13);
			this.nameTextBox.MaxLength = 100;
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new System.Drawing.Size(207, 20);
			this.nameTextBox.TabIndex = 5;
			// 
			// typeComboBox
			// 
			this.typeComboBox.FormattingEnabled = true;
			this.typeComboBox.Items.AddRange(new object[] {
									"HB",
									"LVDT",
									"HB-Mahr",
									"LVDT-Mahr"});
			this.typeComboBox.Location = new System.Drawing.Point(119, 39);
			this.typeComboBox.Name = "typeComboBox";
			this.typeComboBox.Size = new System.Drawing.Size(121, 21);
			this.typeComboBox.TabIndex = 2;
			// 
			// rangeLabel
			// 
			this.rangeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rangeLabel.Location = new System.Drawing.Point(304, 95);
			this.rangeLabel.Name = "rangeLabel";
			this.rangeLabel.Size = new System.Drawing.Size(91, 13);
			this.rangeLabel.TabIndex = 34;
			this.rangeLabel.Text = "range_title";
			this.rangeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// sensitivityLabel
			// 
			this.sensitivityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sensitivityLabel.Location = new System.Drawing.Point(8, 95);
			this.sensitivityLabel.Name = "sensitivityLabel";
			this.sensitivityLabel.Size = new System.Drawing.Size(105, 13);
			this.sensitivityLabel.TabIndex = 33;
			this.sensitivityLabel.Text = "sensitivity_title";
			this.sensitivityLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// veffLabel
			// 
			this.veffLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.veffLabel.Location = new System.Drawing.Point(304, 69);
			this.veffLabel.Name = "veffLabel";
			this.veffLabel.Size = new System.Drawing.Size(91, 13);
			this.veffLabel.TabIndex = 32;
			this.veffLabel.Text = "veff_title";
			this.veffLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// impedanceLabel
			// 
			this.impedanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.impedanceLabel.Location = new System.Drawing.Point(8, 69);
			this.impedanceLabel.Name = "impedanceLabel";
			this.impedanceLabel.Size = new System.Drawing.Size(105, 13);
			this.impedanceLabel.TabIndex = 31;
			this.impedanceLabel.Text = "impedance_title";
			this.impedanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frequencyLabel
			// 
			this.frequencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.frequencyLabel.Location = new System.Drawing.Point(304, 42);
			this.frequencyLabel.Name = "frequencyLabel";
			this.frequencyLabel.Size = new System.Drawing.Size(91, 13);
			this.frequencyLabel.TabIndex = 30;
			this.frequencyLabel.Text = "frequency_title";
			this.frequencyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// typeLabel
			// 
			this.typeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.typeLabel.Location = new System.Drawing.Point(8, 42);
			this.typeLabel.Name = "typeLabel";
			this.typeLabel.Size = new System.Drawing.Size(105, 13);
			this.typeLabel.TabIndex = 29;
			this.typeLabel.Text = "type_title";
			this.typeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nameLabel
			// 
			this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nameLabel.Location = new System.Drawing.Point(304, 16);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(91, 13);
			this.nameLabel.TabIndex = 28;
			this.nameLabel.Text = "name_title";
			this.nameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// idLabel
			// 
			this.idLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.idLabel.Location = new System.Drawing.Point(8, 16);
			this.idLabel.Name = "idLabel";
			this.idLabel.Size = new System.Drawing.Size(105, 13);
			this.idLabel.TabIndex = 27;
			this.idLabel.Text = "identifier_title";
			this.idLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// newSaveButton
			// 
			this.newSaveButton.Image = VellaVex.Properties.Resources.Transd_DB_savetransd_normal;
			this.newSaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.newSaveButton.Location = new System.Drawing.Point(11, 126);
			this.newSaveButton.Name = "newSaveButton";
			this.newSaveButton.Size = new System.Drawing.Size(132, 30);
			this.newSaveButton.TabIndex = 9;
			this.newSaveButton.Text = "new_save";
			this.newSaveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.newSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.newSaveButton.UseVisualStyleBackColor = true;
			this.newSaveButton.Click += new System.EventHandler(this.newSaveButton_Click);
			// 
			// info_picture
			// 
			this.info_picture.Image = VellaVex.Properties.Resources.Transd_DB_show_info;
			this.info_picture.InitialImage = null;
			this.info_picture.Location = new System.Drawing.Point(585, 134);
			this.info_picture.Name = "info_picture";
			this.info_picture.Size = new System.Drawing.Size(23, 22);
			this.info_picture.TabIndex = 42;
			this.info_picture.TabStop = false;
			// 
			// impedanceTextBox
			// 
			this.impedanceTextBox.Location = new System.Drawing.Point(119, 66);
			this.impedanceTextBox.Name = "impedanceTextBox";
			this.impedanceTextBox.Size = new System.Drawing.Size(121, 20);
			this.impedanceTextBox.TabIndex = 3;
			// 
			// sensitivityTextBox
			// 
			this.sensitivityTextBox.Location = new System.Drawing.Point(119, 92);
			this.sensitivityTextBox.Name = "sensitivityTextBox";
			this.sensitivityTextBox.Size = new System.Drawing.Size(121, 20);
			this.sensitivityTextBox.TabIndex = 4;
			// 
			// frequencyTextBox
			// 
			this.frequencyTextBox.Location = new System.Drawing.Point(401, 39);
			this.frequencyTextBox.Name = "frequencyTextBox";
			this.frequencyTextBox.Size = new System.Drawing.Size(121, 20);
			this.frequencyTextBox.TabIndex = 6;
			// 
			// veffTextBox
			// 
			this.veffTextBox.Location = new System.Drawing.Point(401, 66);
			this.veffTextBox.Name = "veffTextBox";
			this.veffTextBox.Size = new System.Drawing.Size(121, 20);
			this.veffTextBox.TabIndex = 7;
			// 
			// rangeTextBox
			// 
			this.rangeTextBox.Location = new System.Drawing.Point(428, 92);
			this.rangeTextBox.Name = "rangeTextBox";
			this.rangeTextBox.Size = new System.Drawing.Size(94, 20);
			this.rangeTextBox.TabIndex = 8;
			// 
			// identifierComboBox
			// 
			this.identifierComboBox.FormattingEnabled = true;
			this.identifierComboBox.Location = new System.Drawing.Point(119, 13);
			this.identifierComboBox.Name = "identifierComboBox";
			this.identifierComboBox.Size = new System.Drawing.Size(121, 21);
			this.identifierComboBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(401, 95);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(21, 13);
			this.label1.TabIndex = 43;
			this.label1.Text = "+/-";
			// 
			// TransducerDetailsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(618, 164);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.identifierComboBox);
			this.Controls.Add(this.rangeTextBox);
			this.Controls.Add(this.veffTextBox);
			this.Controls.Add(this.frequencyTextBox);
			this.Controls.Add(this.sensitivityTextBox);
			this.Controls.Add(this.impedanceTextBox);
			this.Controls.Add(this.newSaveButton);
			this.Controls.Add(this.info_picture);
			this.Controls.Add(this.range_info);
			this.Controls.Add(this.sensitivity_info);
			this.Controls.Add(this.veff_info);
			this.Controls.Add(this.ohm_info);
			this.Controls.Add(this.hz_info);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.typeComboBox);
			this.Controls.Add(this.rangeLabel);
			this.Controls.Add(this.sensitivityLabel);
			this.Controls.Add(this.veffLabel);
			this.Controls.Add(this.impedanceLabel);
			this.Controls.Add(this.frequencyLabel);
			this.Controls.Add(this.typeLabel);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.idLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TransducerDetailsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Transducer Details";
			((System.ComponentModel.ISupportInitialize)(this.info_picture)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button newSaveButton;
		private System.Windows.Forms.PictureBox info_picture;
		private System.Windows.Forms.Label range_info;
		private System.Windows.Forms.Label sensitivity_info;
		private System.Windows.Forms.Label veff_info;
		private System.Windows.Forms.Label ohm_info;
		private System.Windows.Forms.Label hz_info;
		private System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.ComboBox typeComboBox;
		private System.Windows.Forms.Label rangeLabel;
		private System.Windows.Forms.Label sensitivityLabel;
		private System.Windows.Forms.Label veffLabel;
		private System.Windows.Forms.Label impedanceLabel;
		private System.Windows.Forms.Label frequencyLabel;
		private System.Windows.Forms.Label typeLabel;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label idLabel;
		private System.Windows.Forms.TextBox impedanceTextBox;
		private System.Windows.Forms.TextBox sensitivityTextBox;
		private System.Windows.Forms.TextBox frequencyTextBox;
		private System.Windows.Forms.TextBox veffTextBox;
		private System.Windows.Forms.TextBox rangeTextBox;
		private System.Windows.Forms.ComboBox identifierComboBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
