/*
 * Drives transducer calibration on one PCI3701 board from a single window. The constructor checks
 * the required files, opens two transducer databases, opens the board and reads its channel count,
 * then fills the transducer list from the board. Each transducer's name, impedance and type are
 * looked up first in adDatabase and then in customerDatabase. Start sends the chosen transducer,
 * channels, impedance and position to the board, then starts a timer whose ticks poll the board's
 * calibration step and redraw the step text, the Next button and a live value. Stop halts the
 * timer and hands the break to a background worker that polls until the board reports no
 * calibration or an error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Main class form, it contains everything
/// </summary>
namespace VellaVex
{
    /// <summary>
    /// Class containing the necessary codes to calibrate the sensors.
    /// </summary>
    public partial class Form1 : Form
    {
        #region Private variables
        /// <summary>
        /// Holds the result of the required-file check made in the constructor; false makes the
        /// constructor close the form before any database or board is opened.
        /// </summary>
        bool runningState = true;
        private IntPtr autoRefreshPointer = IntPtr.Zero;

        // Database of the board
        libCommonFunctions.FileDatabase adDatabase;
        /// <summary>
        /// Fallback transducer database, consulted only when adDatabase returns null for a name or
        /// type, or a negative impedance, for a transducer index.
        /// </summary>
        libCommonFunctions.FileDatabase customerDatabase;
        /// <summary>
        /// One record per entry of transducerTypeComboBox, in the same order, so the combo's
        /// SelectedIndex also indexes this list.
        /// </summary>
        List<libCommonFunctions.BoardDatabaseRecord> boardDatabase;

        // Common variables
        private string currPath;
        /// <summary>
        /// Board number taken from device["board_index"], or 0 when that key is absent; passed to
        /// OpenBoard.
        /// </summary>
        private int boardIndex;
        /// <summary>
        /// Count of transducer channels reported by the board; channels 0 to 7 go to the first
        /// channel list and higher ones to the second.
        /// </summary>
        private int channelNumber;
        /// <summary>
        /// Board handle opened in InitialiseBoardInformation and used by every calibration call,
        /// including the stop worker, which receives it as its argument.
        /// </summary>
        private PCI3701_NET.PCI3701 pci3701;
        private libCommonFunctions.Translation translation;
        private Hashtable lang;
        private Hashtable device;
        private libCommonFunctions.Logger logger;
        private System.ComponentModel.BackgroundWorker bgWorker;

        // Calibration variables
        private byte channelgroup0;
        /// <summary>
        /// Channel sent as the second group: the second list's selected index plus 8, so entry "9"
        /// (index 0) becomes 8; 0 when the second list is disabled.
        /// </summary>
        private byte channelgroup1;
        /// <summary>
        /// Position read from the numeric box at start, passed to CalibrationStart and shown in the
        /// text of the user-positioning steps.
        /// </summary>
        private double calibPosition;
        /// <summary>
        /// Measuring range of the transducer chosen at start; the timer uses it to turn raw
        /// readings into millimetres.
        /// </summary>
        private double range;

        /// <summary>
        /// Calibration steps but in a readable form
        /// </summary>
        private enum CALIBRATION_STEPS
        {
            /// <summary>
            /// Values match the step numbers returned by CalibrationGetCurrentStatus, and each
            /// number also forms the translation key "calibstep_" plus the number, so renumbering
            /// changes both the step mapping and the displayed texts.
            /// </summary>
            CALIBRATION_NONE = 0,
            CALIBRATION_SC_DIAG = 1,
            CALIBRATION_INITIALISATION = 2,
            CALIBRATION_INIT_PRIMARY_GROUP_0 = 3,
            CALIBRATION_FEEDBACK_OFFSET_GROUP_0 = 4,
            CALIBRATION_FEEDBACK_GAIN_COARSE_GROUP_0 = 5,
            CALIBRATION_FEEDBACK_GAIN_FINE_GROUP_0 = 6,
            CALIBRATION_WAITING_0 = 7,
            CALIBRATION_SECONDARY_OFFSET = 8,
            /// <summary>
            /// A step where the board waits for the operator: the timer shows the Next button, and
            /// next_button_Click advances the board.
            /// </summary>
            CALIBRATION_WAITING_USER_POSITION_GROUP_0 = 9,
            CALIBRATION_SECONDARY_GAIN_COARSE_GROUP_0 = 10,
            CALIBRATION_SECONDARY_GAIN_FINE_GROUP_0 = 11,
            CALIBRATION_INIT_PRIMARY_GROUP_1 = 12,
            CALIBRATION_FEEDBACK_OFFSET_GROUP_1 = 13,
            CALIBRATION_FEEDBACK_GAIN_COARSE_GROUP_1 = 14,
            CALIBRATION_FEEDBACK_GAIN_FINE_GROUP_1 = 15,
            CALIBRATION_WAITING_USER_POSITION_GROUP_1 = 16,
            CALIBRATION_SECONDARY_GAIN_COARSE_GROUP_1 = 17,
            CALIBRATION_SECONDARY_GAIN_FINE_GROUP_1 = 18,
            /// <summary>
            /// Also shown with the Next button, but its text is used without a channel or position
            /// argument.
            /// </summary>
            CALIBRATION_WAIT_ONLY_ONE_TRANSDUCER = 19,
            CALIBRATION_PRIMARY_DIAG = 20,
            CALIBRATION_SAVING_DATA = 21,
            /// <summary>
            /// FINISHED and NONE both end the timer's polling and re-enable Start; NONE is also the
            /// state the stop worker waits for.
            /// </summary>
            CALIBRATION_FINISHED = 22,
            /// <summary>
            /// ERROR ends polling; its two additional status words carry the status and the error
            /// code shown to the user.
            /// </summary>
            CALIBRATION_ERROR = 23,
            CALIBRATION_BREAK = 24,
            /// <summary>
            /// A waiting step shown with the Next button, the first group's channel and a
            /// millimetre reading.
            /// </summary>
            CALIBRATION_REACH_0 = 25
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Class constructor, displays and initialises the graphic components of the panel.
        /// </summary>
        /// <param name="device">Board information (index, port,...).</param>
        public Form1(Hashtable device)
        {
            // Designer controls must exist before the later steps fill the lists and set texts.
            InitializeComponent();

            // Initialise variables
            this.currPath = AppDomain.CurrentDomain.BaseDirectory;
            translation = new libCommonFunctions.Translation();
            // Languages are loaded before the file check because areAllRequiredFilesPresent logs
            // through translation and lang.
            lang = translation.LoadLanguages(device);
            this.device = device;
            this.boardIndex = device["board_index"] != null ? Convert.ToInt32(device["board_index"]) : 0;
            logger = libCommonFunctions.Logger.Instance;

            // Stops before opening any database when a language or database file is missing; each
            // missing file has already been logged.
            runningState = areAllRequiredFilesPresent();
            if (runningState == false)
            {
                Close();
                return;
            }

            // Open transducer databases
            try
            {
                // A failure opening this database shows a stop message and closes the form, so the
                // board is never opened.
                adDatabase = new libCommonFunctions.FileDatabase(currPath + "/Database/VELVANO_DATA_PCI3701_Transducers.conf");
            }
            catch (Exception)
            {
                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia(
                    translation.GetTranslatedText(device, lang, "error"),
                    "Cannot open the CALLALOR transducer database.",
                    libCommonFunctions.JalvaViaImage.Stop);
                messageBox.ShowDialog();
                Close();
                return;
            }
            try
            {
                // Handled like the first database; both must open, since every lookup falls back
                // from the first to this one.
                customerDatabase = new libCommonFunctions.FileDatabase(currPath + "/Database/Customer_PCI3701_Transducers.conf");
            }
            catch (Exception)
            {
                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia(
                    translation.GetTranslatedText(device, lang, "error"),
                    "Cannot open the customer transducer database.",
                    libCommonFunctions.JalvaViaImage.Stop);
                messageBox.ShowDialog();
                Close();
                return;
            }

            // The board must be open before the transducer list is read, because
            // UpdateTransducerTypeComboBox calls the board handle.
            if (InitialiseBoardInformation() != 0)
            {
                Close();
                return;
            }

            // Selecting the first entry here fires transducerTypeComboBox_SelectedIndexChanged,
            // which reads boardDatabase and both databases, so all of them are ready by this
            // point.
            UpdateTransducerTypeComboBox();

            // Initialise graphic elements
            InitialiseGraphicComponents();
        }

        /// <summary>
        /// Gets the transducers available on the board and updates the list.
        /// </summary>
        private void UpdateTransducerTypeComboBox()
        {
            // The buffer size and the 255 passed as its length must agree; the board writes
            // transducer indexes into it and reports how many are valid.
            byte[] transducerIndexes = new byte[255];
            byte nbValidTransducers = 0;
            int ret = 0;

            transducerTypeComboBox.Items.Clear();
            // Rebuilt together with the combo items so that both keep the same order.
            boardDatabase = new List<libCommonFunctions.BoardDatabaseRecord>();

            ret = pci3701.GetAvailableTransducerTypes(transducerIndexes, 255, out nbValidTransducers);
            if (ret != 0)
            {
                MessageBox.Show("Cannot get the available transducer types. Error code: " + ret.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // A byte counter suffices because nbValidTransducers is a byte, so the last index
            // reached is 254 at most.
            for (byte index = 0; index < nbValidTransducers; index++)
            {
                string transducerName = String.Empty;
                Double impedance = 0;
                Double range = 0;
                Double defaultFeedback = 0;
                Double defaultSampling = 0;
                byte calibrationState = 0;

                ret = pci3701.TransducerDatabaseReadTransducerInfo(transducerIndexes[index], out impedance, out range,
                    out defaultFeedback, out defaultSampling, out calibrationState);
                // A transducer whose information cannot be read is reported and left out of both
                // the list and boardDatabase, which keeps their positions aligned.
                if (ret != 0)
                {
                    MessageBox.Show("Cannot get information concerning transducer of index " + transducerIndexes[index].ToString() +
                        ". Error code: " + ret.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Name lookup falls back from adDatabase to the customer database, then to
                    // "Unknown", so a missing name never drops the entry.
                    transducerName = adDatabase.GetTransducerNameByIndex(transducerIndexes[index]);
                    if (transducerName == null)
                    {
                        transducerName = customerDatabase.GetTransducerNameByIndex(transducerIndexes[index]);
                        if (transducerName == null)
                        {
                            transducerName = "Unknown";
                        }
                    }

                    // The index is zero-padded to three digits, e.g. index 7 named X is listed as
                    // "007 X".
                    transducerTypeComboBox.Items.Add(string.Format("{0:000}", transducerIndexes[index]) + " " + transducerName);
                    boardDatabase.Add(new libCommonFunctions.BoardDatabaseRecord(transducerName, transducerIndexes[index], impedance,
                        range, defaultFeedback, defaultSampling, calibrationState));
                }
            }

            // Selecting an entry fires the handler that fills the information box; with no entries
            // nothing is selected, and Start then does nothing.
            if (transducerTypeComboBox.Items.Count > 0)
                transducerTypeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Set the initial board configuration.
        /// </summary>
        /// <returns>0 on success, a negative value on error.</returns>
        public int InitialiseBoardInformation()
        {
            byte numberOfTransducerChannels = 0;

            // Open board
            pci3701 = PCI3701_NET.PCI3701.OpenBoard(boardIndex);
            // A null handle means the board could not be opened; the error is logged and -1 is
            // returned, and the constructor then closes the form.
            if (pci3701 == null)
            {
                logger.AddLog(translation.GetTranslatedText(device, lang, "cannot_open_driver"), string.Empty, libCommonFunctions.LoggerLog.LogType.Error);
                return -1;
            }

            // A nonzero driver return gives -2; the channel count is stored only on success.
            if (pci3701.GetNumberOfTransducerChannels(out numberOfTransducerChannels) != 0)
            {
                logger.AddLog(translation.GetTranslatedText(device, lang, "cannot_get_transducer_number"), string.Empty, libCommonFunctions.LoggerLog.LogType.Error);
                return -2;
            }

            channelNumber = numberOfTransducerChannels;

            return 0;
        }

        /// <summary>
        /// Initialise graphic parts of the component.
        /// </summary>
        public void InitialiseGraphicComponents()
        {
            // --------------------
            // Initialise text
            // --------------------
            this.Text = translation.GetTranslatedText(device, lang, "Title");
            // Each label and button text is replaced by its translation, overriding the designer
            // texts.
            this.description_label.Text = translation.GetTranslatedText(device, lang, "description_label");
            this.configuration_group.Text = translation.GetTranslatedText(device, lang, "configuration_group");
            this.transducer_label.Text = translation.GetTranslatedText(device, lang, "transducer_label");
            this.position_label.Text = translation.GetTranslatedText(device, lang, "position_label");
            this.channels_label.Text = translation.GetTranslatedText(device, lang, "channels_label");
            this.current_step_label.Text = translation.GetTranslatedText(device, lang, "current_step_label");
            this.current_value_label.Text = translation.GetTranslatedText(device, lang, "current_value_label");
            this.startButton.Text = translation.GetTranslatedText(device, lang, "start_button");
            this.nextStepButton.Text = translation.GetTranslatedText(device, lang, "next_button");

            // --------------------
            // Fill channels
            // --------------------
            for (int activeChannel = 0; activeChannel < channelNumber; activeChannel++)
            {
                // For example, 12 channels give "1" to "8" in the first list and "9" to "12" in
                // the second; 8 or fewer leave the second list empty.
                if (activeChannel < 8)
                    channel1ComboBox.Items.Add((activeChannel + 1).ToString());
                else
                    channel2ComboBox.Items.Add((activeChannel + 1).ToString());
            }
            if (channel1ComboBox.Items.Count > 0)
                channel1ComboBox.SelectedIndex = 0;
            // With no second-group channels the list is disabled, and start_button_Click reads
            // that to send 0 as the second group.
            if (channel2ComboBox.Items.Count > 0)
                channel2ComboBox.SelectedIndex = 0;
            else
                channel2ComboBox.Enabled = false; // Disable because there are no items inside.

            // Applies the pending layout after the texts and lists changed.
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Calibration codes
        /// <summary>
        /// Starts the calibration process.
        /// </summary>
        private void start_button_Click(object sender, EventArgs e)
        {
            // No selection means the board list is empty, so nothing is started.
            if (transducerTypeComboBox.SelectedIndex < 0)
                return;

            int ret = 0;
            double impedance = 0;

            // Board transducer index of the selected record; it keys the database lookups below
            // and is sent to CalibrationStart.
            byte index = boardDatabase[transducerTypeComboBox.SelectedIndex].Index;

            string transducerType = null;
            byte transducerTypeByte = 0;

            // A negative impedance means the index is not in that database, so the customer one is
            // tried next; failure in both aborts before the board is touched.
            impedance = adDatabase.GetImpedanceByIndex(index);
            if (impedance < 0)
            {
                impedance = customerDatabase.GetImpedanceByIndex(index);
                if (impedance < 0)
                {
                    String message = "Cannot find a valid impedance value.";

                    libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia(
                            translation.GetTranslatedText(device, lang, "Title"), message,
                            libCommonFunctions.JalvaViaImage.Stop);
                    messageBox.ShowDialog();

                    return;
                }
            }

            // The type falls back the same way, and null from both databases aborts the start.
            transducerType = adDatabase.GetTransducerTypeByIndex(index);
            if (transducerType == null)
            {
                transducerType = customerDatabase.GetTransducerTypeByIndex(index);
                if (transducerType == null)
                {
                    String message = "Cannot find a valid transducer type value.";

                    libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia(
                            translation.GetTranslatedText(device, lang, "Title"), message,
                            libCommonFunctions.JalvaViaImage.Stop);
                    messageBox.ShowDialog();

                    return;
                }
            }

            // Only the exact text "HB" gives type 0; any other type string gives 1.
            if (transducerType == "HB")
                transducerTypeByte = 0;
            else
                transducerTypeByte = 1;

            // The first group is the list's zero-based index; the list starts at entry "1" for
            // index 0.
            channelgroup0 = (byte)channel1ComboBox.SelectedIndex;
            // In the second list index 0 shows "9", so adding 8 puts it in the same zero-based
            // numbering as the first group.
            channelgroup1 = channel2ComboBox.Enabled ? (byte)(channel2ComboBox.SelectedIndex + 8) : (byte)0;
            
            // Kept in a field because the timer shows it in the positioning step text.
            calibPosition = Convert.ToDouble(calibrationPositionNumericUpDown.Value);

            // Kept for the timer's millimetre conversion throughout the run.
            range = boardDatabase[transducerTypeComboBox.SelectedIndex].Range;

            // Impedance is divided by 1000 and truncated toward zero by the cast, e.g. 2500
            // becomes 2.
            ret = pci3701.CalibrationStart(index, channelgroup0, channelgroup1, (uint)(impedance/1000), calibPosition, transducerTypeByte);
            // On failure the timer is not started and the buttons stay as they were.
            if(ret != 0)
            {
                String message = "Cannot start the calibration: " + ret.ToString();
                
                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia(
                        translation.GetTranslatedText(device, lang, "Title"), message,
                        libCommonFunctions.JalvaViaImage.Stop);
                messageBox.ShowDialog();

                return;
            }
            // Polling starts only after the board accepted the start; while the timer runs,
            // Form1_FormClosing refuses to close the form.
            displayCalibrationTimer.Start();
            startButton.Enabled = false;
            stopButton.Enabled = true;
        }

        /// <summary>
        /// Goes to the next step of the calibration process.
        /// </summary>
        private void next_button_Click(object sender, EventArgs e)
        {
            // Hidden at once so that one click sends a single step request; the timer shows it
            // again when the board next waits for the operator.
            nextStepButton.Visible = false;
            pci3701.CalibrationNextStep();
        }

        /// <summary>
        /// Checks the presence of the required files for the service to work properly.
        /// </summary>
        public Boolean areAllRequiredFilesPresent()
        {
            // Every missing file is logged, not only the first, before false is returned.
            Boolean filesPresent = true;

            string[] requiredFiles =
            {
                "\\Lang\\WF_PCI3701_Calibration.lang",
                "\\Database\\VELVANO_DATA_PCI3701_Transducers.conf",
                "\\Database\\Customer_PCI3701_Transducers.conf"
            };

            for (int i = 0; i < requiredFiles.Length; i++)
            {
                // Each path is built from currPath, the application base directory.
                if (!File.Exists(currPath + "\\" + requiredFiles[i]))
                {
                    // The logged path uses forward slashes.
                    logger.AddLog(translation.GetTranslatedText(device, lang, "file_not_found"), (currPath + "\\" + requiredFiles[i]).Replace("\\", "/"), libCommonFunctions.LoggerLog.LogType.Error);
                    filesPresent = false;
                }
            }

            return filesPresent;
        }

        /// <summary>
        /// Event fired on the panel's form closing to verify if the closing process isn't forbidden.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If running, prevent closing
            if (displayCalibrationTimer.Enabled)
            {
                // Closing is cancelled while the calibration is followed. The user is told to stop
                // the calibration first.
                e.Cancel = true;
                // The form stays open after this message; Stop halts the timer, after which
                // closing goes through.
                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia(
                        translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "stopBeforeClosing"),
                        libCommonFunctions.JalvaViaImage.Question);
                messageBox.ShowDialog();
                return;
            }
        }
        #endregion

        #region Graphic codes
        /// <summary>
        /// When the transducer is changed, new informations are displayed
        /// </summary>
        private void transducerTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the -1 index the combo reports when nothing is selected.
            if (transducerTypeComboBox.SelectedIndex < 0)
                return;

            Double measuringRange = boardDatabase[transducerTypeComboBox.SelectedIndex].Range;
            // The suggested position is half the measuring range, e.g. a 4 mm range gives 2.000.
            this.calibrationPositionNumericUpDown.Value = (decimal)(double)(measuringRange / 2);

            double impedance = 0;
            byte index = boardDatabase[transducerTypeComboBox.SelectedIndex].Index;
            string transducerType = null;
            string calibrationState = "Not calibrated";

            // Same fallback order as start_button_Click, but missing values are shown as 0 Ohm and
            // "Unknown" instead of stopping.
            impedance = adDatabase.GetImpedanceByIndex(index);
            if (impedance < 0)
            {
                impedance = customerDatabase.GetImpedanceByIndex(index);
                if (impedance < 0)
                {
                    impedance = 0;
                }
            }

            transducerType = adDatabase.GetTransducerTypeByIndex(index);
            if (transducerType == null)
            {
                transducerType = customerDatabase.GetTransducerTypeByIndex(index);
                if (transducerType == null)
                {
                    transducerType = "Unknown";
                }
            }

            // Any nonzero state the board reported for this transducer is shown as calibrated.
            if (boardDatabase[transducerTypeComboBox.SelectedIndex].CalibrationState != 0)
                calibrationState = "Calibrated";

            rangeValueTextBox.Text = string.Format("{0:0.000} mm", measuringRange);
            // Impedance is truncated to whole ohms for display.
            impedanceValueTextBox.Text = string.Format("{0} Ohm", (int)impedance);
            typeValueTextBox.Text = transducerType;
            calibrationStateValueTextBox.Text = calibrationState;
        }

        /// <summary>
        /// Stops the calibration.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            // Disabled first so that a second click cannot start the already busy worker again.
            stopButton.Enabled = false;
            // Stopping the timer keeps ticks from polling the board alongside the worker, and it
            // also allows the form to close.
            displayCalibrationTimer.Stop();
            mainProgressBar.Visible = true;
            // The board handle is passed as the argument, and DoWork uses it on the worker thread.
            stopCalibrationBackgroundWorker.RunWorkerAsync(pci3701);
        }

        /// <summary>
        /// Refreshes the information displayed about the calibration process.
        /// </summary>
        private void displayCalibrationTimer_Tick(object sender, EventArgs e)
        {
            uint calibrationStep = 0;
            uint[] additionalInfo = new uint[2];
            double value;

            // Fills the step number and two status words that both switches below read; the
            // designer sets no interval, so the timer ticks at the WinForms default of 100 ms.
            pci3701.CalibrationGetCurrentStatus(out calibrationStep, additionalInfo);

            uint st = calibrationStep;
            // This switch sets the step text and chooses between the Next button and the progress
            // bar. The second switch sets the value text and handles errors; it runs afterwards,
            // so its error text replaces the one set here.
            switch((CALIBRATION_STEPS)st)
            {
                case CALIBRATION_STEPS.CALIBRATION_WAITING_0:
                    this.currentStepValueLabel.Text = String.Format(translation.GetTranslatedText(device, lang, "calibstep_" + calibrationStep.ToString()), channelgroup0);
                    mainProgressBar.Visible = false;
                    nextStepButton.Visible = false;
                    break;
                case CALIBRATION_STEPS.CALIBRATION_REACH_0:
                    // The channel is shown one-based, e.g. channelgroup0 of 0 is shown as 1.
                    this.currentStepValueLabel.Text = String.Format(translation.GetTranslatedText(device, lang, "calibstep_" + calibrationStep.ToString()), channelgroup0+1);
                    nextStepButton.Visible = true;
                    break;
                case CALIBRATION_STEPS.CALIBRATION_WAITING_USER_POSITION_GROUP_0:
                case CALIBRATION_STEPS.CALIBRATION_WAITING_USER_POSITION_GROUP_1:
                    // Chooses which group's channel is shown, one-based, e.g. channelgroup1 of 8
                    // is shown as 9; calibPosition is the second format argument.
                    byte activePrimaryGroup = st == (uint)CALIBRATION_STEPS.CALIBRATION_WAITING_USER_POSITION_GROUP_0
                        ? (byte)(channelgroup0 + 1) : (byte)(channelgroup1 + 1);
                    this.currentStepValueLabel.Text = String.Format(translation.GetTranslatedText(device, lang, 
                        "calibstep_" + calibrationStep.ToString()), activePrimaryGroup, calibPosition);
                    nextStepButton.Visible = true;
                    mainProgressBar.Visible = false;
                    break;
                case CALIBRATION_STEPS.CALIBRATION_WAIT_ONLY_ONE_TRANSDUCER:
                    this.currentStepValueLabel.Text = translation.GetTranslatedText(device, lang, "calibstep_" + calibrationStep.ToString());
                    nextStepButton.Visible = true;
                    mainProgressBar.Visible = false;
                    break;
                // Both steps end the run: polling stops and Start is enabled again.
                case CALIBRATION_STEPS.CALIBRATION_FINISHED:
                case CALIBRATION_STEPS.CALIBRATION_NONE:
                    this.currentStepValueLabel.Text = translation.GetTranslatedText(device, lang, "calibstep_" + calibrationStep.ToString());
                    displayCalibrationTimer.Stop();
                    startButton.Enabled = true;
                    stopButton.Enabled = false;
                    mainProgressBar.Visible = false;
                    break;
                // Any other step, including ERROR before the second switch replaces its text,
                // shows its translated text with the busy bar.
                default:
                    this.currentStepValueLabel.Text = translation.GetTranslatedText(device, lang, "calibstep_" + calibrationStep.ToString());
                    nextStepButton.Visible = false;
                    mainProgressBar.Visible = true;
                    break;
            }

            switch((CALIBRATION_STEPS)st)
            {
                // Feedback steps show a voltage. Both status words are subtracted from 65535, the
                // sign is dropped and the result is scaled by the constant. For example, words
                // 30000 and 40000 give 65535 - 70000 = -4465, then 4465 times the constant.
                case CALIBRATION_STEPS.CALIBRATION_FEEDBACK_OFFSET_GROUP_0:
                case CALIBRATION_STEPS.CALIBRATION_FEEDBACK_GAIN_COARSE_GROUP_0:
                case CALIBRATION_STEPS.CALIBRATION_FEEDBACK_GAIN_FINE_GROUP_0:
                case CALIBRATION_STEPS.CALIBRATION_FEEDBACK_OFFSET_GROUP_1:
                case CALIBRATION_STEPS.CALIBRATION_FEEDBACK_GAIN_COARSE_GROUP_1:
                case CALIBRATION_STEPS.CALIBRATION_FEEDBACK_GAIN_FINE_GROUP_1:
                    value = 65535.0 - additionalInfo[0] - additionalInfo[1];
                    if (value < 0)
                    {
                        value = -value;
                    }
                    value *= 4.272526131074998E-005;
                    currentValueLabel.Text = String.Format("{0:0.000000} V", value);
                    break;
                // These steps map the first status word linearly onto -range to +range mm: 0 gives
                // -range and 65535 gives +range. With range 2, a word of 49151 gives about 4 *
                // 0.75 - 2 = 1.0 mm.
                case CALIBRATION_STEPS.CALIBRATION_WAITING_0:
                case CALIBRATION_STEPS.CALIBRATION_SECONDARY_OFFSET:
                case CALIBRATION_STEPS.CALIBRATION_WAITING_USER_POSITION_GROUP_0:
                case CALIBRATION_STEPS.CALIBRATION_SECONDARY_GAIN_COARSE_GROUP_0:
                case CALIBRATION_STEPS.CALIBRATION_SECONDARY_GAIN_FINE_GROUP_0:
                case CALIBRATION_STEPS.CALIBRATION_WAITING_USER_POSITION_GROUP_1:
                case CALIBRATION_STEPS.CALIBRATION_SECONDARY_GAIN_COARSE_GROUP_1:
                case CALIBRATION_STEPS.CALIBRATION_SECONDARY_GAIN_FINE_GROUP_1:
                case CALIBRATION_STEPS.CALIBRATION_REACH_0:
                    value = range * 2.0 * ((double)additionalInfo[0] / 65535.0) - range;
                    currentValueLabel.Text = String.Format("{0:0.000000} mm", value);
                    break;
                // Status 1 with code 4 selects the translated short-circuit text. Otherwise the
                // status and the text of a key built from "error_code" and the code are appended,
                // e.g. code 3 uses "error_code3".
                case CALIBRATION_STEPS.CALIBRATION_ERROR:
                    if (additionalInfo[0] == 1 && additionalInfo[1] == 4)
                    {
                        this.currentStepValueLabel.Text = translation.GetTranslatedText(device, lang, "error_primary_short_circuit");
                    }
                    else
                    {
                        this.currentStepValueLabel.Text = translation.GetTranslatedText(device, lang, "error_status") + additionalInfo[0].ToString() + translation.GetTranslatedText(device, lang, "error_code" + additionalInfo[1].ToString());
                    }
                    // Polling stops and Start is re-enabled, as for FINISHED.
                    displayCalibrationTimer.Stop();
                    startButton.Enabled = true;
                    stopButton.Enabled = false;
                    mainProgressBar.Visible = false;
                    break;
                // Other steps clear the value text.
                default:
                    currentValueLabel.Text = String.Empty;
                    break;
            }
        }

        /// <summary>
        /// Launch the calibration break in a separate thread
        /// </summary>
        private void stopCalibrationBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a worker thread and touches no controls; the board handle comes from the
            // RunWorkerAsync argument.
            PCI3701_NET.PCI3701 pci = (PCI3701_NET.PCI3701)e.Argument;

            // Asks the board to break, then waits below until it settles.
            pci.CalibrationBreak();

            // Polls every 10 ms with no time limit until the board reports NONE (result 0) or
            // ERROR (result is the second status word).
            while (true)
            {
                uint calibrationStep = 0;
                uint[] additionalInfo = new uint[2];
                pci.CalibrationGetCurrentStatus(out calibrationStep, additionalInfo);

                if (calibrationStep == (uint)CALIBRATION_STEPS.CALIBRATION_NONE)
                {
                    e.Result = 0;
                    break;
                }
                else if (calibrationStep == (uint)CALIBRATION_STEPS.CALIBRATION_ERROR)
                {
                    e.Result = additionalInfo[1];
                    break;
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Refresh the display after the break of the calibration
        /// </summary>
        private void stopCalibrationBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this on the UI thread after DoWork ends, so controls can be
            // updated here.
            mainProgressBar.Visible = false;

            // Result 0 means the board returned to no calibration, and only then is Start enabled
            // again; otherwise the code is shown and Start stays disabled.
            if (Convert.ToUInt32(e.Result) == 0)
                startButton.Enabled = true;
            else
            {
                uint error = Convert.ToUInt32(e.Result);
                String message = "Cannot stop the calibration: " + error.ToString();

                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia(
                        translation.GetTranslatedText(device, lang, "Title"), message,
                        libCommonFunctions.JalvaViaImage.Stop);
                messageBox.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Configure component's main elements. Generated by Visual Studio Form Designer.
        /// </summary>
        #region WinformComponents configuration

        /// <summary>
        /// Clean up any used resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the timer created with it, before the
            // base form's own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form components
        /// <summary>
        /// Passed to the timer's constructor in InitializeComponent, so disposing it also disposes
        /// the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Panel panel1;
        private Button startButton;
        private Label description_label;
        private Panel panel3;
        private GroupBox configuration_group;
        private ComboBox transducerTypeComboBox;
        private NumericUpDown calibrationPositionNumericUpDown;
        private Label position_label;
        private Label transducer_label;
        private ComboBox channel2ComboBox;
        private ComboBox channel1ComboBox;
        private Label channels_label;
        private GroupBox progression_group;
        private Button nextStepButton;
        private Label currentValueLabel;
        private Label current_value_label;
        private Label current_step_label;
        private Label currentStepValueLabel;
        private ProgressBar mainProgressBar;
        private Button stopButton;
        /// <summary>
        /// Its Tick handler polls the board, and its Enabled state also serves as the running check
        /// made when the form closes.
        /// </summary>
        private Timer displayCalibrationTimer;
        private GroupBox informationGroupBox;
        private TextBox calibrationStateValueTextBox;
        private Label calibrationStateTitleLabel;
        private TextBox impedanceValueTextBox;
        private Label impedanceTitleLabel;
        private TextBox rangeValueTextBox;
        private Label rangeTitleLabel;
        private TextBox typeValueTextBox;
        private Label typeTitleLabel;
        /// <summary>
        /// Runs the break sequence off the UI thread; its DoWork and RunWorkerCompleted handlers
        /// are wired in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker stopCalibrationBackgroundWorker;

        /// <summary>
        /// Initialise Windows Form components. Code generated by Visual Studio Form Designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.description_label = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.configuration_group = new System.Windows.Forms.GroupBox();
            this.channel2ComboBox = new System.Windows.Forms.ComboBox();
            this.channel1ComboBox = new System.Windows.Forms.ComboBox();
            this.calibrationPositionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.channels_label = new System.Windows.Forms.Label();
            this.position_label = new System.Windows.Forms.Label();
            this.transducer_label = new System.Windows.Forms.Label();
            this.transducerTypeComboBox = new System.Windows.Forms.ComboBox();
            this.progression_group = new System.Windows.Forms.GroupBox();
            this.currentStepValueLabel = new System.Windows.Forms.Label();
            this.current_step_label = new System.Windows.Forms.Label();
            this.current_value_label = new System.Windows.Forms.Label();
            this.currentValueLabel = new System.Windows.Forms.Label();
            this.nextStepButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainProgressBar = new System.Windows.Forms.ProgressBar();
            this.stopButton = new System.Windows.Forms.Button();
            this.displayCalibrationTimer = new System.Windows.Forms.Timer(this.components);
            this.informationGroupBox = new System.Windows.Forms.GroupBox();
            this.typeValueTextBox = new System.Windows.Forms.TextBox();
            this.typeTitleLabel = new System.Windows.Forms.Label();
            this.rangeValueTextBox = new System.Windows.Forms.TextBox();
            this.rangeTitleLabel = new System.Windows.Forms.Label();
            this.impedanceValueTextBox = new System.Windows.Forms.TextBox();
            this.impedanceTitleLabel = new System.Windows.Forms.Label();
            this.calibrationStateValueTextBox = new System.Windows.Forms.TextBox();
            this.calibrationStateTitleLabel = new System.Windows.Forms.Label();
            this.stopCalibrationBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.configuration_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calibrationPositionNumericUpDown)).BeginInit();
            this.progression_group.SuspendLayout();
            this.informationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // description_label
            // 
            this.description_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.description_label.Location = new System.Drawing.Point(86, 9);
            this.description_label.Name = "description_label";
            this.description_label.Size = new System.Drawing.Size(696, 70);
            this.description_label.TabIndex = 2;
            this.description_label.Text = "This program enables you to calibrate the transducer inputs of the APCI-3701 boar" +
                "d.";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(0, 87);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(794, 2);
            this.panel3.TabIndex = 4;
            // 
            // configuration_group
            // 
            this.configuration_group.Controls.Add(this.channel2ComboBox);
            this.configuration_group.Controls.Add(this.channel1ComboBox);
            this.configuration_group.Controls.Add(this.calibrationPositionNumericUpDown);
            this.configuration_group.Controls.Add(this.channels_label);
            this.configuration_group.Controls.Add(this.position_label);
            this.configuration_group.Controls.Add(this.transducer_label);
            this.configuration_group.Controls.Add(this.transducerTypeComboBox);
            this.configuration_group.Location = new System.Drawing.Point(12, 97);
            this.configuration_group.Name = "configuration_group";
            this.configuration_group.Size = new System.Drawing.Size(375, 103);
            this.configuration_group.TabIndex = 5;
            this.configuration_group.TabStop = false;
            this.configuration_group.Text = "Configuration";
            // 
            // channel2ComboBox
            // 
            this.channel2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel2ComboBox.FormattingEnabled = true;
            this.channel2ComboBox.Location = new System.Drawing.Point(223, 73);
            this.channel2ComboBox.Name = "channel2ComboBox";
            this.channel2ComboBox.Size = new System.Drawing.Size(60, 21);
            this.channel2ComboBox.TabIndex = 6;
            // 
            // channel1ComboBox
            // 
            this.channel1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channel1ComboBox.FormattingEnabled = true;
            this.channel1ComboBox.Location = new System.Drawing.Point(153, 73);
            this.channel1ComboBox.Name = "channel1ComboBox";
            this.channel1ComboBox.Size = new System.Drawing.Size(60, 21);
            this.channel1ComboBox.TabIndex = 5;
            // 
            // calibrationPositionNumericUpDown
            // 
            this.calibrationPositionNumericUpDown.DecimalPlaces = 3;
            this.calibrationPositionNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.calibrationPositionNumericUpDown.Location = new System.Drawing.Point(153, 47);
            this.calibrationPositionNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.calibrationPositionNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.calibrationPositionNumericUpDown.Name = "calibrationPositionNumericUpDown";
            this.calibrationPositionNumericUpDown.Size = new System.Drawing.Size(216, 20);
            this.calibrationPositionNumericUpDown.TabIndex = 3;
            this.calibrationPositionNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // channels_label
            // 
            this.channels_label.Location = new System.Drawing.Point(6, 76);
            this.channels_label.Name = "channels_label";
            this.channels_label.Size = new System.Drawing.Size(141, 13);
            this.channels_label.TabIndex = 4;
            this.channels_label.Text = "Calibration channels:";
            this.channels_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // position_label
            // 
            this.position_label.Location = new System.Drawing.Point(6, 49);
            this.position_label.Name = "position_label";
            this.position_label.Size = new System.Drawing.Size(141, 13);
            this.position_label.TabIndex = 2;
            this.position_label.Text = "Calibration position (mm) :";
            this.position_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // transducer_label
            // 
            this.transducer_label.Location = new System.Drawing.Point(6, 22);
            this.transducer_label.Name = "transducer_label";
            this.transducer_label.Size = new System.Drawing.Size(141, 13);
            this.transducer_label.TabIndex = 0;
            this.transducer_label.Text = "Transducer type:";
            this.transducer_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // transducerTypeComboBox
            // 
            this.transducerTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.transducerTypeComboBox.FormattingEnabled = true;
            this.transducerTypeComboBox.Location = new System.Drawing.Point(153, 19);
            this.transducerTypeComboBox.Name = "transducerTypeComboBox";
            this.transducerTypeComboBox.Size = new System.Drawing.Size(216, 21);
            this.transducerTypeComboBox.TabIndex = 1;
            this.transducerTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.transducerTypeComboBox_SelectedIndexChanged);
            // 
            // progression_group
            // 
            this.progression_group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progression_group.Controls.Add(this.currentStepValueLabel);
            this.progression_group.Controls.Add(this.current_step_label);
            this.progression_group.Controls.Add(this.current_value_label);
            this.progression_group.Controls.Add(this.currentValueLabel);
            this.progression_group.Location = new System.Drawing.Point(393, 97);
            this.progression_group.Name = "progression_group";
            this.progression_group.Size = new System.Drawing.Size(389, 247);
            this.progression_group.TabIndex = 6;
            this.progression_group.TabStop = false;
            this.progression_group.Text = "Progression";
            // 
            // currentStepValueLabel
            // 
            this.currentStepValueLabel.Location = new System.Drawing.Point(97, 22);
            this.currentStepValueLabel.Name = "currentStepValueLabel";
            this.currentStepValueLabel.Size = new System.Drawing.Size(274, 163);
            this.currentStepValueLabel.TabIndex = 4;
            this.currentStepValueLabel.Text = "---\r\n \r\n";
            // 
            // current_step_label
            // 
            this.current_step_label.Location = new System.Drawing.Point(6, 22);
            this.current_step_label.Name = "current_step_label";
            this.current_step_label.Size = new System.Drawing.Size(85, 13);
            this.current_step_label.TabIndex = 4;
            this.current_step_label.Text = "Current step:";
            this.current_step_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // current_value_label
            // 
            this.current_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.current_value_label.Location = new System.Drawing.Point(6, 222);
            this.current_value_label.Name = "current_value_label";
            this.current_value_label.Size = new System.Drawing.Size(91, 13);
            this.current_value_label.TabIndex = 4;
            this.current_value_label.Text = "Current value:";
            this.current_value_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // currentValueLabel
            // 
            this.currentValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.currentValueLabel.AutoSize = true;
            this.currentValueLabel.Location = new System.Drawing.Point(97, 222);
            this.currentValueLabel.Name = "currentValueLabel";
            this.currentValueLabel.Size = new System.Drawing.Size(16, 13);
            this.currentValueLabel.TabIndex = 4;
            this.currentValueLabel.Text = "---";
            // 
            // nextStepButton
            // 
            this.nextStepButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextStepButton.Location = new System.Drawing.Point(679, 352);
            this.nextStepButton.Name = "nextStepButton";
            this.nextStepButton.Size = new System.Drawing.Size(103, 25);
            this.nextStepButton.TabIndex = 8;
            this.nextStepButton.Text = "Next";
            this.nextStepButton.UseVisualStyleBackColor = true;
            this.nextStepButton.Visible = false;
            this.nextStepButton.Click += new System.EventHandler(this.next_button_Click);
            // 
            // startButton
            // 
            this.startButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.startButton.Image = ((System.Drawing.Image)(resources.GetObject("startButton.Image")));
            this.startButton.Location = new System.Drawing.Point(12, 350);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(121, 29);
            this.startButton.TabIndex = 8;
            this.startButton.Text = "Start Calibration";
            this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.start_button_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::VellaVex.Properties.Resources.Calibration;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(78, 78);
            this.panel1.TabIndex = 0;
            // 
            // mainProgressBar
            // 
            this.mainProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mainProgressBar.Location = new System.Drawing.Point(393, 352);
            this.mainProgressBar.Name = "mainProgressBar";
            this.mainProgressBar.Size = new System.Drawing.Size(280, 23);
            this.mainProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.mainProgressBar.TabIndex = 9;
            this.mainProgressBar.Visible = false;
            // 
            // stopButton
            // 
            this.stopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopButton.Enabled = false;
            this.stopButton.Image = global::VellaVex.Properties.Resources.stop_enable;
            this.stopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.Location = new System.Drawing.Point(139, 350);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(121, 29);
            this.stopButton.TabIndex = 10;
            this.stopButton.Text = "Stop Calibration";
            this.stopButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // displayCalibrationTimer
            // 
            this.displayCalibrationTimer.Tick += new System.EventHandler(this.displayCalibrationTimer_Tick);
            // 
            // informationGroupBox
            // 
            this.informationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.informationGroupBox.Controls.Add(this.typeValueTextBox);
            this.informationGroupBox.Controls.Add(this.typeTitleLabel);
            this.informationGroupBox.Controls.Add(this.rangeValueTextBox);
            this.informationGroupBox.Controls.Add(this.rangeTitleLabel);
            this.informationGroupBox.Controls.Add(this.impedanceValueTextBox);
            this.informationGroupBox.Controls.Add(this.impedanceTitleLabel);
            this.informationGroupBox.Controls.Add(this.calibrationStateValueTextBox);
            this.informationGroupBox.Controls.Add(this.calibrationStateTitleLabel);
            this.informationGroupBox.Location = new System.Drawing.Point(12, 206);
            this.informationGroupBox.Name = "informationGroupBox";
            this.informationGroupBox.Size = new System.Drawing.Size(375, 138);
            this.informationGroupBox.TabIndex = 11;
            this.informationGroupBox.TabStop = false;
            this.informationGroupBox.Text = "Information";
            // 
            // typeValueTextBox
            // 
            this.typeValueTextBox.Location = new System.Drawing.Point(153, 97);
            this.typeValueTextBox.Name = "typeValueTextBox";
            this.typeValueTextBox.ReadOnly = true;
            this.typeValueTextBox.Size = new System.Drawing.Size(216, 20);
            this.typeValueTextBox.TabIndex = 7;
            // 
            // typeTitleLabel
            // 
            this.typeTitleLabel.AutoSize = true;
            this.typeTitleLabel.Location = new System.Drawing.Point(113, 100);
            this.typeTitleLabel.Name = "typeTitleLabel";
            this.typeTitleLabel.Size = new System.Drawing.Size(34, 13);
            this.typeTitleLabel.TabIndex = 6;
            this.typeTitleLabel.Text = "Type:";
            this.typeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rangeValueTextBox
            // 
            this.rangeValueTextBox.Location = new System.Drawing.Point(153, 71);
            this.rangeValueTextBox.Name = "rangeValueTextBox";
            this.rangeValueTextBox.ReadOnly = true;
            this.rangeValueTextBox.Size = new System.Drawing.Size(216, 20);
            this.rangeValueTextBox.TabIndex = 5;
            // 
            // rangeTitleLabel
            // 
            this.rangeTitleLabel.AutoSize = true;
            this.rangeTitleLabel.Location = new System.Drawing.Point(105, 74);
            this.rangeTitleLabel.Name = "rangeTitleLabel";
            this.rangeTitleLabel.Size = new System.Drawing.Size(42, 13);
            this.rangeTitleLabel.TabIndex = 4;
            this.rangeTitleLabel.Text = "Range:";
            this.rangeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // impedanceValueTextBox
            // 
            this.impedanceValueTextBox.Location = new System.Drawing.Point(153, 45);
            this.impedanceValueTextBox.Name = "impedanceValueTextBox";
            this.impedanceValueTextBox.ReadOnly = true;
            this.impedanceValueTextBox.Size = new System.Drawing.Size(216, 20);
            this.impedanceValueTextBox.TabIndex = 3;
            // 
            // impedanceTitleLabel
            // 
            this.impedanceTitleLabel.AutoSize = true;
            this.impedanceTitleLabel.Location = new System.Drawing.Point(84, 48);
            this.impedanceTitleLabel.Name = "impedanceTitleLabel";
            this.impedanceTitleLabel.Size = new System.Drawing.Size(63, 13);
            this.impedanceTitleLabel.TabIndex = 2;
            this.impedanceTitleLabel.Text = "Impedance:";
            this.impedanceTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calibrationStateValueTextBox
            // 
            this.calibrationStateValueTextBox.Location = new System.Drawing.Point(153, 19);
            this.calibrationStateValueTextBox.Name = "calibrationStateValueTextBox";
            this.calibrationStateValueTextBox.ReadOnly = true;
            this.calibrationStateValueTextBox.Size = new System.Drawing.Size(216, 20);
            this.calibrationStateValueTextBox.TabIndex = 1;
            // 
            // calibrationStateTitleLabel
            // 
            this.calibrationStateTitleLabel.AutoSize = true;
            this.calibrationStateTitleLabel.Location = new System.Drawing.Point(62, 22);
            this.calibrationStateTitleLabel.Name = "calibrationStateTitleLabel";
            this.calibrationStateTitleLabel.Size = new System.Drawing.Size(85, 13);
            this.calibrationStateTitleLabel.TabIndex = 0;
            this.calibrationStateTitleLabel.Text = "Calibration state:";
            this.calibrationStateTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stopCalibrationBackgroundWorker
            // 
            this.stopCalibrationBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.stopCalibrationBackgroundWorker_DoWork);
            this.stopCalibrationBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.stopCalibrationBackgroundWorker_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AcceptButton = this.nextStepButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(794, 391);
            this.Controls.Add(this.informationGroupBox);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.mainProgressBar);
            this.Controls.Add(this.progression_group);
            this.Controls.Add(this.configuration_group);
            this.Controls.Add(this.description_label);
            this.Controls.Add(this.nextStepButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transducer Calibration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.configuration_group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calibrationPositionNumericUpDown)).EndInit();
            this.progression_group.ResumeLayout(false);
            this.progression_group.PerformLayout();
            this.informationGroupBox.ResumeLayout(false);
            this.informationGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
