/*
 * Windows form that manages three transducer lists: one read from a fixed file database, one from
 * an editable customer file database, and one read from the board opened at load time. Form1_Load
 * opens the board and both files, closing the form if any step fails, then fills all three list
 * views. The board list resolves each board index to a name and type by looking it up first in the
 * fixed file, then in the customer file, and is rebuilt after every add or remove. Rows are copied
 * to the board by dragging them from either file list onto the board list, and are removed with
 * the board remove button; both paths run a modal ActionForm with the controls locked. Customer
 * records are edited through TransducerDetailsForm and written back on save, or after a prompt
 * when the form closes with unsaved changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using libCommonFunctions;
using PCI3701_NET;

namespace VellaVex
{
  
public class Form1 : Form
{
	/// <summary>
	/// Settings passed in by the caller; read for "board_index" and handed to every translation
	/// lookup and TransducerDetailsForm.
	/// </summary>
	private Hashtable device;

	private Hashtable lang;

	private Logger logger;

	private Translation translation;

	private int boardIndex;

	/// <summary>
	/// Stays null if OpenBoard fails in Form1_Load, in which case the form closes before any
	/// handler uses it.
	/// </summary>
	private PCI3701 board;

	private FileDatabase adDatabase;

	private FileDatabase customerDatabase;

	/// <summary>
	/// Holds one record per row of boardDatabaseListView, in the same order, so a selected row
	/// index also indexes this list.
	/// </summary>
	private List<BoardDatabaseRecord> boardDatabase;

	/// <summary>
	/// Application base directory; both database file paths are built from it.
	/// </summary>
	private string currPath;

	private IContainer components;

	private PictureBox imageHeaderPictureBox;

	private Label transducerExplanationLabel;

	private Panel callalorDatabasePanel;

	private ListView callalorDatabaseListView;

	private ColumnHeader idColumnHeader;

	private ColumnHeader nameColumnHeader;

	private ColumnHeader typeColumnHeader;

	private Label callalorDatabaseTitleLabel;

	private Panel panel1;

	private Label customDatabaseTitleLabel;

	private ListView customDatabaseListView;

	private ColumnHeader customIdColumnHeader;

	private ColumnHeader customNameColumnHeader;

	private ColumnHeader customTypeColumnHeader;

	private Panel panel2;

	private Label boardDatabaseTitleLabel;

	private ListView boardDatabaseListView;

	private ColumnHeader boardIdColumnHeader;

	private ColumnHeader boardNameColumnHeader;

	private ColumnHeader boardTypeColumnHeader;

	private ColumnHeader boardCalibratedColumnHeader;

	private Button boardRemoveButton;

	private Button customSaveButton;

	private Button customRemoveButton;

	private Button customNewButton;

	public Form1(Hashtable device)
	{
		InitializeComponent();
		this.device = device;
		translation = new Translation();
		lang = translation.LoadLanguages(device);
		logger = Logger.Instance;
		// A missing "board_index" entry selects board 0; an entry such as "2" selects board 2.
		boardIndex = ((device["board_index"] != null) ? Convert.ToInt32(device["board_index"]) : 0);
		boardDatabase = new List<BoardDatabaseRecord>();
		currPath = AppDomain.CurrentDomain.BaseDirectory;
	}

	/// <summary>
	/// Each failed open shows an error, closes the form and returns, so the list views are never
	/// filled from a null board or database. The board list is filled last because its name and
	/// type lookups read both file databases.
	/// </summary>
	private void Form1_Load(object sender, EventArgs e)
	{
		InitLanguage();
		board = PCI3701.OpenBoard(boardIndex);
		if (board == null)
		{
			JalvaVia jalvaVia = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "Cannot open the board " + boardIndex, JalvaViaImage.Hand);
			jalvaVia.ShowDialog();
			Close();
			return;
		}
		try
		{
			adDatabase = new FileDatabase(currPath + "/Database/VELVANO_DATA_PCI3701_Transducers.conf");
		}
		catch (Exception)
		{
			JalvaVia jalvaVia2 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "Cannot open the CALLALOR transducer database.", JalvaViaImage.Hand);
			jalvaVia2.ShowDialog();
			Close();
			return;
		}
		try
		{
			customerDatabase = new FileDatabase(currPath + "/Database/Customer_PCI3701_Transducers.conf");
		}
		catch (Exception)
		{
			JalvaVia jalvaVia3 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "Cannot open the customer transducer database.", JalvaViaImage.Hand);
			jalvaVia3.ShowDialog();
			Close();
			return;
		}
		UpdateAdDatabaseListView();
		UpdateCustomerDatabaseListView();
		UpdateBoardDatabaseListView();
	}

	/// <summary>
	/// Replaces the placeholder texts set in InitializeComponent with translated strings; it runs
	/// before the board is opened, so the captions are already translated by the time any error
	/// dialog appears.
	/// </summary>
	private void InitLanguage()
	{
		Text = translation.GetTranslatedText(device, lang, "Title");
		transducerExplanationLabel.Text = translation.GetTranslatedText(device, lang, "transducer_explanation");
		callalorDatabaseTitleLabel.Text = translation.GetTranslatedText(device, lang, "callalor_database_title");
		customDatabaseTitleLabel.Text = translation.GetTranslatedText(device, lang, "custom_database_title");
		boardDatabaseTitleLabel.Text = translation.GetTranslatedText(device, lang, "remote_database_title");
		boardCalibratedColumnHeader.Text = translation.GetTranslatedText(device, lang, "calibrate");
		customNewButton.Text = translation.GetTranslatedText(device, lang, "new");
		customRemoveButton.Text = translation.GetTranslatedText(device, lang, "remove");
		boardRemoveButton.Text = translation.GetTranslatedText(device, lang, "remove");
		customSaveButton.Text = translation.GetTranslatedText(device, lang, "new_save");
	}

	/// <summary>
	/// Rebuilds the rows from Records in order, so row n shows Records[n]; the drag and
	/// double-click handlers depend on that match.
	/// </summary>
	private void UpdateAdDatabaseListView()
	{
		callalorDatabaseListView.Items.Clear();
		foreach (FileDatabaseRecord record in adDatabase.Records)
		{
			ListViewItem item = new ListViewItem(new string[3]
			{
				record.Index.ToString(),
				record.Name,
				record.Type
			});
			callalorDatabaseListView.Items.Add(item);
		}
	}

	/// <summary>
	/// Same in-order rebuild as the fixed list; customRemoveButton_Click and the double-click edit
	/// pass the row index straight to the database as a record position.
	/// </summary>
	private void UpdateCustomerDatabaseListView()
	{
		customDatabaseListView.Items.Clear();
		foreach (FileDatabaseRecord record in customerDatabase.Records)
		{
			ListViewItem item = new ListViewItem(new string[3]
			{
				record.Index.ToString(),
				record.Name,
				record.Type
			});
			customDatabaseListView.Items.Add(item);
		}
	}

	/// <summary>
	/// Clears both the list view and boardDatabase first, so repeated calls after an add or remove
	/// never duplicate entries.
	/// </summary>
	private void UpdateBoardDatabaseListView()
	{
		byte[] transducerIndexes = new byte[255];
		byte totalTransducerCount = 0;
		int result = 0;
		boardDatabaseListView.Items.Clear();
		boardDatabase.Clear();
		// The board fills transducerIndexes, up to the 255-byte capacity passed, and reports how
		// many entries are valid in totalTransducerCount.
		result = board.GetAvailableTransducerTypes(transducerIndexes, 255, out totalTransducerCount);
		// On a non-zero result both views stay empty after the clears above.
		if (result != 0)
		{
			JalvaVia jalvaVia = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "Cannot get the board database.", JalvaViaImage.Hand);
			jalvaVia.ShowDialog();
			return;
		}
		for (byte i = 0; i < totalTransducerCount; i++)
		{
			double veff = 0.0;
			double frequency = 0.0;
			double sensitivity = 0.0;
			double range = 0.0;
			byte calibrated = 0;
			string transducerType = string.Empty;
			string transducerName = string.Empty;
			result = board.TransducerDatabaseReadTransducerInfo(transducerIndexes[i], out veff, out frequency, out sensitivity, out range, out calibrated);
			// A transducer whose info cannot be read is skipped in both the list view and
			// boardDatabase, which keeps their positions aligned.
			if (result != 0)
			{
				MessageBox.Show("Cannot get information concerning transducer of index " + transducerIndexes[i] + ". Error code: " + result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				continue;
			}
			// Short-circuit lookup: the customer file is queried only when the fixed file returns
			// null, and "Unknown" is used only when both do. For example, an index found only in
			// the customer file takes its name from there.
			if ((transducerName = adDatabase.GetTransducerNameByIndex(transducerIndexes[i])) == null && (transducerName = customerDatabase.GetTransducerNameByIndex(transducerIndexes[i])) == null)
			{
				transducerName = "Unknown";
			}
			// Type uses the same fixed-file-first, then customer, then "Unknown" order as the
			// name.
			if ((transducerType = adDatabase.GetTransducerTypeByIndex(transducerIndexes[i])) == null && (transducerType = customerDatabase.GetTransducerTypeByIndex(transducerIndexes[i])) == null)
			{
				transducerType = "Unknown";
			}
			ListViewItem item = new ListViewItem(new string[4]
			{
				transducerIndexes[i].ToString(),
				transducerName,
				transducerType,
				(calibrated == 1) ? "Yes" : "No"
			});
			boardDatabaseListView.Items.Add(item);
			boardDatabase.Add(new BoardDatabaseRecord(transducerName, transducerIndexes[i], veff, frequency, sensitivity, range, calibrated));
		}
	}

	/// <summary>
	/// Does nothing without a selection. With only one record on the board the removal is refused;
	/// with two or more it asks for confirmation first.
	/// </summary>
	private void boardRemoveButton_Click(object sender, EventArgs e)
	{
		if (boardDatabaseListView.SelectedItems != null && boardDatabaseListView.SelectedItems.Count != 0)
		{
			if (boardDatabase.Count < 2)
			{
				JalvaVia jalvaVia = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "You cannot have an empty database.", JalvaViaImage.Hand);
				jalvaVia.ShowDialog();
				return;
			}
			JalvaVia jalvaVia2 = new JalvaVia(translation.GetTranslatedText(device, lang, "warning"), translation.GetTranslatedText(device, lang, "RemoveTransducerConfirmation"), JalvaViaButton.OKCancel);
			jalvaVia2.ShowDialog();
			if (jalvaVia2.DialogResult == JalvaViaResult.OK)
			{
				LockAll();
				// The selected row index picks the matching boardDatabase record, whose Index is
				// the board-side transducer index passed to ActionForm.
				ActionForm actionForm = new ActionForm(board, boardDatabase[boardDatabaseListView.SelectedIndices[0]].Index);
				actionForm.ShowDialog();
				if (actionForm.ErrorOccured)
				{
					new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "CannotRemoveTransducer"), JalvaViaImage.Hand).ShowDialog();
				}
				UnlockAll();
				// Reloaded even after an error so the list reflects whatever the board now holds.
				UpdateBoardDatabaseListView();
			}
		}
	}

	/// <summary>
	/// Starts a copy drag carrying the FileDatabaseRecord behind the selected row.
	/// </summary>
	private void callalorDatabaseListView_ItemDrag(object sender, ItemDragEventArgs e)
	{
		DoDragDrop(adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]], DragDropEffects.Copy);
	}

	private void boardDatabaseListView_DragEnter(object sender, DragEventArgs e)
	{
		string[] formats = e.Data.GetFormats();
		// Accepts only data with exactly one format equal to the FileDatabaseRecord type name;
		// anything else leaves Effect at None, so no drop is allowed.
		if (formats != null && formats.Length == 1 && !(formats[0] != "libCommonFunctions.FileDatabaseRecord"))
		{
			e.Effect = DragDropEffects.Copy;
		}
	}

	private void boardDatabaseListView_DragDrop(object sender, DragEventArgs e)
	{
		// Refused once the board list already holds 14 or more records, before the dropped data is
		// read.
		if (boardDatabase.Count >= 14)
		{
			new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "RemoteOverflow"), JalvaViaImage.Hand).ShowDialog();
			return;
		}
		FileDatabaseRecord fileDatabaseRecord = (FileDatabaseRecord)e.Data.GetData("libCommonFunctions.FileDatabaseRecord");
		if (fileDatabaseRecord != null)
		{
			LockAll();
			// Sends the dropped record's index and measured values to ActionForm with the board;
			// the result is read from ErrorOccured after the modal dialog closes.
			ActionForm actionForm = new ActionForm(board, fileDatabaseRecord.Index, fileDatabaseRecord.Range, fileDatabaseRecord.Sensitivity, fileDatabaseRecord.Frequency, fileDatabaseRecord.Veff, fileDatabaseRecord.Impedance);
			actionForm.ShowDialog();
			if (actionForm.ErrorOccured)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "CannotAddTransducerToDatabase"), JalvaViaImage.Hand).ShowDialog();
			}
			UnlockAll();
			UpdateBoardDatabaseListView();
		}
	}

	/// <summary>
	/// Disables every button and list view of the form; called before each ActionForm dialog and
	/// undone by UnlockAll afterwards.
	/// </summary>
	private void LockAll()
	{
		boardRemoveButton.Enabled = false;
		customSaveButton.Enabled = false;
		customRemoveButton.Enabled = false;
		customNewButton.Enabled = false;
		callalorDatabaseListView.Enabled = false;
		customDatabaseListView.Enabled = false;
		boardDatabaseListView.Enabled = false;
	}

	private void UnlockAll()
	{
		boardRemoveButton.Enabled = true;
		customSaveButton.Enabled = true;
		customRemoveButton.Enabled = true;
		customNewButton.Enabled = true;
		callalorDatabaseListView.Enabled = true;
		customDatabaseListView.Enabled = true;
		boardDatabaseListView.Enabled = true;
	}

	/// <summary>
	/// A new record reaches the customer database only when the dialog returns OK; Frequency and
	/// Impedance are cast to ulong before being stored.
	/// </summary>
	private void customNewButton_Click(object sender, EventArgs e)
	{
		TransducerDetailsForm transducerDetailsForm = new TransducerDetailsForm(device, lang, translation);
		transducerDetailsForm.ShowDialog();
		if (transducerDetailsForm.DialogResult == DialogResult.OK)
		{
			customerDatabase.AddTransducer(transducerDetailsForm.Index, transducerDetailsForm.TransducerName, transducerDetailsForm.TransducerType, transducerDetailsForm.Veff, transducerDetailsForm.Range, transducerDetailsForm.Sensitivity, (ulong)transducerDetailsForm.Frequency, (ulong)transducerDetailsForm.Impedance);
			UpdateCustomerDatabaseListView();
		}
	}

	/// <summary>
	/// Removes by row position, which equals the record position because the list view is rebuilt
	/// from Records in order.
	/// </summary>
	private void customRemoveButton_Click(object sender, EventArgs e)
	{
		if (customDatabaseListView.SelectedItems != null && customDatabaseListView.SelectedItems.Count != 0)
		{
			customerDatabase.RemoveTransducer(customDatabaseListView.SelectedIndices[0]);
			UpdateCustomerDatabaseListView();
		}
	}

	private void customSaveButton_Click(object sender, EventArgs e)
	{
		// SaveToFile returning 0 means success; any other value shows the save error. The path is
		// the same file Form1_Load read.
		if (customerDatabase.SaveToFile(currPath + "/Database/Customer_PCI3701_Transducers.conf") != 0)
		{
			new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "save_error"), JalvaViaImage.Hand).ShowDialog();
		}
		else
		{
			new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "save_success"), JalvaViaImage.Information).ShowDialog();
		}
	}

	private void customDatabaseListView_ItemDrag(object sender, ItemDragEventArgs e)
	{
		DoDragDrop(customerDatabase.Records[customDatabaseListView.SelectedIndices[0]], DragDropEffects.Copy);
	}

	/// <summary>
	/// customerDatabase is null when Form1_Load closed the form before loading it. With unsaved
	/// changes, OK saves and Cancel skips saving; closing goes ahead in both cases because e.Cancel
	/// is never set.
	/// </summary>
	private void Form1_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (customerDatabase != null && customerDatabase.Changed)
		{
			JalvaVia jalvaVia = new JalvaVia(translation.GetTranslatedText(device, lang, "warning"), translation.GetTranslatedText(device, lang, "save_or_quit"), JalvaViaImage.Information, JalvaViaButton.OKCancel);
			jalvaVia.ShowDialog();
			if (jalvaVia.DialogResult == JalvaViaResult.OK && customerDatabase.SaveToFile(currPath + "/Database/Customer_PCI3701_Transducers.conf") != 0)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "save_error"), JalvaViaImage.Hand).ShowDialog();
			}
		}
	}

	/// <summary>
	/// Builds a read-only details view from the board record; name, type and impedance are not
	/// stored in boardDatabase, so they are looked up in the file databases.
	/// </summary>
	private void boardDatabaseListView_DoubleClick(object sender, EventArgs e)
	{
		ulong index = boardDatabase[boardDatabaseListView.SelectedIndices[0]].Index;
		string transducerName = string.Empty;
		string transducerType = string.Empty;
		double impedance = 0.0;
		double sensitivity = boardDatabase[boardDatabaseListView.SelectedIndices[0]].Sensitivity;
		double frequency = boardDatabase[boardDatabaseListView.SelectedIndices[0]].Frequency;
		double veff = boardDatabase[boardDatabaseListView.SelectedIndices[0]].Voltage;
		double range = boardDatabase[boardDatabaseListView.SelectedIndices[0]].Range;
		if ((transducerName = adDatabase.GetTransducerNameByIndex((byte)index)) == null && (transducerName = customerDatabase.GetTransducerNameByIndex((byte)index)) == null)
		{
			transducerName = "Unknown";
		}
		if ((transducerType = adDatabase.GetTransducerTypeByIndex((byte)index)) == null && (transducerType = customerDatabase.GetTransducerTypeByIndex((byte)index)) == null)
		{
			transducerType = "Unknown";
		}
		// A negative impedance means not found in that file; the customer file is tried next and
		// 0.0 is used if both are negative.
		if ((impedance = (double)adDatabase.GetImpedanceByIndex((byte)index)) < 0.0 && (impedance = customerDatabase.GetImpedanceByIndex((byte)index)) < 0.0)
		{
			impedance = 0.0;
		}
		new TransducerDetailsForm(device, lang, translation, index, transducerType, impedance, sensitivity, transducerName, frequency, veff, range, readOnly: true).ShowDialog();
	}

	/// <summary>
	/// Shows the selected fixed-file record read-only, so nothing is written back.
	/// </summary>
	private void callalorDatabaseListView_DoubleClick(object sender, EventArgs e)
	{
		new TransducerDetailsForm(device, lang, translation, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Index, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Type, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Impedance, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Sensitivity, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Name, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Frequency, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Veff, adDatabase.Records[callalorDatabaseListView.SelectedIndices[0]].Range, readOnly: true).ShowDialog();
	}

	/// <summary>
	/// Opens the selected customer record for editing; on OK the record at the same row position is
	/// overwritten and the list rebuilt.
	/// </summary>
	private void customDatabaseListView_DoubleClick(object sender, EventArgs e)
	{
		TransducerDetailsForm transducerDetailsForm = new TransducerDetailsForm(device, lang, translation, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Index, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Type, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Impedance, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Sensitivity, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Name, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Frequency, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Veff, customerDatabase.Records[customDatabaseListView.SelectedIndices[0]].Range, readOnly: false);
		transducerDetailsForm.ShowDialog();
		if (transducerDetailsForm.DialogResult == DialogResult.OK)
		{
			customerDatabase.EditTransducer(customDatabaseListView.SelectedIndices[0], transducerDetailsForm.Index, transducerDetailsForm.TransducerName, transducerDetailsForm.TransducerType, transducerDetailsForm.Veff, transducerDetailsForm.Range, transducerDetailsForm.Sensitivity, (ulong)transducerDetailsForm.Frequency, (ulong)transducerDetailsForm.Impedance);
			UpdateCustomerDatabaseListView();
		}
	}

	/// <summary>
	/// Disposes the designer components container when disposing, then lets the base Form release
	/// its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires every event handler. Only the board list gets DragEnter and
	/// DragDrop handlers, so drops are handled there alone; the placeholder texts are overwritten
	/// by InitLanguage at load.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VellaVex.Form1));
		this.transducerExplanationLabel = new System.Windows.Forms.Label();
		this.callalorDatabasePanel = new System.Windows.Forms.Panel();
		this.callalorDatabaseTitleLabel = new System.Windows.Forms.Label();
		this.callalorDatabaseListView = new System.Windows.Forms.ListView();
		this.idColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.panel1 = new System.Windows.Forms.Panel();
		this.customSaveButton = new System.Windows.Forms.Button();
		this.customRemoveButton = new System.Windows.Forms.Button();
		this.customNewButton = new System.Windows.Forms.Button();
		this.customDatabaseTitleLabel = new System.Windows.Forms.Label();
		this.customDatabaseListView = new System.Windows.Forms.ListView();
		this.customIdColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.customNameColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.customTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.panel2 = new System.Windows.Forms.Panel();
		this.boardRemoveButton = new System.Windows.Forms.Button();
		this.boardDatabaseTitleLabel = new System.Windows.Forms.Label();
		this.boardDatabaseListView = new System.Windows.Forms.ListView();
		this.boardIdColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.boardNameColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.boardTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.boardCalibratedColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.imageHeaderPictureBox = new System.Windows.Forms.PictureBox();
		this.callalorDatabasePanel.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.imageHeaderPictureBox).BeginInit();
		base.SuspendLayout();
		this.transducerExplanationLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.transducerExplanationLabel.Location = new System.Drawing.Point(96, 9);
		this.transducerExplanationLabel.Name = "transducerExplanationLabel";
		this.transducerExplanationLabel.Size = new System.Drawing.Size(636, 78);
		this.transducerExplanationLabel.TabIndex = 1;
		this.transducerExplanationLabel.Text = "transducerExplanation";
		this.callalorDatabasePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.callalorDatabasePanel.Controls.Add(this.callalorDatabaseTitleLabel);
		this.callalorDatabasePanel.Controls.Add(this.callalorDatabaseListView);
		this.callalorDatabasePanel.Location = new System.Drawing.Point(12, 96);
		this.callalorDatabasePanel.Name = "callalorDatabasePanel";
		this.callalorDatabasePanel.Size = new System.Drawing.Size(358, 175);
		this.callalorDatabasePanel.TabIndex = 2;
		this.callalorDatabaseTitleLabel.AutoSize = true;
		this.callalorDatabaseTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.callalorDatabaseTitleLabel.Location = new System.Drawing.Point(3, 5);
		this.callalorDatabaseTitleLabel.Name = "callalorDatabaseTitleLabel";
		this.callalorDatabaseTitleLabel.Size = new System.Drawing.Size(136, 13);
		this.callalorDatabaseTitleLabel.TabIndex = 4;
		this.callalorDatabaseTitleLabel.Text = "CallalorDatabaseTitle";
		this.callalorDatabaseListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.callalorDatabaseListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[3]
		{
			this.idColumnHeader,
			this.nameColumnHeader,
			this.typeColumnHeader
		});
		this.callalorDatabaseListView.FullRowSelect = true;
		this.callalorDatabaseListView.Location = new System.Drawing.Point(3, 21);
		this.callalorDatabaseListView.MultiSelect = false;
		this.callalorDatabaseListView.Name = "callalorDatabaseListView";
		this.callalorDatabaseListView.Size = new System.Drawing.Size(350, 149);
		this.callalorDatabaseListView.TabIndex = 3;
		this.callalorDatabaseListView.UseCompatibleStateImageBehavior = false;
		this.callalorDatabaseListView.View = System.Windows.Forms.View.Details;
		this.callalorDatabaseListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(callalorDatabaseListView_ItemDrag);
		this.callalorDatabaseListView.DoubleClick += new System.EventHandler(callalorDatabaseListView_DoubleClick);
		this.idColumnHeader.Text = "Id";
		this.idColumnHeader.Width = 40;
		this.nameColumnHeader.Text = "Name";
		this.nameColumnHeader.Width = 215;
		this.typeColumnHeader.Text = "Type";
		this.typeColumnHeader.Width = 70;
		this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel1.Controls.Add(this.customSaveButton);
		this.panel1.Controls.Add(this.customRemoveButton);
		this.panel1.Controls.Add(this.customNewButton);
		this.panel1.Controls.Add(this.customDatabaseTitleLabel);
		this.panel1.Controls.Add(this.customDatabaseListView);
		this.panel1.Location = new System.Drawing.Point(12, 277);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(358, 229);
		this.panel1.TabIndex = 3;
		this.customSaveButton.Image = VellaVex.Properties.Resources.Transd_DB_savetransd_normal;
		this.customSaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.customSaveButton.Location = new System.Drawing.Point(227, 192);
		this.customSaveButton.Name = "customSaveButton";
		this.customSaveButton.Size = new System.Drawing.Size(105, 32);
		this.customSaveButton.TabIndex = 63;
		this.customSaveButton.Text = "customSave";
		this.customSaveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.customSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.customSaveButton.UseVisualStyleBackColor = true;
		this.customSaveButton.Click += new System.EventHandler(customSaveButton_Click);
		this.customRemoveButton.Image = VellaVex.Properties.Resources.Transd_DB_deletetransd_nomral;
		this.customRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.customRemoveButton.Location = new System.Drawing.Point(116, 192);
		this.customRemoveButton.Name = "customRemoveButton";
		this.customRemoveButton.Size = new System.Drawing.Size(105, 32);
		this.customRemoveButton.TabIndex = 62;
		this.customRemoveButton.Text = "customRemove";
		this.customRemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.customRemoveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.customRemoveButton.UseVisualStyleBackColor = true;
		this.customRemoveButton.Click += new System.EventHandler(customRemoveButton_Click);
		this.customNewButton.Image = VellaVex.Properties.Resources.Transd_DB_newtransd_normal;
		this.customNewButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.customNewButton.Location = new System.Drawing.Point(4, 192);
		this.customNewButton.Name = "customNewButton";
		this.customNewButton.Size = new System.Drawing.Size(105, 32);
		this.customNewButton.TabIndex = 61;
		this.customNewButton.Text = "customNew";
		this.customNewButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.customNewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.customNewButton.UseVisualStyleBackColor = true;
		this.customNewButton.Click += new System.EventHandler(customNewButton_Click);
		this.customDatabaseTitleLabel.AutoSize = true;
		this.customDatabaseTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.customDatabaseTitleLabel.Location = new System.Drawing.Point(3, 5);
		this.customDatabaseTitleLabel.Name = "customDatabaseTitleLabel";
		this.customDatabaseTitleLabel.Size = new System.Drawing.Size(127, 13);
		this.customDatabaseTitleLabel.TabIndex = 4;
		this.customDatabaseTitleLabel.Text = "CustomDatabaseTitle";
		this.customDatabaseListView.AllowDrop = true;
		this.customDatabaseListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.customDatabaseListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[3]
		{
			this.customIdColumnHeader,
			this.customNameColumnHeader,
			this.customTypeColumnHeader
		});
		this.customDatabaseListView.FullRowSelect = true;
		this.customDatabaseListView.Location = new System.Drawing.Point(3, 21);
		this.customDatabaseListView.MultiSelect = false;
		this.customDatabaseListView.Name = "customDatabaseListView";
		this.customDatabaseListView.Size = new System.Drawing.Size(350, 165);
		this.customDatabaseListView.TabIndex = 3;
		this.customDatabaseListView.UseCompatibleStateImageBehavior = false;
		this.customDatabaseListView.View = System.Windows.Forms.View.Details;
		this.customDatabaseListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(customDatabaseListView_ItemDrag);
		this.customDatabaseListView.DoubleClick += new System.EventHandler(customDatabaseListView_DoubleClick);
		this.customIdColumnHeader.Text = "Id";
		this.customIdColumnHeader.Width = 40;
		this.customNameColumnHeader.Text = "Name";
		this.customNameColumnHeader.Width = 215;
		this.customTypeColumnHeader.Text = "Type";
		this.customTypeColumnHeader.Width = 70;
		this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel2.Controls.Add(this.boardRemoveButton);
		this.panel2.Controls.Add(this.boardDatabaseTitleLabel);
		this.panel2.Controls.Add(this.boardDatabaseListView);
		this.panel2.Location = new System.Drawing.Point(374, 96);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(358, 410);
		this.panel2.TabIndex = 4;
		this.boardRemoveButton.Image = VellaVex.Properties.Resources.Transd_DB_deletetransd_nomral;
		this.boardRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.boardRemoveButton.Location = new System.Drawing.Point(3, 373);
		this.boardRemoveButton.Name = "boardRemoveButton";
		this.boardRemoveButton.Size = new System.Drawing.Size(116, 32);
		this.boardRemoveButton.TabIndex = 13;
		this.boardRemoveButton.Text = "boardRemove";
		this.boardRemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.boardRemoveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.boardRemoveButton.UseVisualStyleBackColor = true;
		this.boardRemoveButton.Click += new System.EventHandler(boardRemoveButton_Click);
		this.boardDatabaseTitleLabel.AutoSize = true;
		this.boardDatabaseTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.boardDatabaseTitleLabel.Location = new System.Drawing.Point(3, 5);
		this.boardDatabaseTitleLabel.Name = "boardDatabaseTitleLabel";
		this.boardDatabaseTitleLabel.Size = new System.Drawing.Size(119, 13);
		this.boardDatabaseTitleLabel.TabIndex = 4;
		this.boardDatabaseTitleLabel.Text = "BoardDatabaseTitle";
		this.boardDatabaseListView.AllowDrop = true;
		this.boardDatabaseListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.boardDatabaseListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[4]
		{
			this.boardIdColumnHeader,
			this.boardNameColumnHeader,
			this.boardTypeColumnHeader,
			this.boardCalibratedColumnHeader
		});
		this.boardDatabaseListView.FullRowSelect = true;
		this.boardDatabaseListView.Location = new System.Drawing.Point(3, 21);
		this.boardDatabaseListView.MultiSelect = false;
		this.boardDatabaseListView.Name = "boardDatabaseListView";
		this.boardDatabaseListView.Size = new System.Drawing.Size(350, 346);
		this.boardDatabaseListView.TabIndex = 3;
		this.boardDatabaseListView.UseCompatibleStateImageBehavior = false;
		this.boardDatabaseListView.View = System.Windows.Forms.View.Details;
		this.boardDatabaseListView.DragDrop += new System.Windows.Forms.DragEventHandler(boardDatabaseListView_DragDrop);
		this.boardDatabaseListView.DragEnter += new System.Windows.Forms.DragEventHandler(boardDatabaseListView_DragEnter);
		this.boardDatabaseListView.DoubleClick += new System.EventHandler(boardDatabaseListView_DoubleClick);
		this.boardIdColumnHeader.Text = "Id";
		this.boardIdColumnHeader.Width = 40;
		this.boardNameColumnHeader.Text = "Name";
		this.boardNameColumnHeader.Width = 150;
		this.boardTypeColumnHeader.Text = "Type";
		this.boardCalibratedColumnHeader.Text = "Calibrated";
		this.boardCalibratedColumnHeader.Width = 70;
		this.imageHeaderPictureBox.Image = VellaVex.Properties.Resources.Transducer_database;
		this.imageHeaderPictureBox.Location = new System.Drawing.Point(12, 12);
		this.imageHeaderPictureBox.Name = "imageHeaderPictureBox";
		this.imageHeaderPictureBox.Size = new System.Drawing.Size(78, 78);
		this.imageHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.imageHeaderPictureBox.TabIndex = 0;
		this.imageHeaderPictureBox.TabStop = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(221, 224, 227);
		base.ClientSize = new System.Drawing.Size(744, 518);
		base.Controls.Add(this.panel2);
		base.Controls.Add(this.panel1);
		base.Controls.Add(this.callalorDatabasePanel);
		base.Controls.Add(this.transducerExplanationLabel);
		base.Controls.Add(this.imageHeaderPictureBox);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "Form1";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "transducerDatabaseTitle";
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);
		base.Load += new System.EventHandler(Form1_Load);
		this.callalorDatabasePanel.ResumeLayout(false);
		this.callalorDatabasePanel.PerformLayout();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.imageHeaderPictureBox).EndInit();
		base.ResumeLayout(false);
	}
}

}
