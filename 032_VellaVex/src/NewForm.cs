/*
 * A dialog that collects a device's type, serial number, IP address and alias, and hands them back
 * through the public State and Msxe fields once it closes. The constructor builds the controls,
 * binds the type list, then replaces every caption except OK and the bold serial prefix with
 * translated text. OK stays disabled until both the serial and IP boxes report valid input, and
 * every text change in either box re-checks this. OK builds an MSXEXmlInfo from the current
 * control texts and sets State true, while Cancel clears both. Check opens a connection-test
 * dialog for the entered IP and selected type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace VellaVex
{
	public class NewForm : Form
	{
		private string[] possibleSystems;
		/// <summary>
		/// Stays false unless OK was pressed; the caller reads it together with Msxe after the
		/// dialog closes.
		/// </summary>
		public bool State;
		public MSXEXmlInfo Msxe;
		private libCommonFunctions.Translation translation;
		private System.Collections.Hashtable device;
		private System.Collections.Hashtable lang;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox aliasTextBox;
		private System.Windows.Forms.Label aliasLabel;
		private System.Windows.Forms.Button checkButton;
		private SerialTextBox serialTextBox;
		private IpTextBox ipTextBox;
		private System.Windows.Forms.Label ipLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label serialLabel;
		private System.Windows.Forms.ComboBox systemComboBox;
		private System.Windows.Forms.Label systemLabel;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.Label systemHelpLabel;
		private System.Windows.Forms.Label serialHelpLabel;
		private System.Windows.Forms.Label ipHelpLabel;
		private System.Windows.Forms.Label aliasHelpLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		public NewForm(libCommonFunctions.Translation translation, System.Collections.Hashtable device, System.Collections.Hashtable lang)
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it assigns the combo box's DataSource and
			// the combo box does not exist before then.
			InitialiseSystemList();
			this.State = false;
			this.Msxe = null;

			this.translation = translation;
			this.device = device;
			this.lang = lang;

			// Must run after the three fields above are stored, since every lookup passes
			// translation, device and lang.
			InitLanguages();
		}

		private void InitLanguages()
		{
            this.Text = translation.GetTranslatedText(this.device, this.lang, "newTitle");
            this.titleLabel.Text = translation.GetTranslatedText(this.device, this.lang, "newExplain");
            this.cancelButton.Text = translation.GetTranslatedText(this.device, this.lang, "cancel");
            this.checkButton.Text = translation.GetTranslatedText(this.device, this.lang, "check");

            this.systemLabel.Text = translation.GetTranslatedText(this.device, this.lang, "system");
            this.systemHelpLabel.Text = translation.GetTranslatedText(this.device, this.lang, "systemHelp");
            this.serialLabel.Text = translation.GetTranslatedText(this.device, this.lang, "serial");
            this.serialHelpLabel.Text = translation.GetTranslatedText(this.device, this.lang, "serialHelp");
            this.ipLabel.Text = translation.GetTranslatedText(this.device, this.lang, "ip");
            this.ipHelpLabel.Text = translation.GetTranslatedText(this.device, this.lang, "ipHelp");
            this.aliasLabel.Text = translation.GetTranslatedText(this.device, this.lang, "alias");
            this.aliasHelpLabel.Text = translation.GetTranslatedText(this.device, this.lang, "aliasHelp");
		}

		/// <summary>
		/// Initialise the systems that can be selected.
		/// </summary>
		private void InitialiseSystemList()
		{
			possibleSystems = new string[]{
			"MSX-E3711-HB-4",
			"MSX-E3711-HB-8",

			"MSX-E3711-LVDT-4",
			"MSX-E3711-LVDT-8",

			"MSX-E3711-M-4",
			"MSX-E3711-M-8",
			
			"MSX-E3701-HB-4",
			"MSX-E3701-HB-8",
			"MSX-E3701-HB-16",
			"MSX-E3701-DIO-HB-16",

			"MSX-E3701-LVDT-4",
			"MSX-E3701-LVDT-8",
			"MSX-E3701-LVDT-16",

			"MSX-E3701-MIX-LVDT-16",
			"MSX-E3701-DIO-LVDT-16",

			"MSX-E3701-M-4",
			"MSX-E3701-M-8",

			"MSX-E3701-K-4",
			"MSX-E3701-K-8",
			
			"MSX-E3700-HB-4",
			"MSX-E3700-HB-8",
			"MSX-E3700-HB-16",

			"MSX-E3700-LVDT-4",
			"MSX-E3700-LVDT-8",
			"MSX-E3700-LVDT-16",

			"MSX-E3700-M-4",
			"MSX-E3700-M-8",

			"MSX-E1516",

			"MSX-E1701",

			"MSX-E1711",

			"MSX-E1721",

			"MSX-E1731",

			"MSX-E3011",
			
			"MSX-E3021",
			
			"MSX-E3511-C",
			"MSX-E3511",

			"MSX-E3211",
			"MSX-E3211-RTD-8",
			"MSX-E3211-RTD-16",
			"MSX-E3211-TC-8",
			"MSX-E3211-TC-16",
			"MSX-E3211-NTC-8",
			"MSX-E3211-NTC-16",

			"MSX-E3311",
			"MSX-E3311-8",
			"MSX-E3311-16",

			"MSX-E3121-6-4"};
			// Binding the array keeps the combo box's SelectedIndex aligned with possibleSystems,
			// which checkButton_Click relies on to pick the type by index.
			systemComboBox.DataSource = possibleSystems;
		}

		/// <summary>
		/// Clears both results so a caller checking State or Msxe sees nothing was entered.
		/// </summary>
		private void cancelButton_Click(object sender, EventArgs e)
		{
			State = false;
			Msxe = null;
			this.Close();
		}

		/// <summary>
		/// Only serial and IP validity gate OK; system and alias are never checked, so an empty
		/// alias is accepted.
		/// </summary>
		private void UpdateOkState()
		{
			if(serialTextBox.SerialCorrect && ipTextBox.IpCorrect)
			{
				okButton.Enabled = true;
			}
			else
			{
				okButton.Enabled = false;
			}
		}

		private void serialTextBox_TextChanged(object sender, EventArgs e)
		{
			UpdateOkState();
		}

		private void ipTextBox_TextChanged(object sender, EventArgs e)
		{
			UpdateOkState();
		}

		private MSXEXmlInfo ConstructFromGraphics()
		{
			// Reads the combo box's Text rather than indexing possibleSystems. With the default
			// editable style, a typed type that is not in the list is passed through unchanged.
			return new MSXEXmlInfo(systemComboBox.Text, ipTextBox.Text, serialTextBox.Text, aliasTextBox.Text);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Msxe = ConstructFromGraphics();
			State = true;
			this.Close();
		}

		private void checkButton_Click(object sender, EventArgs e)
		{
			// Each guard returns silently. An invalid IP, no matching selection (index -1, e.g.
			// typed text) or an index outside the array opens no dialog.
			if(ipTextBox.IpCorrect == false) return;
			if(systemComboBox.SelectedIndex < 0) return;
			if(systemComboBox.SelectedIndex >= possibleSystems.Length) return;
			CheckConnectionForm frm;
			frm = new CheckConnectionForm(ipTextBox.Text, possibleSystems[systemComboBox.SelectedIndex], translation, device, lang);
			// Blocks until the check dialog closes. Its outcome is not read, so checking never
			// changes the OK state or the returned data.
			frm.ShowDialog();
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewForm));
			this.aliasTextBox = new System.Windows.Forms.TextBox();
			this.aliasLabel = new System.Windows.Forms.Label();
			this.checkButton = new System.Windows.Forms.Button();
			this.serialTextBox = new SerialTextBox();
			this.ipTextBox = new IpTextBox();
			this.ipLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.serialLabel = new System.Windows.Forms.Label();
			this.systemComboBox = new System.Windows.Forms.ComboBox();
			this.systemLabel = new System.Windows.Forms.Label();
			this.titleLabel = new System.Windows.Forms.Label();
			this.systemHelpLabel = new System.Windows.Forms.Label();
			this.serialHelpLabel = new System.Windows.Forms.Label();
			this.ipHelpLabel = new System.Windows.Forms.Label();
			this.aliasHelpLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// aliasTextBox
			// 
			this.aliasTextBox.Location = new System.Drawing.Point(125, 259);
			this.aliasTextBox.Name = "aliasTextBox";
			this.aliasTextBox.Size = new System.Drawing.Size(174, 20);
			this.aliasTextBox.TabIndex = 4;
			// 
			// aliasLabel
			// 
			this.aliasLabel.Location = new System.Drawing.Point(12, 262);
			this.aliasLabel.Name = "aliasLabel";
			this.aliasLabel.Size = new System.Drawing.Size(104, 13);
			this.aliasLabel.TabIndex = 51;
			this.aliasLabel.Text = "Alias";
			this.aliasLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkButton
			// 
			this.checkButton.Location = new System.Drawing.Point(305, 186);
			this.checkButton.Name = "checkButton";
			this.checkButton.Size = new System.Drawing.Size(75, 23);
			this.checkButton.TabIndex = 3;
			this.checkButton.Text = "Check";
			this.checkButton.UseVisualStyleBackColor = true;
			this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
			// 
			// serialTextBox
			// 
			this.serialTextBox.ForeColor = System.Drawing.Color.Red;
			this.serialTextBox.Location = new System.Drawing.Point(156, 118);
			this.serialTextBox.Name = "serialTextBox";
			this.serialTextBox.Size = new System.Drawing.Size(143, 20);
			this.serialTextBox.TabIndex = 1;
			this.serialTextBox.TextChanged += new System.EventHandler(this.serialTextBox_TextChanged);
			// 
			// ipTextBox
			// 
			this.ipTextBox.ForeColor = System.Drawing.Color.Red;
			this.ipTextBox.Location = new System.Drawing.Point(125, 188);
			this.ipTextBox.Name = "ipTextBox";
			this.ipTextBox.Size = new System.Drawing.Size(174, 20);
			this.ipTextBox.TabIndex = 2;
			this.ipTextBox.TextChanged += new System.EventHandler(this.ipTextBox_TextChanged);
			// 
			// ipLabel
			// 
			this.ipLabel.Location = new System.Drawing.Point(12, 191);
			this.ipLabel.Name = "ipLabel";
			this.ipLabel.Size = new System.Drawing.Size(104, 13);
			this.ipLabel.TabIndex = 47;
			this.ipLabel.Text = "IP address";
			this.ipLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(122, 121);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 13);
			this.label2.TabIndex = 46;
			this.label2.Text = "A-D";
			// 
			// serialLabel
			// 
			this.serialLabel.Location = new System.Drawing.Point(12, 121);
			this.serialLabel.Name = "serialLabel";
			this.serialLabel.Size = new System.Drawing.Size(104, 13);
			this.serialLabel.TabIndex = 45;
			this.serialLabel.Text = "Serial number";
			this.serialLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// systemComboBox
			// 
			this.systemComboBox.FormattingEnabled = true;
			this.systemComboBox.Location = new System.Drawing.Point(125, 55);
			this.systemComboBox.Name = "systemComboBox";
			this.systemComboBox.Size = new System.Drawing.Size(174, 21);
			this.systemComboBox.TabIndex = 0;
			// 
			// systemLabel
			// 
			this.systemLabel.Location = new System.Drawing.Point(12, 58);
			this.systemLabel.Name = "systemLabel";
			this.systemLabel.Size = new System.Drawing.Size(107, 13);
			this.systemLabel.TabIndex = 43;
			this.systemLabel.Text = "System";
			this.systemLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// titleLabel
			// 
			this.titleLabel.Location = new System.Drawing.Point(19, 9);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(496, 43);
			this.titleLabel.TabIndex = 53;
			this.titleLabel.Text = "Please enter the information concerning your MSX-E system.";
			// 
			// systemHelpLabel
			// 
			this.systemHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.systemHelpLabel.Location = new System.Drawing.Point(12, 79);
			this.systemHelpLabel.Name = "systemHelpLabel";
			this.systemHelpLabel.Size = new System.Drawing.Size(503, 33);
			this.systemHelpLabel.TabIndex = 54;
			this.systemHelpLabel.Text = "The type of your MSX-E system. You can read it directly on the system, or using the web interface.";
			// 
			// serialHelpLabel
			// 
			this.serialHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.serialHelpLabel.Location = new System.Drawing.Point(15, 141);
			this.serialHelpLabel.Name = "serialHelpLabel";
			this.serialHelpLabel.Size = new System.Drawing.Size(500, 33);
			this.serialHelpLabel.TabIndex = 55;
			this.serialHelpLabel.Text = "The serial number of your MSX-E system. You can read it directly in the bottom of the system, or using the web interface.";
			// 
			// ipHelpLabel
			// 
			this.ipHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.ipHelpLabel.Location = new System.Drawing.Point(12, 212);
			this.ipHelpLabel.Name = "ipHelpLabel";
			this.ipHelpLabel.Size = new System.Drawing.Size(503, 33);
			this.ipHelpLabel.TabIndex = 56;
			this.ipHelpLabel.Text = "The IP address of your MSX-E system. Use the \"Check\" button to check if a connection can be established with the system.";
			// 
			// aliasHelpLabel
			// 
			this.aliasHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.aliasHelpLabel.Location = new System.Drawing.Point(15, 282);
			this.aliasHelpLabel.Name = "aliasHelpLabel";
			this.aliasHelpLabel.Size = new System.Drawing.Size(500, 33);
			this.aliasHelpLabel.TabIndex = 57;
			this.aliasHelpLabel.Text = "You can use an alias for your system (to recognise it faster for example). You can leave this field empty.";
			// 
			// okButton
			// 
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(359, 341);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(440, 341);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 6;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// NewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(221, 224, 227);
			this.ClientSize = new System.Drawing.Size(527, 376);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.aliasHelpLabel);
			this.Controls.Add(this.ipHelpLabel);
			this.Controls.Add(this.serialHelpLabel);
			this.Controls.Add(this.systemHelpLabel);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.aliasTextBox);
			this.Controls.Add(this.aliasLabel);
			this.Controls.Add(this.checkButton);
			this.Controls.Add(this.serialTextBox);
			this.Controls.Add(this.ipTextBox);
			this.Controls.Add(this.ipLabel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.serialLabel);
			this.Controls.Add(this.systemComboBox);
			this.Controls.Add(this.systemLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NewForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MSX-E - New";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
