/*
 * Runs a primary-line diagnostic on a board that a driver opens from the device table, and shows
 * the outcome in translated labels and a log box. On load the form checks the device table, opens
 * the board and reads its channel count, then fills in all texts. Start clears the display, locks
 * the buttons and hands the test to a background worker. The worker reports every outcome through
 * ReportProgress, and the UI thread turns each report into label or log updates. Rearm calls the
 * driver directly on the UI thread and shows the outcome in a dialog.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using libCommonFunctions;
using PCI3701_NET;

namespace VellaVex{
    /// <summary>
    /// Holds the fault flags of one test run, all false on construction. The secondary arrays get
    /// one slot per transducer channel, but the test below sets only the primary flags.
    /// </summary>
    public class DiagnosticResult{
        public bool primary_open_line;
        public bool primary_short_circuit;
        public bool[] secondary_open_line;
        public bool[] secondary_short_circuit;
        public DiagnosticResult(int nbChannel){
            primary_open_line = false;
            primary_short_circuit = false;
            secondary_open_line = new bool[nbChannel];
            secondary_short_circuit = new bool[nbChannel];
            for (int i = 0; i < nbChannel; i++){
                secondary_open_line[i] = false;
                secondary_short_circuit[i] = false;
            }
        }
    }

    public partial class Form1 : Form{
        /// <summary>
        /// Read for "board_index" and "name", and passed to every translation lookup so that texts
        /// can depend on the device.
        /// </summary>
        private Hashtable device;
        private Hashtable lang;
        private Logger logger;
        private Translation translation;
        private PCI3701 pci3701;
        /// <summary>
        /// Set by the driver in Form1_Load and used to size the secondary arrays of each
        /// DiagnosticResult.
        /// </summary>
        private byte nbChannel;
        public Form1(Hashtable _device){
            InitializeComponent();
            device = _device;
            translation = new Translation();
            lang = translation.LoadLanguages(_device);

            logger = Logger.Instance;
        }
        /// <summary>
        /// Only board_index is required. When it is missing, an error dialog is shown and false is
        /// returned, and Form1_Load then closes the form.
        /// </summary>
        bool CheckDeviceFields(){
            if (device["board_index"] == null){
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Board index field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            return true;
        }

        private void InitLanguage(){
            Text = translation.GetTranslatedText(device, lang, "Title");
            diagnostic_explanation.Text = translation.GetTranslatedText(device, lang, "diagnostic_explanation");

            primary_side_title.Text = translation.GetTranslatedText(device, lang, "primary_side_title");
            short_circuit_primary.Text = translation.GetTranslatedText(device, lang, "short_circuit");
            // The value labels start empty and are filled only by the worker's result report.
            primary_short_circuit_value.Text = "";
            open_line_primary.Text = translation.GetTranslatedText(device, lang, "open_load");
            primary_open_line_value.Text = "";
            startButton.Text = translation.GetTranslatedText(device, lang, "start_diagnostic");
            rearmButton.Text = translation.GetTranslatedText(device, lang, "rearm_transducer");
        }

        /// <summary>
        /// The order matters: the board index must exist before the board is opened, and the
        /// channel count must be read before any test builds a DiagnosticResult. If the board fails
        /// to open, the form closes before InitLanguage runs.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e){
            if (!CheckDeviceFields()){
                Close();
                return;
            }

            pci3701 = PCI3701.OpenBoard(Convert.ToInt32(device["board_index"]));
            if (pci3701 == null){
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "OpenDriverFailed"), JalvaViaImage.Error);
                messageBox.ShowDialog();
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            pci3701.GetNumberOfTransducerChannels(out nbChannel);

            InitLanguage();
        }
        /// <summary>
        /// Resets the display before a new run. Update repaints each control at once rather than
        /// waiting for the message loop, so the old values vanish even while the UI thread stays
        /// busy afterwards.
        /// </summary>
        private void NewTestClean(){
            log_box.Text = "";
            log_box.Update();
            short_circuit_primary.Visible = false;
            open_line_primary.Visible = false;
            primary_short_circuit_value.Text = "";
            primary_short_circuit_value.Update();
            primary_open_line_value.Text = "";
            primary_open_line_value.Update();
        }
        /// <summary>
        /// Passing true disables both buttons while the worker runs, so RunWorkerAsync is not
        /// called again while busy, which BackgroundWorker would reject with an exception.
        /// </summary>
        private void StartOrStop(bool status) {
            startButton.Enabled = !status;
            runningProgressBar.Visible = status;
            rearmButton.Enabled = !status;
            startButton.Update();
            runningProgressBar.Update();
            rearmButton.Update();
        }
        /// <summary>
        /// Runs on the worker thread, so it touches no control and sends all output through
        /// ReportProgress.
        /// </summary>
        private void diagnosticWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e){
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            DiagnosticResult results = new DiagnosticResult(nbChannel);

            byte status;

            // Calibration runs before every primary line test.
            pci3701.CalibratePrimaryLineTest();

            worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "TestPrimaryConnectionShortCircuit"));
            int err = pci3701.TestPrimaryLine(out status);
            // On a driver error no result goes out, so the panel shows no line state; the log line
            // carries the error code.
            if (err != 0){
                worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Error") + " (" + err + ")");
                return;
            }
            // Bit value 2 flags a short circuit and bit value 1 an open line. The short-circuit
            // bit is tested first, so a status of 3 is reported only as a short circuit.
            if ((status & 2) != 0){
                worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "ShortCircuitDetected"));
                results.primary_short_circuit = true;
                worker.ReportProgress(2, results);
                return;
            }
            else if ((status & 1) != 0){
                worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "OpenLineDetected"));
                results.primary_open_line = true;
                worker.ReportProgress(2, results);
                return;
            }
            else
                worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Success"));

            // The success path still sends a result, with both flags false, so both rows turn
            // green.
            worker.ReportProgress(2, results);
        }

        /// <summary>
        /// ProgressPercentage is a message kind, not a percentage: 2 carries a DiagnosticResult and
        /// 3 carries a log string. This runs on the UI thread.
        /// </summary>
        private void diagnosticWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e){
            if (e.ProgressPercentage == 2){
                DiagnosticResult results = (DiagnosticResult)e.UserState;
                short_circuit_primary.Visible = true;
                // After a short circuit the open-line row stays hidden, because the worker stops
                // before it can report an open-line state.
                if (results.primary_short_circuit){
                    primary_short_circuit_value.ForeColor = System.Drawing.Color.Red;
                    primary_short_circuit_value.Text = translation.GetTranslatedText(device, lang, "ShortCircuitDetected");
                }
                else{
                    primary_short_circuit_value.ForeColor = System.Drawing.Color.Green;
                    primary_short_circuit_value.Text = translation.GetTranslatedText(device, lang, "NoShortCircuit");

                    open_line_primary.Visible = true;
                    if (results.primary_open_line){
                        primary_open_line_value.ForeColor = System.Drawing.Color.Red;
                        primary_open_line_value.Text = translation.GetTranslatedText(device, lang, "OpenLineDetected");
                    }
                    else{
                        primary_open_line_value.ForeColor = System.Drawing.Color.Green;
                        primary_open_line_value.Text = translation.GetTranslatedText(device, lang, "NoOpenLine");
                    }
                }
            }
            else if (e.ProgressPercentage == 3){
                log_box.Text += ((string)e.UserState) + "\r\n";
                log_box.Update();
            }
        }

        /// <summary>
        /// Also runs when DoWork returns early on a driver error, so the buttons are always enabled
        /// again.
        /// </summary>
        private void diagnosticWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e){
            StartOrStop(false);
        }
        private void startButton_Click(object sender, EventArgs e){
            NewTestClean();
            StartOrStop(true);

            diagnosticWorker.RunWorkerAsync(); // Lancement du test dans un thread séparé
        }

        /// <summary>
        /// Runs synchronously without disabling the buttons. Unlike the worker's log, which
        /// appends, the log text is replaced by the outcome. A missing "name" entry adds nothing to
        /// the text, because concatenating a null string yields an empty one.
        /// </summary>
        private void rearmButton_Click(object sender, EventArgs e){
            NewTestClean();
            int err = pci3701.RearmPrimaryLine();
            if (err != 0){
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"),
                        translation.GetTranslatedText(device, lang, "RearmError") + "(" + (string)device["name"] + ")", JalvaViaImage.Error);
                messageBox.ShowDialog();
                log_box.Text = translation.GetTranslatedText(device, lang, "RearmError") + "(" + (string)device["name"] + ")";
            }
            else{
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "RearmSuccess"), JalvaViaImage.Information);
                messageBox.ShowDialog();
                log_box.Text = translation.GetTranslatedText(device, lang, "RearmSuccess");
            }
        }
    }
}
