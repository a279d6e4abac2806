/*
 * Lets the user view and reprogram the four slave modules of a PCI1710 board. The constructor
 * opens the board, reads its hardware type and each slave's configuration code, and fills per-slot
 * labels and description boxes that getCntrl finds by name. Each slot's "..." button opens a
 * selection dialog, and the chosen file index goes into moduleIndex. validateCFG enables Validate
 * only when all four slots are filled and at most one name starts with "TL". Validate passes four
 * files to a BackgroundWorker; on BT_H boards the RBF part of each file is first extracted to a
 * temp directory, and those copies are deleted when the worker completes.
 */
using VellaVex.Properties;
using PCI1710_NET;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VellaVex
{
    public class Form1 : Form
    {
        /// <summary>
        /// Board handle opened in the constructor and passed to the worker for programming.
        /// </summary>
        private PCI1710 _pci1710;
        private libCommonFunctions.Translation translation;
        private libCommonFunctions.Logger logger;
        private Hashtable lang;
        private Hashtable device;
        /// <summary>
        /// One entry per slave slot: the index, within cfgFiles, of the file chosen for that slot.
        /// </summary>
        private int[] moduleIndex;
        /// <summary>
        /// File list from the most recent selection dialog, replaced on every dialog close,
        /// including a cancel.
        /// </summary>
        private string[] cfgFiles;
        private WaitForm waitForm;
        /// <summary>
        /// Starts at 3 and is overwritten by GetBoardHardwareType in readBoardType and again before
        /// each programming run.
        /// </summary>
        private byte b_Type = 3;
        /// <summary>
        /// Extracted RBF paths from the current run; non-null only between validate_button_Click
        /// and RunWorkerCompleted, which deletes the files and resets it.
        /// </summary>
        private string[] tempRbfFiles = null;
        private bool is_1712_as_1710 = false;

        private IContainer components = null;
        private Label board_info_label;
        private TextBox function3TextBox;
        private TextBox function2TextBox;
        private Button selectFunction2Button;
        private TextBox function1TextBox;
        private Button selectFunction1Button;
        private RichTextBox slave3_description_box;
        private RichTextBox slave2_description_box;
        private RichTextBox slave1_description_box;
        private Panel slave4_desc_panel;
        private Label slave3DescLabel;
        private Panel slave3_desc_panel;
        private Label slave2DescLabel;
        private Label slave1DescLabel;
        private Button selectFunction3Button;
        private TextBox function0TextBox;
        private Button selectFunction0Button;
        private RichTextBox slave0_description_box;
        private Panel slave3Image;
        private Panel slave2Image;
        private Label slave0DescLabel;
        private Panel slave2_desc_panel;
        private Panel slave1_desc_panel;
        private Button validate_button;
        private Label coverText;
        private Label edit_label;
        private Label description_label;
        private Label current_functionality_label;
        private Label labelBoardType;
        private Label boardType;
        private BackgroundWorker updateSlaveBackgroundWorker;

        public Form1(Hashtable ht_device)
        {
            // Controls must exist before initialize_text assigns their texts, and translation must
            // exist before lang is loaded from it.
            InitializeComponent();
            translation = new libCommonFunctions.Translation(ht_device);
            lang = translation.LoadLanguages(ht_device);
            device = ht_device;
            initialize_text();

            logger = libCommonFunctions.Logger.Instance;

            try
            {
                // If opening fails, the error is shown and Close is requested, but the constructor
                // still runs the steps below.
                _pci1710 = PCI1710.OpenBoard(Convert.ToInt32(device["board_index"]));
            }
            catch (Exception ex)
            {
                new libCommonFunctions.JalvaVia("Error", translation.GetTranslatedText(device, lang, "errorOpenBoard") + ex.Message, libCommonFunctions.JalvaViaImage.Error).ShowDialog();
                Console.WriteLine(translation.GetTranslatedText(device, lang, "errorOpenBoard") + ex.Message);
                Close();
            }

            // Clear temp directory used by this function module.
            clear_fm_temp_directory();

            // Board type is read before the slave configurations, so the board-type labels are set
            // before the per-slot labels are filled.
            readBoardType();
            readCFGconfiguration();

            // Starts all four slots at index 0; Validate stays disabled until validateCFG sees
            // every text box filled.
            moduleIndex = new int[4];
        }


        /// <summary>
        /// Replaces the designer's default English texts with strings looked up by key in the
        /// loaded language table.
        /// </summary>
        private void initialize_text()
        {
            // Texts
            coverText.Text = translation.GetTranslatedText(device, lang, "coverText");
            board_info_label.Text = translation.GetTranslatedText(device, lang, "board_info_label");
            current_functionality_label.Text = translation.GetTranslatedText(device, lang, "current_functionality_label");
            description_label.Text = translation.GetTranslatedText(device, lang, "description_label");
            edit_label.Text = translation.GetTranslatedText(device, lang, "edit_label");
            validate_button.Text = translation.GetTranslatedText(device, lang, "validate_button");
            labelBoardType.Text = translation.GetTranslatedText(device, lang, "board_type");
        }

        /// <summary>
        /// Searches child controls recursively, so labels nested inside panels are found too; it
        /// takes the first match and throws if none exists.
        /// </summary>
        private T getCntrl<T>(string name)
        {
            return (T)(object)Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Unpacks the 32-bit code most significant byte first into four ASCII characters, e.g.
        /// 0x41424344 becomes "ABCD"; the result is always four characters long.
        /// </summary>
        private string configInfo(uint ul_ModuleConfiguration)
        {
            byte[] moduleConfig = new byte[4] {
                (byte)(ul_ModuleConfiguration >> 24 & 0xFF),
                (byte)(ul_ModuleConfiguration >> 16 & 0xFF),
                (byte)(ul_ModuleConfiguration >> 8 & 0xFF),
                (byte)(ul_ModuleConfiguration >> 0 & 0xFF),
            };

            return Encoding.ASCII.GetString(moduleConfig);
        }

        /// <summary>
        /// Shows the board-type label only for non-F8 boards; any type other than BT_F8 or BT_S is
        /// shown as "1712 as 1710" and sets is_1712_as_1710.
        /// </summary>
        private void readBoardType()
        {
            if (_pci1710.GetBoardHardwareType(out b_Type) != (int)ErrorCode.SUCCESS)
            {
                new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "errorGetBoardType"), libCommonFunctions.JalvaViaImage.Error).ShowDialog();
                Console.WriteLine(translation.GetTranslatedText(device, lang, "errorGetBoardType"));
                Close();
            }

            if(b_Type == (byte)BoardHardwareType.BT_F8)
            {
                labelBoardType.Visible = false;
                boardType.Visible = false;
            }
            else if( b_Type == (byte)BoardHardwareType.BT_S)
            {
                labelBoardType.Visible = true;
                boardType.Visible = true;
                boardType.Text = "10K20";
            }
            else
            {
                labelBoardType.Visible = true;
                boardType.Visible = true;
                boardType.Text = "1712 as 1710";
                is_1712_as_1710 = true;
            }
        }

        /// <summary>
        /// Refreshes the four slots from the board. It also runs after a successful programming run
        /// so the labels show the new codes.
        /// </summary>
        private void readCFGconfiguration()
        {
            uint ul_ModuleConfiguration = 0;

            for (byte i = 0; i < 4; i++)
            {
                // Clears the slot's pending selection, so a refresh leaves Validate's inputs empty
                // until new functions are chosen.
                this.getCntrl<TextBox>("function" + i + "TextBox").Text = "";

                if (_pci1710.GetModuleConfiguration(i, out ul_ModuleConfiguration) != (int)ErrorCode.SUCCESS)
                {
                    new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "errorGetConfiguration"), libCommonFunctions.JalvaViaImage.Error).ShowDialog();
                    Console.WriteLine(translation.GetTranslatedText(device, lang, "errorGetConfiguration"));
                    Close();
                }

                Label cfgLabel = this.getCntrl<Label>("slave" + i + "DescLabel");
                RichTextBox cfgDescBox = this.getCntrl<RichTextBox>("slave" + i + "_description_box");

                // The label shows the 4-character code, and its first two characters form the
                // translation key for the description, so "ABCD" looks up "AB".
                cfgLabel.Text = configInfo(ul_ModuleConfiguration);
                cfgDescBox.Text = translation.GetTranslatedText(device, lang, cfgLabel.Text.Substring(0, 2));
            }
        }

        /// <summary>
        /// Shared by the four "..." buttons; index is the slot number from 0 to 3, which selects
        /// the text box and the moduleIndex entry.
        /// </summary>
        private void selectFunctionButtonClick(int index)
        {
            FunctionSelectionForm frm_functionList = new FunctionSelectionForm(device, lang, translation, b_Type);
            frm_functionList.ShowDialog();
            // Copied before DialogResult is checked, so a cancelled dialog still replaces the list
            // that existing moduleIndex entries point into.
            cfgFiles = frm_functionList.CfgFilePath;

            var textbox = this.getCntrl<TextBox>("function" + index + "TextBox");

            if (frm_functionList.DialogResult == DialogResult.OK)
            {
                // A negative SelectedFunction means OK was pressed with nothing chosen; the slot
                // keeps its previous value.
                if(frm_functionList.SelectedFunction < 0)
                {
                    //No selection made
                    return;
                }

                // The chosen path is read once SelectedFunction has been checked.
                string slaveFunc = Path.GetFileNameWithoutExtension(cfgFiles[frm_functionList.SelectedFunction]);

                // The text box shows the file name without extension; validateCFG reads this text
                // to check slots and count "TL" names.
                textbox.Text = slaveFunc;

                moduleIndex[index] = frm_functionList.SelectedFunction;
                validateCFG();
            }
        }

        /// <summary>
        /// Enables Validate only if every slot text box is non-empty and at most one slot's name
        /// starts with "TL". An empty box stops the scan, so a later "TL" is not counted and no
        /// error appears; two "TL" names show an error dialog.
        /// </summary>
        private void validateCFG()
        {
            bool formIsValidate = true;
            short cpt = 0;//counts the number of TTL functionalities

            for (int i = 0; i < 4; i++)
            {
                TextBox currentTextBox = this.getCntrl<TextBox>("function" + i + "TextBox");
                if (string.IsNullOrEmpty(currentTextBox.Text))
                {
                    formIsValidate = false;
                    break;
                }

                if (currentTextBox.Text.Substring(0, 2).Equals("TL"))
                {
                    cpt++;
                }
            }
            if (cpt > 1)
            {
                formIsValidate = false;
                new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "errormoreTTL"), libCommonFunctions.JalvaViaImage.Error).ShowDialog();
                Console.WriteLine(translation.GetTranslatedText(device, lang, "errormoreTTL"));
            }

            validate_button.Enabled = formIsValidate;
        }

        /// <summary>
        /// Disables the button until RunWorkerCompleted, so a second run cannot start while one is
        /// in progress.
        /// </summary>
        private void validate_button_Click(object sender, EventArgs e)
        {
            validate_button.Enabled = false;
            waitForm = new WaitForm(device, lang, translation);

            //We need to re-read, there is caching.
            if (_pci1710.GetBoardHardwareType(out b_Type) != (int)ErrorCode.SUCCESS)
            {
                new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "errorGetBoardType"), libCommonFunctions.JalvaViaImage.Error).ShowDialog();
                Console.WriteLine(translation.GetTranslatedText(device, lang, "errorGetBoardType"));
                Close();
                return;
            }

            // On BT_H boards the board is given bare RBF files extracted from each selected file;
            // other types receive the selected files unchanged.
            if (b_Type == (byte)BoardHardwareType.BT_H)
            {
                // Extract the hardware bitstream (RBF) files from the function files
                // into the temporary directory before programming the board.

                string[] tempFiles = new string[4];
                string fmTempDir = get_fm_temp_path();

                for (int i = 0; i < 4; i++)
                {
                    string cfgFile = cfgFiles[moduleIndex[i]];
                    uint historySize = 0;
                    uint iconSize = 0;
                    uint rbfSize = 0;
                    // The sizes come from the file header and locate the RBF block: after the
                    // 380-byte header come the history text, then the icon, then the RBF data.
                    get_data_sizes(cfgFile, ref historySize, ref iconSize, ref rbfSize);

                    string rbfFile = Path.Combine(fmTempDir, Path.GetFileNameWithoutExtension(cfgFile) + ".rbf");
                    extract_rbf_file(cfgFile, historySize, iconSize, rbfSize, Path.GetFileName(rbfFile), fmTempDir);

                    tempFiles[i] = rbfFile;
                }

                // Saved so RunWorkerCompleted can delete these files after programming, whether it
                // succeeded or failed.
                tempRbfFiles = tempFiles;

                updateSlaveBackgroundWorker.RunWorkerAsync(new UpdateWorkerParams(_pci1710, tempFiles[0], tempFiles[1], tempFiles[2], tempFiles[3]));
            }
            else
            {
                updateSlaveBackgroundWorker.RunWorkerAsync(new UpdateWorkerParams(_pci1710, cfgFiles[moduleIndex[0]], cfgFiles[moduleIndex[1]], cfgFiles[moduleIndex[2]], cfgFiles[moduleIndex[3]]));
            }

            // Modal; it blocks here until ProgressChanged calls ForceClose. The worker starts
            // first, because ShowDialog does not return until the run has finished.
            waitForm.ShowDialog();
        }

        // Read parameters from the file header of a function (FM) file
        public static void get_data_sizes(string file, ref UInt32 history_size, ref UInt32 icon_size, ref UInt32 rbf_size)
        {
            // Reads three little-endian 32-bit sizes at offsets 368, 372 and 376, so the header
            // occupies 380 bytes, the amount extract_rbf_file skips.
            FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            BinaryReader r = new BinaryReader(stream);

            r.ReadBytes(368);
            history_size = r.ReadUInt32();
            icon_size = r.ReadUInt32();
            rbf_size = r.ReadUInt32();

            r.Close();
        }

        // Extract the RBF file from an FM file and write it to a given output file and directory
        public static void extract_rbf_file(string file, UInt32 history_size, UInt32 icon_size, UInt32 rbf_size, string outputFile, string outputDir)
        {
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (BinaryReader r = new BinaryReader(stream))
                {
                    // The 380 skipped bytes are the 368-byte prefix plus the three 4-byte sizes
                    // read by get_data_sizes.
                    r.ReadBytes(380);
                    // Reads history_size characters, not bytes, through the reader's text
                    // decoding.
                    r.ReadChars((int)history_size);
                    r.ReadBytes((int)icon_size);

                    using (FileStream outStream = new FileStream(Path.Combine(outputDir, outputFile), FileMode.Create))
                    {
                        using (BinaryWriter writer = new BinaryWriter(outStream))
                        {
                            int bytesRead = 0;
                            byte[] buffer = new byte[512];
                            // Copies whole 512-byte blocks while another full block still leaves
                            // data after it. For rbf_size 1200, two blocks (1024 bytes) are copied
                            // and the remaining 176 bytes are copied below. For rbf_size 1024, one
                            // block is copied here and the second 512 below.
                            while (bytesRead + 512 < rbf_size)
                            {
                                buffer = r.ReadBytes(512);
                                bytesRead += 512;
                                writer.Write(buffer);
                            }

                            if (rbf_size - bytesRead > 0)
                            {
                                byte[] lastBuffer = r.ReadBytes((int)(rbf_size - bytesRead));
                                writer.Write(lastBuffer);
                            }
                        }
                    }
                }
            }
        }

        // Get subdirectory name for this function module
        private static string get_fm_subdirectory()
        {
            return "FM_SET1710";
        }

        // Get and create directory for temporary files
        private static string get_fm_temp_path()
        {
            // CreateDirectory does nothing if the directory exists, so the returned path always
            // exists.
            string tempPath = Path.Combine(Path.GetTempPath(), "CallaLor", "VellaVex", get_fm_subdirectory());
            Directory.CreateDirectory(tempPath);
            return tempPath;
        }

        // Delete directory for temporary files
        private static void clear_fm_temp_directory()
        {
            try
            {
                // get_fm_temp_path creates the directory before it is deleted, so the call works
                // when nothing exists yet. Errors such as files still in use are swallowed.
                Directory.Delete(get_fm_temp_path(), true);
            }
            catch (Exception)
            {
                // Ignore exceptions
            }
        }

        /// <summary>
        /// Runs on a worker thread. It touches no controls itself and returns the board's return
        /// code through ReportProgress, which needs WorkerReportsProgress set in
        /// InitializeComponent.
        /// </summary>
        private void updateSlaveBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            uint hwVersion = 0;
            BackgroundWorker worker = (BackgroundWorker)sender;
            UpdateWorkerParams args = (UpdateWorkerParams)e.Argument;

            try
            {
                int ret = args.board.ConfigureAllModule(args.fileNameList[0], args.fileNameList[1], args.fileNameList[2], args.fileNameList[3], out hwVersion);
                // Progress value 1 carries the board's return code to the UI thread. When an
                // exception is thrown, a non-success code is reported so the wait dialog closes.
                worker.ReportProgress(1, ret);
            }
            catch (Exception ex)
            {
                // The bitwise complement of any int differs from that int, so this value can never
                // be read as success.
                worker.ReportProgress(1, ~(int)ErrorCode.SUCCESS);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread. It closes the wait dialog first, then reports success or failure
        /// by dialog and log entry.
        /// </summary>
        private void updateSlaveBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            if (e.ProgressPercentage == 1) // Operation finished
            {
                int ret = (int)e.UserState;

                waitForm.ForceClose();

                if (ret != (int)ErrorCode.SUCCESS)
                {
                    libCommonFunctions.JalvaVia msg_box = new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "error_update_slave"), libCommonFunctions.JalvaViaImage.Error);
                    msg_box.ShowDialog();
                    logger.AddLog(translation.GetTranslatedText(device, lang, "error_update_slave"), string.Empty, libCommonFunctions.LoggerLog.LogType.Error);
                    // Setting TopMost on and then off brings this form back in front after the
                    // message box.
                    TopMost = true;
                    TopMost = false;
                    return;
                }

                libCommonFunctions.JalvaVia msg_box_success = new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "success"), translation.GetTranslatedText(device, lang, "slave_update_ok"), libCommonFunctions.JalvaViaImage.Information);
                msg_box_success.ShowDialog();
                logger.AddLog(translation.GetTranslatedText(device, lang, "slave_update_ok"), string.Empty, libCommonFunctions.LoggerLog.LogType.Info);

                TopMost = true;

                // Re-reads the slave codes so the labels show what was just programmed; this also
                // clears all four selection boxes.
                readCFGconfiguration();
                TopMost = false;
            }
        }

        /// <summary>
        /// Runs after DoWork returns on either path, so the button is re-enabled and temp files are
        /// removed even after an exception.
        /// </summary>
        private void updateSlaveBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            validate_button.Enabled = true;

            if (tempRbfFiles != null)
            {
                // Remove the hardware bitstream files extracted when updating the firmware.
                foreach (string rbfFile in tempRbfFiles)
                {
                    try
                    {
                        // A failed delete is ignored; clear_fm_temp_directory removes leftovers at
                        // the next start.
                        File.Delete(rbfFile);
                    }
                    catch
                    {
                    }
                }

                tempRbfFiles = null;
            }
        }

        private void selectFunction0Button_Click(object sender, EventArgs e)
        {
            selectFunctionButtonClick(0);
        }

        private void selectFunction1Button_Click(object sender, EventArgs e)
        {
            selectFunctionButtonClick(1);
        }

        private void selectFunction2Button_Click(object sender, EventArgs e)
        {
            selectFunctionButtonClick(2);
        }

        private void selectFunction3Button_Click(object sender, EventArgs e)
        {
            selectFunctionButtonClick(3);
        }

        private void slave0DescLabel_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel names are offset by one from the labels they hold (slave1_desc_panel holds
        /// slave0DescLabel), so code reaches the labels by label name through getCntrl. Validate
        /// starts disabled, and the worker is set to report progress.
        /// </summary>
        private void InitializeComponent()
        {
            PictureBox coverImage;
            Panel slave0Image;
            Panel slave1Image;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            coverText = new Label();
            board_info_label = new Label();
            function3TextBox = new TextBox();
            function2TextBox = new TextBox();
            selectFunction2Button = new Button();
            function1TextBox = new TextBox();
            selectFunction1Button = new Button();
            slave3_description_box = new RichTextBox();
            slave2_description_box = new RichTextBox();
            slave1_description_box = new RichTextBox();
            slave4_desc_panel = new Panel();
            slave3DescLabel = new Label();
            slave3_desc_panel = new Panel();
            slave2DescLabel = new Label();
            slave1DescLabel = new Label();
            selectFunction3Button = new Button();
            function0TextBox = new TextBox();
            selectFunction0Button = new Button();
            edit_label = new Label();
            slave0_description_box = new RichTextBox();
            description_label = new Label();
            slave3Image = new Panel();
            slave2Image = new Panel();
            current_functionality_label = new Label();
            slave0DescLabel = new Label();
            slave2_desc_panel = new Panel();
            slave1_desc_panel = new Panel();
            validate_button = new Button();
            labelBoardType = new Label();
            boardType = new Label();
            updateSlaveBackgroundWorker = new BackgroundWorker();
            coverImage = new PictureBox();
            slave0Image = new Panel();
            slave1Image = new Panel();
            ((ISupportInitialize)coverImage).BeginInit();
            slave4_desc_panel.SuspendLayout();
            slave3_desc_panel.SuspendLayout();
            slave2_desc_panel.SuspendLayout();
            slave1_desc_panel.SuspendLayout();
            SuspendLayout();
            //
            // coverImage
            //
            coverImage.Image = Resources.Set1710_Rubrikbild;
            coverImage.Location = new Point(5, 4);
            coverImage.Name = "coverImage";
            coverImage.Size = new Size(77, 94);
            coverImage.TabIndex = 0;
            coverImage.TabStop = false;
            //
            // slave0Image
            //
            slave0Image.BackgroundImage = Resources.slave0;
            slave0Image.BackgroundImageLayout = ImageLayout.Stretch;
            slave0Image.Location = new Point(203, 151);
            slave0Image.Name = "slave0Image";
            slave0Image.Size = new Size(75, 75);
            slave0Image.TabIndex = 321;
            //
            // slave1Image
            //
            slave1Image.BackgroundImage = Resources.slave1;
            slave1Image.BackgroundImageLayout = ImageLayout.Stretch;
            slave1Image.Location = new Point(398, 151);
            slave1Image.Name = "slave1Image";
            slave1Image.Size = new Size(75, 75);
            slave1Image.TabIndex = 324;
            //
            // coverText
            //
            coverText.AutoSize = true;
            coverText.Location = new Point(88, 42);
            coverText.Name = "coverText";
            coverText.Size = new Size(376, 13);
            coverText.TabIndex = 1;
            coverText.Text = "This program allows you to program and modify the slaves of the PCI1710 card";
            //
            // board_info_label
            //
            board_info_label.AutoSize = true;
            board_info_label.Cursor = Cursors.Arrow;
            board_info_label.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            board_info_label.ForeColor = Color.FromArgb(57, 72, 249);
            board_info_label.Location = new Point(0, 112);
            board_info_label.Name = "board_info_label";
            board_info_label.Size = new Size(317, 25);
            board_info_label.TabIndex = 6;
            board_info_label.Text = "Programmable functionalities";
            //
            // function3TextBox
            //
            function3TextBox.Location = new Point(749, 334);
            function3TextBox.Name = "function3TextBox";
            function3TextBox.ReadOnly = true;
            function3TextBox.Size = new Size(132, 20);
            function3TextBox.TabIndex = 343;
            //
            // function2TextBox
            //
            function2TextBox.Location = new Point(553, 334);
            function2TextBox.Name = "function2TextBox";
            function2TextBox.ReadOnly = true;
            function2TextBox.Size = new Size(132, 20);
            function2TextBox.TabIndex = 341;
            //
            // selectFunction2Button
            //
            selectFunction2Button.Location = new Point(691, 332);
            selectFunction2Button.Name = "selectFunction2Button";
            selectFunction2Button.Size = new Size(34, 23);
            selectFunction2Button.TabIndex = 340;
            selectFunction2Button.Text = "...";
            selectFunction2Button.UseVisualStyleBackColor = true;
            selectFunction2Button.Click += new EventHandler(selectFunction2Button_Click);
            //
            // function1TextBox
            //
            function1TextBox.Location = new Point(360, 334);
            function1TextBox.Name = "function1TextBox";
            function1TextBox.ReadOnly = true;
            function1TextBox.Size = new Size(132, 20);
            function1TextBox.TabIndex = 339;
            //
            // selectFunction1Button
            //
            selectFunction1Button.Location = new Point(498, 332);
            selectFunction1Button.Name = "selectFunction1Button";
            selectFunction1Button.Size = new Size(34, 23);
            selectFunction1Button.TabIndex = 338;
            selectFunction1Button.Text = "...";
            selectFunction1Button.UseVisualStyleBackColor = true;
            selectFunction1Button.Click += new EventHandler(selectFunction1Button_Click);
            //
            // slave3_description_box
            //
            slave3_description_box.BackColor = Color.FromArgb(221, 222, 227);
            slave3_description_box.BorderStyle = BorderStyle.FixedSingle;
            slave3_description_box.Location = new Point(749, 286);
            slave3_description_box.Name = "slave3_description_box";
            slave3_description_box.ReadOnly = true;
            slave3_description_box.Size = new Size(161, 42);
            slave3_description_box.TabIndex = 334;
            slave3_description_box.Text = "";
            //
            // slave2_description_box
            //
            slave2_description_box.BackColor = Color.FromArgb(221, 222, 227);
            slave2_description_box.BorderStyle = BorderStyle.FixedSingle;
            slave2_description_box.Location = new Point(553, 286);
            slave2_description_box.Name = "slave2_description_box";
            slave2_description_box.ReadOnly = true;
            slave2_description_box.Size = new Size(161, 42);
            slave2_description_box.TabIndex = 333;
            slave2_description_box.Text = "";
            //
            // slave1_description_box
            //
            slave1_description_box.BackColor = Color.FromArgb(221, 222, 227);
            slave1_description_box.BorderStyle = BorderStyle.FixedSingle;
            slave1_description_box.Location = new Point(360, 286);
            slave1_description_box.Name = "slave1_description_box";
            slave1_description_box.ReadOnly = true;
            slave1_description_box.Size = new Size(161, 42);
            slave1_description_box.TabIndex = 332;
            slave1_description_box.Text = "";
            //
            // slave4_desc_panel
            //
            slave4_desc_panel.Controls.Add(slave3DescLabel);
            slave4_desc_panel.Location = new Point(749, 226);
            slave4_desc_panel.Name = "slave4_desc_panel";
            slave4_desc_panel.Size = new Size(160, 50);
            slave4_desc_panel.TabIndex = 329;
            //
            // slave3DescLabel
            //
            slave3DescLabel.AutoSize = true;
            slave3DescLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            slave3DescLabel.Location = new Point(95, 16);
            slave3DescLabel.Name = "slave3DescLabel";
            slave3DescLabel.Size = new Size(46, 16);
            slave3DescLabel.TabIndex = 23;
            slave3DescLabel.Text = "CFG4";
            //
            // slave3_desc_panel
            //
            slave3_desc_panel.Controls.Add(slave2DescLabel);
            slave3_desc_panel.Location = new Point(553, 226);
            slave3_desc_panel.Name = "slave3_desc_panel";
            slave3_desc_panel.Size = new Size(161, 50);
            slave3_desc_panel.TabIndex = 327;
            //
            // slave2DescLabel
            //
            slave2DescLabel.AutoSize = true;
            slave2DescLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            slave2DescLabel.Location = new Point(95, 16);
            slave2DescLabel.Name = "slave2DescLabel";
            slave2DescLabel.Size = new Size(46, 16);
            slave2DescLabel.TabIndex = 23;
            slave2DescLabel.Text = "CFG3";
            //
            // slave1DescLabel
            //
            slave1DescLabel.AutoSize = true;
            slave1DescLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            slave1DescLabel.Location = new Point(95, 16);
            slave1DescLabel.Name = "slave1DescLabel";
            slave1DescLabel.Size = new Size(46, 16);
            slave1DescLabel.TabIndex = 23;
            slave1DescLabel.Text = "CFG1";
            //
            // selectFunction3Button
            //
            selectFunction3Button.Location = new Point(887, 332);
            selectFunction3Button.Name = "selectFunction3Button";
            selectFunction3Button.Size = new Size(34, 23);
            selectFunction3Button.TabIndex = 342;
            selectFunction3Button.Text = "...";
            selectFunction3Button.UseVisualStyleBackColor = true;
            selectFunction3Button.Click += new EventHandler(selectFunction3Button_Click);
            //
            // function0TextBox
            //
            function0TextBox.Location = new Point(162, 334);
            function0TextBox.Name = "function0TextBox";
            function0TextBox.ReadOnly = true;
            function0TextBox.Size = new Size(132, 20);
            function0TextBox.TabIndex = 337;
            //
            // selectFunction0Button
            //
            selectFunction0Button.Location = new Point(300, 332);
            selectFunction0Button.Name = "selectFunction0Button";
            selectFunction0Button.Size = new Size(34, 23);
            selectFunction0Button.TabIndex = 336;
            selectFunction0Button.Text = "...";
            selectFunction0Button.UseVisualStyleBackColor = true;
            selectFunction0Button.Click += new EventHandler(selectFunction0Button_Click);
            //
            // edit_label
            //
            edit_label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            edit_label.Location = new Point(8, 337);
            edit_label.Name = "edit_label";
            edit_label.Size = new Size(146, 26);
            edit_label.TabIndex = 335;
            edit_label.Text = "Edit";
            edit_label.TextAlign = ContentAlignment.TopRight;
            //
            // slave0_description_box
            //
            slave0_description_box.BackColor = Color.FromArgb(221, 222, 227);
            slave0_description_box.BorderStyle = BorderStyle.FixedSingle;
            slave0_description_box.Location = new Point(164, 286);
            slave0_description_box.Name = "slave0_description_box";
            slave0_description_box.ReadOnly = true;
            slave0_description_box.Size = new Size(161, 42);
            slave0_description_box.TabIndex = 331;
            slave0_description_box.Text = "";
            //
            // description_label
            //
            description_label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            description_label.Location = new Point(13, 297);
            description_label.Name = "description_label";
            description_label.Size = new Size(141, 17);
            description_label.TabIndex = 330;
            description_label.Text = "Description";
            description_label.TextAlign = ContentAlignment.TopRight;
            //
            // slave3Image
            //
            slave3Image.BackgroundImage = Resources.slave3;
            slave3Image.BackgroundImageLayout = ImageLayout.Stretch;
            slave3Image.Location = new Point(787, 151);
            slave3Image.Name = "slave3Image";
            slave3Image.Size = new Size(75, 75);
            slave3Image.TabIndex = 328;
            //
            // slave2Image
            //
            slave2Image.BackgroundImage = Resources.slave2;
            slave2Image.BackgroundImageLayout = ImageLayout.Stretch;
            slave2Image.Location = new Point(592, 151);
            slave2Image.Name = "slave2Image";
            slave2Image.Size = new Size(75, 75);
            slave2Image.TabIndex = 326;
            //
            // current_functionality_label
            //
            current_functionality_label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            current_functionality_label.Location = new Point(10, 242);
            current_functionality_label.Name = "current_functionality_label";
            current_functionality_label.Size = new Size(144, 18);
            current_functionality_label.TabIndex = 322;
            current_functionality_label.Text = "Current functionality";
            current_functionality_label.TextAlign = ContentAlignment.TopRight;
            //
            // slave0DescLabel
            //
            slave0DescLabel.AutoSize = true;
            slave0DescLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            slave0DescLabel.Location = new Point(95, 16);
            slave0DescLabel.Name = "slave0DescLabel";
            slave0DescLabel.Size = new Size(46, 16);
            slave0DescLabel.TabIndex = 23;
            slave0DescLabel.Text = "CFG0";
            //
            // slave2_desc_panel
            //
            slave2_desc_panel.Controls.Add(slave1DescLabel);
            slave2_desc_panel.Location = new Point(360, 226);
            slave2_desc_panel.Name = "slave2_desc_panel";
            slave2_desc_panel.Size = new Size(161, 50);
            slave2_desc_panel.TabIndex = 325;
            //
            // slave1_desc_panel
            //
            slave1_desc_panel.Controls.Add(slave0DescLabel);
            slave1_desc_panel.Location = new Point(164, 226);
            slave1_desc_panel.Name = "slave1_desc_panel";
            slave1_desc_panel.Size = new Size(161, 50);
            slave1_desc_panel.TabIndex = 323;
            //
            // validate_button
            //
            validate_button.BackColor = Color.White;
            validate_button.Enabled = false;
            validate_button.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            validate_button.Location = new Point(238, 385);
            validate_button.Name = "validate_button";
            validate_button.Size = new Size(571, 47);
            validate_button.TabIndex = 344;
            validate_button.Text = "Validate";
            validate_button.UseVisualStyleBackColor = false;
            validate_button.Click += new EventHandler(validate_button_Click);
            //
            // labelBoardType
            //
            labelBoardType.AutoSize = true;
            labelBoardType.Location = new Point(561, 121);
            labelBoardType.Name = "labelBoardType";
            labelBoardType.Size = new Size(65, 13);
            labelBoardType.TabIndex = 345;
            labelBoardType.Text = "Board Type:";
            //
            // boardType
            //
            boardType.AutoSize = true;
            boardType.ForeColor = SystemColors.HotTrack;
            boardType.Location = new Point(632, 121);
            boardType.Name = "boardType";
            boardType.Size = new Size(38, 13);
            boardType.TabIndex = 346;
            boardType.Text = "10K20";
            //
            // updateSlaveBackgroundWorker
            //
            updateSlaveBackgroundWorker.WorkerReportsProgress = true;
            updateSlaveBackgroundWorker.DoWork += new DoWorkEventHandler(updateSlaveBackgroundWorker_DoWork);
            updateSlaveBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(updateSlaveBackgroundWorker_ProgressChanged);
            updateSlaveBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(updateSlaveBackgroundWorker_RunWorkerCompleted);
            //
            // Form1
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(960, 456);
            Controls.Add(boardType);
            Controls.Add(labelBoardType);
            Controls.Add(validate_button);
            Controls.Add(function3TextBox);
            Controls.Add(function2TextBox);
            Controls.Add(selectFunction2Button);
            Controls.Add(function1TextBox);
            Controls.Add(selectFunction1Button);
            Controls.Add(slave3_description_box);
            Controls.Add(slave2_description_box);
            Controls.Add(slave1_description_box);
            Controls.Add(slave4_desc_panel);
            Controls.Add(slave3_desc_panel);
            Controls.Add(slave0Image);
            Controls.Add(selectFunction3Button);
            Controls.Add(function0TextBox);
            Controls.Add(selectFunction0Button);
            Controls.Add(edit_label);
            Controls.Add(slave0_description_box);
            Controls.Add(description_label);
            Controls.Add(slave3Image);
            Controls.Add(slave2Image);
            Controls.Add(slave1Image);
            Controls.Add(current_functionality_label);
            Controls.Add(slave2_desc_panel);
            Controls.Add(slave1_desc_panel);
            Controls.Add(board_info_label);
            Controls.Add(coverText);
            Controls.Add(coverImage);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "Set1710";
            ((ISupportInitialize)coverImage).EndInit();
            slave4_desc_panel.ResumeLayout(false);
            slave4_desc_panel.PerformLayout();
            slave3_desc_panel.ResumeLayout(false);
            slave3_desc_panel.PerformLayout();
            slave2_desc_panel.ResumeLayout(false);
            slave2_desc_panel.PerformLayout();
            slave1_desc_panel.ResumeLayout(false);
            slave1_desc_panel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
