/*
 * Shows the configured systems read from an XML configuration file and lets the user add, edit,
 * delete and connection-check entries. The constructor loads translations and fills the
 * system-type choices, but xmlFile is created only in Form1_Load, so anything that touches the
 * file must run after Load. Edit and delete pass list row indices straight to the file as entry
 * indices. This works because UpdateSystemList rebuilds the rows in file order. The selection
 * state lives in lastSelectedInfo and in the enabled state of the edit controls, and IsSelected
 * keeps the two in step.
 */
using System.Text;
using System.IO;
using System.IO.Ports;
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using libCommonFunctions;

namespace VellaVex
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		private Label availableLabel;
		private SplitContainer splitContainer;
		private ListView systemsListView;
		private ColumnHeader typeColumnHeader;
		private ColumnHeader ipColumnHeader;
		private ColumnHeader serialColumnHeader;
		private Button newButton;
		private Button deleteButton;
		private ColumnHeader aliasColumnHeader;
		private Label infoTitleLabel;
		private Label systemLabel;
		private Label label2;
		private Label serialLabel;
		private ComboBox systemComboBox;
		private Label ipLabel;
		private SerialTextBox serialTextBox;
		private IpTextBox ipTextBox;
		private Button checkButton;
		private Button cancelButton;
		private Button saveButton;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel toolStripStatusLabel;
		private TextBox aliasTextBox;
		private Label aliasLabel;
		private Label systemHelpLabel;
		private Label serialHelpLabel;
		private Label ipHelpLabel;
		private Label aliasHelpLabel;
		
		private Label explainLabel;
		
		/// <summary>
		/// The translation helper, its loaded table and device are handed on together to NewForm
		/// and CheckConnectionForm, so the dialogs show the same language as this form.
		/// </summary>
		private Translation translation;
		private System.Collections.Hashtable lang;
		private System.Collections.Hashtable device;
		
		public Form1(System.Collections.Hashtable device)
		{
			this.device = device;
			InitializeComponent();
			
			translation = new Translation();
			// lang must be loaded before InitLanguages runs, because every GetTranslatedText call
			// reads it.
			lang = translation.LoadLanguages(device);
			InitLanguages();
			InitialiseSystemList();
			lastSelectedInfo = null;
		}
		
		/// <summary>
		/// Replaces the English texts set by the designer with translated ones looked up by fixed
		/// keys. The keys "system", "ip", "serial" and "alias" are reused for list headers 0 to 3,
		/// which follow the AddRange order in InitializeComponent.
		/// </summary>
		private void InitLanguages()
		{
			//Change texts displayed
			this.Text = translation.GetTranslatedText(device, lang, "title");
			explainLabel.Text = translation.GetTranslatedText(device, lang, "explain");
			availableLabel.Text = translation.GetTranslatedText(device, lang, "available");
			infoTitleLabel.Text = translation.GetTranslatedText(device, lang, "infoTitle");
			newButton.Text = translation.GetTranslatedText(device, lang, "new");
			deleteButton.Text = translation.GetTranslatedText(device, lang, "delete");
			saveButton.Text = translation.GetTranslatedText(device, lang, "save");
			cancelButton.Text = translation.GetTranslatedText(device, lang, "cancel");
			checkButton.Text = translation.GetTranslatedText(device, lang, "check");
			systemLabel.Text = translation.GetTranslatedText(device, lang, "system");
			systemHelpLabel.Text = translation.GetTranslatedText(device, lang, "systemHelp");
			serialLabel.Text = translation.GetTranslatedText(device, lang, "serial");
			serialHelpLabel.Text = translation.GetTranslatedText(device, lang, "serialHelp");
			ipLabel.Text = translation.GetTranslatedText(device, lang, "ip");
			ipHelpLabel.Text = translation.GetTranslatedText(device, lang, "ipHelp");
			aliasLabel.Text = translation.GetTranslatedText(device, lang, "alias");
			aliasHelpLabel.Text = translation.GetTranslatedText(device, lang, "aliasHelp");
			
			//Change label in list view
			systemsListView.Columns[0].Text = translation.GetTranslatedText(device, lang, "system");
			systemsListView.Columns[1].Text = translation.GetTranslatedText(device, lang, "ip");
			systemsListView.Columns[2].Text = translation.GetTranslatedText(device, lang, "serial");
			systemsListView.Columns[3].Text = translation.GetTranslatedText(device, lang, "alias");
		}
		
		MSXEXmlConfigurationFile xmlFile;
		/// <summary>
		/// Holds the entry last loaded from the file into the edit fields, and Cancel restores from
		/// it. It is null whenever nothing is selected.
		/// </summary>
		private MSXEXmlInfo lastSelectedInfo;
		
		/// <summary>
		/// Backs the combo box, and CheckButtonClick indexes into it with the combo's
		/// SelectedIndex.
		/// </summary>
		private string[] possibleSystems;
		
		private void Form1_Load(object sender, EventArgs e)
		{
			//Initialise the XML File
			xmlFile = new MSXEXmlConfigurationFile();
			
			//Get all the systems
			UpdateSystemList();
			
			// Blanks the combo box so that no system type appears chosen until a row is selected.
			systemComboBox.Text = string.Empty;
		}
		
		/// <summary>
		/// Rebuilds the rows in file order so that row i matches GetInfoByIndex(i). It stops at the
		/// first null entry. The serial column gets an "A-D " prefix for display only; the edit
		/// field holds the bare number and label2 shows the prefix.
		/// </summary>
		private void UpdateSystemList()
		{
			systemsListView.Items.Clear();
			
			//List contained in the XML file
			for(int i = 0; i < xmlFile.MsxeCount; i++) {
				MSXEXmlInfo info = xmlFile.GetInfoByIndex(i);
				if(info == null)
					return;
				systemsListView.Items.Add(new ListViewItem( new String[] {info.Name, info.Ip, "A-D " + info.SerialNumber, info.Alias}));
			}
		}
		
		private void InitialiseSystemList()
		{
			//Strings used for the comboBox
			possibleSystems = new string[] {
			//AD modules
				"MSX-E3711-HB-4",
				"MSX-E3711-HB-8",
				"MSX-E3711-LVDT-4",
				"MSX-E3711-LVDT-8",
				"MSX-E3711-M-4",
				"MSX-E3711-M-8",
				
			//Industrial I/O modules
				//GEN B
				//HB
				"MSX-E3701-HB-4",
				"MSX-E3701-HB-8",
				"MSX-E3701-HB-16",
				"MSX-E3701-MIX-HB-4",
				"MSX-E3701-MIX-HB-8",
				"MSX-E3701-DIO-HB-16",
				//LVDT
				"MSX-E3701-LVDT-4",
				"MSX-E3701-LVDT-8",
				"MSX-E3701-LVDT-16",
				"MSX-E3701-MIX-LVDT-8",
				"MSX-E3701-MIX-LVDT-16",
				"MSX-E3701-DIO-LVDT-16",
				//M
				"MSX-E3701-M-4",
				"MSX-E3701-M-8",
				//K
				"MSX-E3701-K-4",
				"MSX-E3701-K-8",
				
				//GEN A
				//HB
				"MSX-E3700-HB-4",
				"MSX-E3700-HB-8",
				"MSX-E3700-HB-16",
				"MSX-E3700-MIX-HB-4",
				"MSX-E3700-MIX-HB-8",
				//LVDT
				"MSX-E3700-LVDT-4",
				"MSX-E3700-LVDT-8",
				"MSX-E3700-LVDT-16",
				"MSX-E3700-MIX-LVDT-8",
				"MSX-E3700-MIX-LVDT-16",
				//M
				"MSX-E3700-M-4",
				"MSX-E3700-M-8",
				
				//RL-RM
				"MSX-E1516",
				"MSX-E1701",
				"MSX-E1711",
				"MSX-E1721",
				"MSX-E1731",
				//Rs
				"MSX-E3011",
				"MSX-E3021",
				
				//SG
				"MSX-E3511-C",
				"MSX-E3511",
				
			//TC modules
				"MSX-E3211",
				"MSX-E3211-RTD-8",
				"MSX-E3211-RTD-16",
				"MSX-E3211-TC-8",
				"MSX-E3211-TC-16",
				"MSX-E3211-NTC-8",
				"MSX-E3211-NTC-16",
				
			//MISC
				"MSX-E3311",
				"MSX-E3311-8",
				"MSX-E3311-16",
				"MSX-E3121-6-4"
			};
			// Binding the array makes the combo's SelectedIndex equal to the array position, which
			// CheckButtonClick relies on.
			systemComboBox.DataSource = possibleSystems;
		}
		
		/// <summary>
		/// Enables the fields first, then disables and clears them again if the index has no entry.
		/// Otherwise it remembers the entry for Cancel before filling the fields.
		/// </summary>
		private void UpdateEditFields(int index)
		{
			IsSelected(true);
			
			MSXEXmlInfo info = xmlFile.GetInfoByIndex(index);
			
			if (info == null) {
				IsSelected(false);
				return;
			}
			
			lastSelectedInfo = info;
			UpdateEditFields(info);
		}
		
		/// <summary>
		/// Setting the IP and serial text fires their TextChanged handlers when the text actually
		/// changes, so the Save state enabled by IsSelected(true) is then re-evaluated against the
		/// validators.
		/// </summary>
		private void UpdateEditFields(MSXEXmlInfo info)
		{
			IsSelected(true);
			
			systemComboBox.Text = info.Name;
			ipTextBox.Text = info.Ip;
			serialTextBox.Text = info.SerialNumber;
			aliasTextBox.Text = info.Alias;
		}
		
		/// <summary>
		/// With true, only the edit controls are enabled. With false, they are also emptied and
		/// lastSelectedInfo is dropped, so Cancel does nothing until a row is picked again.
		/// </summary>
		private void IsSelected(bool status)
		{
			deleteButton.Enabled = status;
			saveButton.Enabled = status;
			cancelButton.Enabled = status;
			systemComboBox.Enabled = status;
			ipTextBox.Enabled = status;
			serialTextBox.Enabled = status;
			aliasTextBox.Enabled = status;
			checkButton.Enabled = status;
			
			if (status == false) {
				systemComboBox.Text = string.Empty;
				ipTextBox.Text = string.Empty;
				serialTextBox.Text = string.Empty;
				aliasTextBox.Text = string.Empty;
				lastSelectedInfo = null;
			}
		}
		
		void SystemsListViewSelectedIndexChanged(object sender, EventArgs e)
		{
			// Any selection change removes the status message left by the previous action.
			toolStripStatusLabel.Text = string.Empty;
			if (systemsListView.SelectedIndices.Count > 0) {
				UpdateEditFields(systemsListView.SelectedIndices[0]);
			} else {
				IsSelected(false);
			}
		}
		
		void CancelButtonClick(object sender, EventArgs e)
		{
			// Discards typed changes by reloading the fields from the stored entry. It does
			// nothing when no row is selected.
			if (lastSelectedInfo == null)
				return;
			
			UpdateEditFields(lastSelectedInfo);
		}
		
		private void UpdateSaveButtonState()
		{
			if (serialTextBox.SerialCorrect && ipTextBox.IpCorrect)
				saveButton.Enabled = true;
			else
				saveButton.Enabled = false;
		}
		
		void SerialTextBoxTextChanged(object sender, EventArgs e)
		{
			UpdateSaveButtonState();
		}
		
		/// <summary>
		/// IpTextBox attaches its own TextChanged handler in its constructor, before
		/// InitializeComponent adds this one, so IpCorrect is already up to date when this handler
		/// runs.
		/// </summary>
		void IpTextBoxTextChanged(object sender, EventArgs e)
		{
			UpdateSaveButtonState();
		}
		
		/// <summary>
		/// Overwrites the entry at the selected row's index with the current field values. Any
		/// status other than NO_ERROR is reported as a serial number already in use, and the list
		/// is then left as it was.
		/// </summary>
		void SaveButtonClick(object sender, EventArgs e)
		{
			MSXEXmlInfo info = ConstructFromGraphics();
			if(info == null)
				return;
			
			if (systemsListView.SelectedIndices.Count <= 0)
				return;
			int index = systemsListView.SelectedIndices[0];
			if(xmlFile.Edit(info, index) != XmlStatus.NO_ERROR) {
				toolStripStatusLabel.Text = translation.GetTranslatedText(device, lang, "cannotSaveSerialAlreadyUsed");
				return;
			}
			
			toolStripStatusLabel.Text = translation.GetTranslatedText(device, lang, "saved");
			
			UpdateSystemList();
		}
		
		private MSXEXmlInfo ConstructFromGraphics()
		{
			// Builds the entry from the raw control texts; the serial is taken without the
			// displayed "A-D" prefix.
			return new MSXEXmlInfo(systemComboBox.Text, ipTextBox.Text, serialTextBox.Text, aliasTextBox.Text);
		}
		
		/// <summary>
		/// Deletes only after the confirmation dialog returns Yes. It then refreshes the list and
		/// disables the fields, because the selected row no longer exists.
		/// </summary>
		void DeleteButtonClick(object sender, EventArgs e)
		{
			if (systemsListView.SelectedIndices.Count <= 0)
				return;
			int index = systemsListView.SelectedIndices[0];
			
			//Delete confirmation
			JalvaVia confirmationMsgBox = new JalvaVia(translation.GetTranslatedText(device, lang, "deleteConfirmationTitle"), translation.GetTranslatedText(device, lang, "deleteConfirmation"), JalvaViaButton.YesNo, Translation.GetCurrentLanguage(device));
			confirmationMsgBox.ShowDialog();
			if (confirmationMsgBox.DialogResult != JalvaViaResult.Yes)
				return;
			
			xmlFile.Delete(index);
			UpdateSystemList();
			
			toolStripStatusLabel.Text = translation.GetTranslatedText(device, lang, "deleted");
			
			IsSelected(false);
		}
		
		/// <summary>
		/// Opens NewForm modally. Nothing is added unless it reports State true and a non-null
		/// Msxe. A failed Add is reported as a serial number already in use and leaves the list
		/// unchanged.
		/// </summary>
		void NewButtonClick(object sender, EventArgs e)
		{
			NewForm newForm = new NewForm(translation, device, lang);
			newForm.ShowDialog();
			
			if (newForm.State == false)
				return;
			
			if (newForm.Msxe == null)
				return;
			
			if (xmlFile.Add(newForm.Msxe) != XmlStatus.NO_ERROR) {
				toolStripStatusLabel.Text = translation.GetTranslatedText(device, lang, "cannotAddSerialAlreadyUsed");
				return;
			}
			
			UpdateSystemList();
			
			toolStripStatusLabel.Text = translation.GetTranslatedText(device, lang, "added");
			
			IsSelected(false);
		}
		
		/// <summary>
		/// Needs a valid IP and a combo index inside possibleSystems. It passes the array entry,
		/// not the typed combo text, to the check dialog.
		/// </summary>
		void CheckButtonClick(object sender, EventArgs e)
		{
			if (ipTextBox.IpCorrect == false)
				return;
			if (systemComboBox.SelectedIndex < 0)
				return;
			if (systemComboBox.SelectedIndex >= possibleSystems.Length)
				return;
			
			(new CheckConnectionForm(ipTextBox.Text, possibleSystems[systemComboBox.SelectedIndex], translation, device, lang)).ShowDialog();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout. The English texts set here are replaced by InitLanguages during
		/// construction.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.availableLabel = new System.Windows.Forms.Label();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.systemsListView = new System.Windows.Forms.ListView();
			this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.ipColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.serialColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.aliasColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.aliasHelpLabel = new System.Windows.Forms.Label();
			this.ipHelpLabel = new System.Windows.Forms.Label();
			this.serialHelpLabel = new System.Windows.Forms.Label();
			this.systemHelpLabel = new System.Windows.Forms.Label();
			this.aliasTextBox = new System.Windows.Forms.TextBox();
			this.aliasLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.checkButton = new System.Windows.Forms.Button();
			this.ipLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.serialLabel = new System.Windows.Forms.Label();
			this.systemComboBox = new System.Windows.Forms.ComboBox();
			this.infoTitleLabel = new System.Windows.Forms.Label();
			this.systemLabel = new System.Windows.Forms.Label();
			this.newButton = new System.Windows.Forms.Button();
			this.deleteButton = new System.Windows.Forms.Button();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.explainLabel = new System.Windows.Forms.Label();
			this.serialTextBox = new VellaVex.SerialTextBox();
			this.ipTextBox = new VellaVex.IpTextBox();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// availableLabel
			// 
			this.availableLabel.AutoSize = true;
			this.availableLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.availableLabel.Location = new System.Drawing.Point(7, 8);
			this.availableLabel.Name = "availableLabel";
			this.availableLabel.Size = new System.Drawing.Size(111, 13);
			this.availableLabel.TabIndex = 0;
			this.availableLabel.Text = "Available systems:";
			// 
			// splitContainer
			// 
			this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer.Location = new System.Drawing.Point(2, 69);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.systemsListView);
			this.splitContainer.Panel1.Controls.Add(this.availableLabel);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.aliasHelpLabel);
			this.splitContainer.Panel2.Controls.Add(this.ipHelpLabel);
			this.splitContainer.Panel2.Controls.Add(this.serialHelpLabel);
			this.splitContainer.Panel2.Controls.Add(this.systemHelpLabel);
			this.splitContainer.Panel2.Controls.Add(this.aliasTextBox);
			this.splitContainer.Panel2.Controls.Add(this.aliasLabel);
			this.splitContainer.Panel2.Controls.Add(this.cancelButton);
			this.splitContainer.Panel2.Controls.Add(this.saveButton);
			this.splitContainer.Panel2.Controls.Add(this.checkButton);
			this.splitContainer.Panel2.Controls.Add(this.serialTextBox);
			this.splitContainer.Panel2.Controls.Add(this.ipTextBox);
			this.splitContainer.Panel2.Controls.Add(this.ipLabel);
			this.splitContainer.Panel2.Controls.Add(this.label2);
			this.splitContainer.Panel2.Controls.Add(this.serialLabel);
			this.splitContainer.Panel2.Controls.Add(this.systemComboBox);
			this.splitContainer.Panel2.Controls.Add(this.infoTitleLabel);
			this.splitContainer.Panel2.Controls.Add(this.systemLabel);
			this.splitContainer.Size = new System.Drawing.Size(787, 434);
			this.splitContainer.SplitterDistance = 357;
			this.splitContainer.TabIndex = 1;
			// 
			// systemsListView
			// 
			this.systemsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.systemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.typeColumnHeader,
									this.ipColumnHeader,
									this.serialColumnHeader,
									this.aliasColumnHeader});
			this.systemsListView.FullRowSelect = true;
			this.systemsListView.Location = new System.Drawing.Point(3, 24);
			this.systemsListView.Name = "systemsListView";
			this.systemsListView.Size = new System.Drawing.Size(349, 405);
			this.systemsListView.TabIndex = 0;
			this.systemsListView.UseCompatibleStateImageBehavior = false;
			this.systemsListView.View = System.Windows.Forms.View.Details;
			this.systemsListView.SelectedIndexChanged += new System.EventHandler(this.SystemsListViewSelectedIndexChanged);
			// 
			// typeColumnHeader
			// 
			this.typeColumnHeader.Text = "System";
			this.typeColumnHeader.Width = 80;
			// 
			// ipColumnHeader
			// 
			this.ipColumnHeader.Text = "IP address";
			this.ipColumnHeader.Width = 80;
			// 
			// serialColumnHeader
			// 
			this.serialColumnHeader.Text = "Serial Number";
			this.serialColumnHeader.Width = 100;
			// 
			// aliasColumnHeader
			// 
			this.aliasColumnHeader.Text = "Alias";
			this.aliasColumnHeader.Width = 80;
			// 
			// aliasHelpLabel
			// 
			this.aliasHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.aliasHelpLabel.Location = new System.Drawing.Point(12, 316);
			this.aliasHelpLabel.Name = "aliasHelpLabel";
			this.aliasHelpLabel.Size = new System.Drawing.Size(403, 33);
			this.aliasHelpLabel.TabIndex = 58;
			this.aliasHelpLabel.Text = "You can use an alias for your system (to recognise it faster for example). You ca" +
			"n leave this field empty.";
			// 
			// ipHelpLabel
			// 
			this.ipHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.ipHelpLabel.Location = new System.Drawing.Point(9, 222);
			this.ipHelpLabel.Name = "ipHelpLabel";
			this.ipHelpLabel.Size = new System.Drawing.Size(406, 68);
			this.ipHelpLabel.TabIndex = 57;
			this.ipHelpLabel.Text = "The IP address of your MSX-E system. Use the \"Check\" button to check if a connect" +
			"ion can be established with the system.";
			// 
			// serialHelpLabel
			// 
			this.serialHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.serialHelpLabel.Location = new System.Drawing.Point(9, 132);
			this.serialHelpLabel.Name = "serialHelpLabel";
			this.serialHelpLabel.Size = new System.Drawing.Size(406, 63);
			this.serialHelpLabel.TabIndex = 56;
			this.serialHelpLabel.Text = "The serial number of your MSX-E system. You can read it directly in the bottom of" +
			" the system, or using the web interface.";
			// 
			// systemHelpLabel
			// 
			this.systemHelpLabel.ForeColor = System.Drawing.Color.Black;
			this.systemHelpLabel.Location = new System.Drawing.Point(6, 64);
			this.systemHelpLabel.Name = "systemHelpLabel";
			this.systemHelpLabel.Size = new System.Drawing.Size(409, 33);
			this.systemHelpLabel.TabIndex = 55;
			this.systemHelpLabel.Text = "The type of your MSX-E system. You can read it directly on the system, or using t" +
			"he web interface.";
			// 
			// aliasTextBox
			// 
			this.aliasTextBox.Enabled = false;
			this.aliasTextBox.Location = new System.Drawing.Point(128, 293);
			this.aliasTextBox.Name = "aliasTextBox";
			this.aliasTextBox.Size = new System.Drawing.Size(174, 20);
			this.aliasTextBox.TabIndex = 5;
			// 
			// aliasLabel
			// 
			this.aliasLabel.Location = new System.Drawing.Point(6, 296);
			this.aliasLabel.Name = "aliasLabel";
			this.aliasLabel.Size = new System.Drawing.Size(113, 13);
			this.aliasLabel.TabIndex = 41;
			this.aliasLabel.Text = "Alias";
			this.aliasLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.Enabled = false;
			this.cancelButton.Location = new System.Drawing.Point(341, 393);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 8;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
			// 
			// saveButton
			// 
			this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.saveButton.Enabled = false;
			this.saveButton.Location = new System.Drawing.Point(260, 393);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 7;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
			// 
			// checkButton
			// 
			this.checkButton.Enabled = false;
			this.checkButton.Location = new System.Drawing.Point(179, 393);
			this.checkButton.Name = "checkButton";
			this.checkButton.Size = new System.Drawing.Size(75, 23);
			this.checkButton.TabIndex = 6;
			this.checkButton.Text = "Check";
			this.checkButton.UseVisualStyleBackColor = true;
			this.checkButton.Click += new System.EventHandler(this.CheckButtonClick);
			// 
			// ipLabel
			// 
			this.ipLabel.Location = new System.Drawing.Point(9, 201);
			this.ipLabel.Name = "ipLabel";
			this.ipLabel.Size = new System.Drawing.Size(110, 13);
			this.ipLabel.TabIndex = 33;
			this.ipLabel.Text = "IP address";
			this.ipLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(125, 112);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 13);
			this.label2.TabIndex = 32;
			this.label2.Text = "A-D";
			// 
			// serialLabel
			// 
			this.serialLabel.Location = new System.Drawing.Point(6, 112);
			this.serialLabel.Name = "serialLabel";
			this.serialLabel.Size = new System.Drawing.Size(113, 13);
			this.serialLabel.TabIndex = 3;
			this.serialLabel.Text = "Serial number";
			this.serialLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// systemComboBox
			// 
			this.systemComboBox.Enabled = false;
			this.systemComboBox.FormattingEnabled = true;
			this.systemComboBox.Location = new System.Drawing.Point(128, 40);
			this.systemComboBox.Name = "systemComboBox";
			this.systemComboBox.Size = new System.Drawing.Size(174, 21);
			this.systemComboBox.TabIndex = 2;
			// 
			// infoTitleLabel
			// 
			this.infoTitleLabel.AutoSize = true;
			this.infoTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.infoTitleLabel.Location = new System.Drawing.Point(3, 8);
			this.infoTitleLabel.Name = "infoTitleLabel";
			this.infoTitleLabel.Size = new System.Drawing.Size(208, 13);
			this.infoTitleLabel.TabIndex = 1;
			this.infoTitleLabel.Text = "Information on the selected system:";
			// 
			// systemLabel
			// 
			this.systemLabel.Location = new System.Drawing.Point(6, 43);
			this.systemLabel.Name = "systemLabel";
			this.systemLabel.Size = new System.Drawing.Size(116, 13);
			this.systemLabel.TabIndex = 0;
			this.systemLabel.Text = "System";
			this.systemLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// newButton
			// 
			this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.newButton.Location = new System.Drawing.Point(12, 509);
			this.newButton.Name = "newButton";
			this.newButton.Size = new System.Drawing.Size(75, 23);
			this.newButton.TabIndex = 0;
			this.newButton.Text = "New";
			this.newButton.UseVisualStyleBackColor = true;
			this.newButton.Click += new System.EventHandler(this.NewButtonClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteButton.Enabled = false;
			this.deleteButton.Location = new System.Drawing.Point(93, 509);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(75, 23);
			this.deleteButton.TabIndex = 1;
			this.deleteButton.Text = "Delete";
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new System.EventHandler(this.DeleteButtonClick);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 544);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(792, 22);
			this.statusStrip.TabIndex = 5;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// explainLabel
			// 
			this.explainLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.explainLabel.Location = new System.Drawing.Point(3, 9);
			this.explainLabel.Name = "explainLabel";
			this.explainLabel.Size = new System.Drawing.Size(786, 57);
			this.explainLabel.TabIndex = 6;
			this.explainLabel.Text = resources.GetString("explainLabel.Text");
			// 
			// serialTextBox
			// 
			this.serialTextBox.Enabled = false;
			this.serialTextBox.ForeColor = System.Drawing.Color.Red;
			this.serialTextBox.Location = new System.Drawing.Point(159, 109);
			this.serialTextBox.Name = "serialTextBox";
			this.serialTextBox.Size = new System.Drawing.Size(143, 20);
			this.serialTextBox.TabIndex = 3;
			this.serialTextBox.TextChanged += new System.EventHandler(this.SerialTextBoxTextChanged);
			// 
			// ipTextBox
			// 
			this.ipTextBox.Enabled = false;
			this.ipTextBox.ForeColor = System.Drawing.Color.Red;
			this.ipTextBox.Location = new System.Drawing.Point(128, 198);
			this.ipTextBox.Name = "ipTextBox";
			this.ipTextBox.Size = new System.Drawing.Size(174, 20);
			this.ipTextBox.TabIndex = 4;
			this.ipTextBox.TextChanged += new System.EventHandler(this.IpTextBoxTextChanged);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.explainLabel);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.newButton);
			this.Controls.Add(this.splitContainer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MSX-E - System list";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			this.splitContainer.ResumeLayout(false);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
