/*
 * Runs a step-by-step transducer calibration dialog for the device described by a Hashtable.
 * Form1_Load checks the device fields and the network, builds the Model, and reads a
 * TRANSDUCER_MIX configuration value; that value sets ver_ctrl, which chooses between the
 * single-transducer panel (Old_Config) and the multi-transducer panel (New_config) and decides how
 * channel numbers are shown. Once transducers, channels and positions are chosen,
 * startButton_Click updates model.configuration and starts calibration on model.mx370x. A timer
 * then polls GetCalibrationStatus and passes the reported CalibrationState to one Do* handler.
 * model.currentStatus records the last state shown, so each handler fills the labels on the first
 * tick of a state and only refreshes the live reading after that. The stop button, the finished
 * state and closing the form during a run all stop the timer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using libCommonFunctions;
using MSXE;
using CommonTools;
using System.Linq;



namespace VellaVex 
{
    /// <summary>
    /// Calibration steps that calibrationTimer_Tick receives from GetCalibrationStatus. The same
    /// values are stored in model.currentStatus to record which step the form last displayed.
    /// PRIMARY_START through SECONDARY_FINISHED take 1 to 8 in order after IDLE = 0.
    /// </summary>
    enum CalibrationState
    {
        CALIBRATIONSTATE_IDLE=0,
        CALIBRATIONSTATE_PRIMARY_START,
        CALIBRATIONSTATE_SECONDARY_WAIT_NULL,
        CALIBRATIONSTATE_SECONDARY_START_NULL,
        CALIBRATIONSTATE_SECONDARY_WAIT_USER,
        CALIBRATIONSTATE_SECONDARY_START_USER,
        CALIBRATIONSTATE_SECONDARY_USER_WAIT_ONLY_ONE_TRANSDUCER,
        CALIBRATIONSTATE_PRIMARY_OPEN_LINE_DIAGNOSTIC,
        CALIBRATIONSTATE_SECONDARY_FINISHED,
        /// <summary>
        /// No member has the value 9 or 10. The four software-calibration (mix) states take 11 to
        /// 14 in declaration order.
        /// </summary>
        CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_NULL = 11,
        CALIBRATIONSTATE_SOFTWARECALIBRATION_START_NULL,
        CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_USER,
        CALIBRATIONSTATE_SOFTWARECALIBRATION_START_USER,
        /// <summary>
        /// calibrationTimer_Tick has no case for MIX, so like IDLE it falls to the default branch
        /// and changes nothing on screen.
        /// </summary>
        CALIBRATIONSTATE_MIX = 100
    };

    public partial class Form1 : System.Windows.Forms.Form
    {
        
        // MX Variables         
        public int NBR_Transducers;
        /// <summary>
        /// Settings table passed in by the caller. This file reads the keys name, ip, manual,
        /// networkInterfaceNetmask, networkInterfaceIpAddress and osVersion, and passes the whole
        /// table to every translation lookup.
        /// </summary>
        public Hashtable device;
        
        /// <summary>
        /// Shared logger instance. It records the success, failure and user-stop outcomes of a
        /// calibration.
        /// </summary>
        private libCommonFunctions.Logger logger;
        
        /// <summary>
        /// Created in Form1_Load only after the device checks pass. Every handler reads the
        /// transducer database, the configuration, the device link (mx370x) and currentStatus
        /// through it.
        /// </summary>
        private Model model;
		private Hashtable lang;
		private Translation translation;
        /// <summary>
        /// True from a successful start until a stop, a finish or a disconnect. Form1_FormClosing
        /// checks it to decide whether the device calibration must be stopped.
        /// </summary>
        private bool calibrationStarted;
        private ulong calibratedIdentifier; // identifier of the transducer used for the calibration
        /// <summary>
        /// InitializeComponent runs first so that every control exists before any other code
        /// touches it. The constructor calls ToString on device["osVersion"], so the table must
        /// contain that key or a NullReferenceException is thrown.
        /// </summary>
        public Form1(Hashtable _device)
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Form
            //
            InitializeComponent();

            device = _device;

            translation = new libCommonFunctions.Translation();
			lang = translation.LoadLanguages(_device);
            logger = libCommonFunctions.Logger.Instance;
            osVersion = device["osVersion"].ToString();
        }        

         /// <summary>
         /// Returns false after showing an error box for the first required key that is missing,
         /// checked in the order name, ip, then the two network-interface keys. Form1_Load closes
         /// the form when it gets false.
         /// </summary>
         private bool CheckDeviceFields()
         {
             if (device["name"] == null)
             {
                 new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Name field is not set"), JalvaViaImage.Error).ShowDialog();
                 return false;
             }

             if (device["ip"] == null)
             {
                 new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "IP field is not set"), JalvaViaImage.Error).ShowDialog();
                 return false;
             }

             // In manual mode only name and ip are required. The network-interface keys are never
             // checked because the subnet test in Form1_Load is skipped as well. A missing manual
             // key reads as null, which is not "y", so the full check runs.
             if ((string)device["manual"] == "y")
             {
                 return true;
             }

             if (device["networkInterfaceNetmask"] == null)
             {
                 new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Network interface netmask field is not set"), JalvaViaImage.Error).ShowDialog();
                 return false;
             }

             if (device["networkInterfaceIpAddress"] == null)
             {
                 new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Network interface IP field is not set"), JalvaViaImage.Error).ShowDialog();
                 return false;
             }
             return true;
         }

        /// <summary>
        /// Startup sequence. Each step depends on the one before it: field check, subnet check,
        /// model creation and recovery, a non-empty transducer database, device configuration read
        /// (ver_ctrl), and finally the texts and channel list, which use ver_ctrl and model.nbIo.
        /// Any failed check shows a box and closes the form before the later steps run.
        /// </summary>
        private void Form1_Load (object sender, System.EventArgs e)
        {
            // Name of the device configuration value that decides between the old and new (mix)
            // layout. Its 14-character length is passed as length below.
            string msg = "TRANSDUCER_MIX";

            byte[] val = new byte[4];
            uint length = (uint)msg.Length;
            uint flag = 0;
            Int32 res = 0;

            // Stops before the subnet test, which would call ToString on the network keys and
            // throw if they were missing.
            if (CheckDeviceFields() == false)
            {
                Close();
                return;
            }

            if ((string)device["manual"] != "y")
            {
                // In non-manual mode the device IP must fall inside the subnet given by the local
                // interface address and netmask, otherwise the form closes.
                if (Netmask.IsAddressInNetmask(device["networkInterfaceIpAddress"].ToString(), device["networkInterfaceNetmask"].ToString(), device["ip"].ToString()) == false)
                {
                    JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "NotInSubnetMask"), JalvaViaImage.Error);
                    addmessagebox.ShowDialog();
                    Close();
                    return;
                }
            }

            // model.status false means the model did not come up fully. The branches below decide
            // whether the form can continue.
            model = new Model(device, lang, translation);
            if (!model.status)
            {
                CalibrationState unused;
                ulong unused2 = 0;
                // A lost connection ends the dialog with DialogResult.OK.
                if (!model.mx370x.connectionStatus)
                {
                   JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                   addmessagebox.ShowDialog();
                   DialogResult = DialogResult.OK;
                   Close();
                   return;
                }
                else if (model.mx370x.GetCalibrationStatus(out unused, out unused2) == (Int32)MXCommonReturnError.OK)
                {
                    // Reached when the device is connected and still reports a calibration status,
                    // meaning a calibration is still running. Only an OK reply to the warning lets
                    // the form continue.
                    JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Warning"), translation.GetTranslatedText(device, lang, "CalibrationStillStarted"), JalvaViaImage.Warning, JalvaViaButton.OK, Translation.GetCurrentLanguage(device));
                    addmessagebox.ShowDialog();
                    if (addmessagebox.DialogResult != JalvaViaResult.OK)
                    {
                        Close();
                        return;
                    }
                    // Stops the leftover calibration, then reloads the database and data source so
                    // the form starts from the device's current contents.
                    model.mx370x.StopCalibration();
                    model.ReloadDatabase();
                    model.InitDataSource();
                }
                else
                {
                    JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotOpenTransducerDatabase"), JalvaViaImage.Error);
                    addmessagebox.ShowDialog();
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
            }

            // At least one transducer must be in the database; a count of zero or less closes the
            // form.
            if (model.database.GetTransducersCount() <= 0)
            {
                JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "NoTransducerInTheDatabase"), JalvaViaImage.Error);
                addmessagebox.ShowDialog();
                Close();
                return;
            }

            // Starts the blinking of the next-step button now; the button stays hidden until a
            // wait state shows it.
            nextStep.highColor = Color.White;
            nextStep.StartBlinking(100);

            // A separate connection object to the same IP as model.mx370x, used only to read the
            // configuration value.
            mxcmn_private = new MXCommonPrivate(model.mx370x._ip);

            // flag, length and val are passed by ref. Only the first two bytes of the 4-byte
            // buffer are read back, as a 16-bit integer. If the read fails, ver_ctrl keeps its
            // initial value 1 and neither panel's visibility is changed here.
            if (mxcmn_private.GetConfigurationValue(msg, ref flag, ref length, ref val).syserrno == (int)MXCommonReturnError.OK)
            {
                res = BitConverter.ToInt16(val, 0);

                // Maps the read value to a layout: 121 gives ver_ctrl 1 (New_config), while 110 or
                // any other value gives 0 (Old_Config). For example, a value of 121 hides
                // Old_Config and leaves Input_channels and Transducer_listbox disabled until
                // selectButton_Click enables them.
                if (res == 110)
                {
                    ver_ctrl = 0;
                }
                else if (res == 121)
                {
                    ver_ctrl = 1;
                }
                else
                {
                    ver_ctrl = 0;
                }

                // The database receives the same flag, so its own behaviour follows the layout
                // chosen here.
                model.database.ver_ctrl = ver_ctrl;

                if (ver_ctrl == 0) // 1.0 version
                {
                    New_config.Visible = false;
                    Old_Config.Visible = true;
                }
                else
                {
                    Old_Config.Visible = false;
                    New_config.Visible = true;
                    Input_channels.Enabled = false;
                    Transducer_listbox.Enabled = false;
                }
            }
            // Must run after ver_ctrl is set, because the explanation text key depends on it.
            InitLanguages();
            InitChannelList();
        }

        /// <summary>
        /// Loads every control caption from the translation table using the current device and
        /// language. AutoSize on the two New_config buttons lets each one resize to fit its
        /// translated caption.
        /// </summary>
        private void InitLanguages()
        {
            // The explanation text has a separate key for the mix (ver_ctrl 1) layout.
            if(ver_ctrl == 0)
            {
                calibration_explanation.Text = translation.GetTranslatedText(device, lang, "calibration_explanation");
            }
            else
            {
                calibration_explanation.Text = translation.GetTranslatedText(device, lang, "calibration_explanation_mix");
            }
            
            transducer_type.Text = translation.GetTranslatedText(device, lang, "transducer_name");
            displayInfoButton.Text = translation.GetTranslatedText(device, lang, "display_info");
            channel_index.Text = translation.GetTranslatedText(device, lang, "channel_index");
            calibration_position.Text = translation.GetTranslatedText(device, lang, "calibration_position");
            startButton.Text = translation.GetTranslatedText(device, lang, "start");
            stopButton.Text = translation.GetTranslatedText(device, lang, "stop");
            nextStep.Text = translation.GetTranslatedText(device, lang, "nextStep");
            Select_channels.Text = translation.GetTranslatedText(device, lang, "Select_channels");
            Selected_trans.Text = translation.GetTranslatedText(device, lang, "Selected_transducers");
                       
            Select_transducers.Text = translation.GetTranslatedText(device, lang, "Select_transducers");
            Select_transducers.AutoSize = true;
            Input_channels.Text = translation.GetTranslatedText(device, lang, "Input_Channels");
            Input_channels.AutoSize = true;

            Text = translation.GetTranslatedText(device, lang, "Title");
        }

        /// <summary>
        /// Fills the channel combo with the numbers 1 to model.nbIo. The combo's zero-based
        /// SelectedIndex is what startButton_Click later passes as the channel index.
        /// </summary>
        private void InitChannelList()
        {
            // NBR_Transducers is one more than the number of channels; for example nbIo 4 gives 5.
            NBR_Transducers = model.nbIo+1;
            // With nbIo 4 the items are 1, 2, 3 and 4; item 1 is at index 0.
            for (int i = 1; i < model.nbIo + 1; i++)
            {
                selected_channel.Items.Add(i);
            }
            // Requires model.nbIo to be at least 1. On an empty combo, setting SelectedIndex to 0
            // throws ArgumentOutOfRangeException.
            selected_channel.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears the step labels and hides the step controls. It also sets model.currentStatus
        /// back to IDLE, so that on the next tick the handler for whatever state the device reports
        /// fills its labels again.
        /// </summary>
        private void ResetCalibrationGraphics()
        {
            current_action_description.Visible = false;
            action_description.Text = "";
            action_value.Text = "";
            action_value_title.Text = "";
            running_mode.Visible = false;
            nextStep.Visible = false;
            nextStep.Enabled = true;
            model.currentStatus = CalibrationState.CALIBRATIONSTATE_IDLE;
        }

        /// <summary>
        /// Timer handler that does the polling. Each tick asks the device for the current state and
        /// a second value, then calls the handler for that state. The second value, named
        /// channelIndex here, is passed as the first argument of every handler that takes one.
        /// digitalValue stays 0 on every tick.
        /// </summary>
        private void calibrationTimer_Tick(object sender, System.EventArgs e)
        {
            CalibrationState currentState = CalibrationState.CALIBRATIONSTATE_IDLE;
            ulong digitalValue = 0;
            ulong channelIndex = 0;
            int res = 0;
                        
            // -1 means the connection is lost: the timer is stopped and the form closes with
            // DialogResult.OK. Any other failure stops the device calibration, shows the error
            // code and resets the display.
            if ((res = model.mx370x.GetCalibrationStatus(out currentState, out channelIndex)) != (int)MXCommonReturnError.OK)
            {
                calibrationTimer.Stop();
                if (res == -1)
                {
                    JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                    addmessagebox.ShowDialog();
                    calibrationStarted = false;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                model.mx370x.StopCalibration();
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "ErrorGettingCalibrationStatus "+res), JalvaViaImage.Error).ShowDialog();
                ResetCalibrationGraphics();
            }

            // IDLE, MIX and any value without a case do nothing. The handlers themselves compare
            // against model.currentStatus to tell a first tick in a state from a later one.
            switch (currentState)
            {
                case CalibrationState.CALIBRATIONSTATE_PRIMARY_START:
                    DoPrimaryCalibration(channelIndex);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SECONDARY_WAIT_NULL:
                    DoWaitNull(channelIndex);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SECONDARY_START_NULL:
                    DoCalibrationNull(channelIndex);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SECONDARY_WAIT_USER:
                    DoWaitUser(channelIndex, digitalValue);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SECONDARY_START_USER:
                    DoCalibrationUser(channelIndex, digitalValue);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SECONDARY_FINISHED:
                    DoCalibrationFinished();
                    break;
                case CalibrationState.CALIBRATIONSTATE_SECONDARY_USER_WAIT_ONLY_ONE_TRANSDUCER:
                    DoWaitOnlyOneTransducer();
                    break;
                case CalibrationState.CALIBRATIONSTATE_PRIMARY_OPEN_LINE_DIAGNOSTIC:
                    DoPrimaryOpenLineDiagnostic();
                    break;
                case CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_NULL:
                    DoSoftwareCalibrationWaitNUll(channelIndex);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_START_NULL:
                    DoSoftwareCalibrationNUll(channelIndex);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_USER:
                    DoSoftwareCalibrationWaitUser(channelIndex, digitalValue);
                    break;
                case CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_START_USER:
                    DoSoftwareCalibrationUser(channelIndex, digitalValue);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shown once when this state starts: the busy indicator (running_mode) appears, the
        /// next-step button is hidden and the value fields are cleared. Later ticks in the same
        /// state change nothing.
        /// </summary>
        private void DoPrimaryOpenLineDiagnostic()
        {
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_PRIMARY_OPEN_LINE_DIAGNOSTIC)
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryOpenLineDiagnosticTitle");
                action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryOpenLineDiagnostic");
                action_value.Text = "";
                action_value_title.Text = "";
                running_mode.Visible = true;
                nextStep.Visible = false;
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_PRIMARY_OPEN_LINE_DIAGNOSTIC;
            }
        }

        /// <summary>
        /// Shows the next-step button so the user can confirm once only one transducer is
        /// connected. It uses the same title key as the open-line diagnostic step.
        /// </summary>
        private void DoWaitOnlyOneTransducer()
        {
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_SECONDARY_USER_WAIT_ONLY_ONE_TRANSDUCER)
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryOpenLineDiagnosticTitle");
                action_description.Text = translation.GetTranslatedText(device, lang, "PlugOnlyOneTransducer");
                action_value.Text = "";
                action_value_title.Text = "";
                running_mode.Visible = false;
                nextStep.Visible = true;
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SECONDARY_USER_WAIT_ONLY_ONE_TRANSDUCER;
                
            }
        } 

        /// <summary>
        /// Looks up the transducer that was just calibrated in the reloaded database. A missing
        /// entry or a calibrate flag of 0 is logged and shown as a failure; anything else is logged
        /// and shown as success.
        /// </summary>
        private void CheckCalibrationSuccess()
        {
            libCommonFunctions.JalvaVia addmessagebox;
            Transducer foundTransducer = model.database.GetTransducerByIdentifier(calibratedIdentifier);
            if (foundTransducer == null ||
                foundTransducer.calibrate == 0)
            {
                logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationError"), string.Empty, libCommonFunctions.LoggerLog.LogType.error);
                addmessagebox = new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CalibrationError"), libCommonFunctions.JalvaViaImage.Error);
                addmessagebox.ShowDialog();
                return;
            }
            logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationFinished"), string.Empty, libCommonFunctions.LoggerLog.LogType.success);
            addmessagebox = new libCommonFunctions.JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CalibrationFinished"), libCommonFunctions.JalvaViaImage.Info);
            addmessagebox.ShowDialog();
        }

        /// <summary>
        /// Device reports the end of the sequence. The timer is stopped first so no later tick runs
        /// this state again.
        /// </summary>
        private void DoCalibrationFinished()
        {
            calibrationTimer.Stop();
            action_value.Text = "";
            action_value_title.Text = "";
            current_action_description.Text = translation.GetTranslatedText(device, lang, "CalibrationFinishedTitle");
            action_description.Text = translation.GetTranslatedText(device, lang, "CalibrationFinished");
            running_mode.Visible = false;
            // The cast requires mx370x to be a TransducerMSXE at run time, otherwise
            // InvalidCastException is thrown. A save failure is shown but does not stop the steps
            // below.
            if (((TransducerMSXE)model.mx370x).SaveDatabase() != (int)MXCommonReturnError.OK)
            {
                JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotSaveDatabase"), JalvaViaImage.Error);
                addmessagebox.ShowDialog();
            }
            
            startButton.Enabled = true;
            stopButton.Enabled = false;
            selected_position.Enabled = true;
            selected_channel.Enabled = true;
            selectButton.Enabled = true;
            running_mode.Visible = false;
            // The reload comes before CheckCalibrationSuccess so that the check reads the saved
            // calibrate flag rather than the data loaded before the run.
            model.ReloadDatabase();
            model.InitDataSource();
            calibrationStarted = false;
            CheckCalibrationSuccess();

        }

        /// <summary>
        /// Step for one transducer in the software (mix) sequence. trans_current selects the entry.
        /// The name, position and channel come from the parallel softCalib arrays, which
        /// Input_channels_Click builds with the best transducer left out. This handler runs on
        /// every tick in this state, so the configuration is rechecked each time; a rejected one
        /// stops the timer before its error box, and Stop then ends the calibration.
        /// </summary>
        private void DoSoftwareCalibrationWaitNUll(ulong digitalValue)
        {            
            // On this path the transducer is chosen by name through trans_current, not by the
            // identifier set at start. DoSoftwareCalibrationUser increments trans_current, so on
            // the next pass this reads the next entry.
            Transducer foundTransducer = model.database.GetTransducerByName(softCalibtransName[trans_current]);

            model.SelectedTransducerName = softCalibtransName[trans_current];
            
            selected_position.Text = softCalibtransPosition[trans_current].ToString();
            // calibratedIdentifier follows the current entry, so the final success check uses the
            // transducer that was configured last.
            calibratedIdentifier = model.database.GetTransducerByName(model.SelectedTransducerName).identifier;
            
            // Configuration uses the entry's own channel and the position just written into
            // selected_position. A non-zero return means the position is invalid; the message
            // shows the allowed span, for example "[ -10mm , +10mm ]" for range 10.
            if (model.configuration.CheckAndUpdateConfiguration(model.database.GetTransducerByName(model.SelectedTransducerName), softCalibtransChannel[trans_current], selected_position.Text) != 0)
            {
                calibrationTimer.Stop();
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"),
                 (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(model.SelectedTransducerName).range + "mm , +" + model.database.GetTransducerByName(model.SelectedTransducerName).range + "mm ]"),
                    JalvaViaImage.Error).ShowDialog();
                return;
            }

            // Converts the 24-bit reading into millimetres across ±range. With range 10: 0 gives
            // -10, 0xFFFFFF gives +10, and 8388608 gives about 0.0000006.
            double mmDisplayedValue = foundTransducer.range*2.0/(Convert.ToDouble(0xFFFFFF))*digitalValue - foundTransducer.range;
            // For type 1 transducers the next step is allowed only while the reading is within
            // ±range/1000. With range 10 that is ±0.01 mm, so a reading of 0.02 disables the
            // button.
            if (foundTransducer.type == 1)
            {
                if (mmDisplayedValue > (foundTransducer.range / 1000.0) || mmDisplayedValue < -(foundTransducer.range / 1000.0))
                {
                    nextStep.Enabled = false;
                }
                else
                {
                    nextStep.Enabled = true;
                }

            }
            // First tick in this state: fill the texts, show the button and, for types other than
            // 1, the zero-position picture. Later ticks only show the live value. Channel numbers
            // are shown as channelIndex + 1; for example index 2 is shown as 3.
            if(!(model.currentStatus == CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_NULL))
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle",(model.configuration.channelIndex + 1).ToString());
                nextStep.Visible = true;
                action_value.Text = "";
                running_mode.Visible = false;
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionLVDT", (model.configuration.channelIndex + 1).ToString());
                if (foundTransducer.type == 1)
                {
                    action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                    action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionLVDT", (foundTransducer.range / 1000.0).ToString("F4"));
                }
                else
                {
                    action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                    action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPosition", (model.configuration.channelIndex + 1).ToString());
                    zeroPositionPictureBox.Visible = true;
                }
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_NULL;
            }
            else
            {
                action_value.Text = mmDisplayedValue.ToString("F4") + " mm";
            }
        }

        /// <summary>
        /// Null-position calibration of the current software entry. The first tick sets the texts
        /// and shows the busy indicator; later ticks show the reading, converted as in the
        /// wait-null step.
        /// </summary>
        private void DoSoftwareCalibrationNUll(ulong digitalValue)
        {
            Transducer foundTransducer = model.database.GetTransducerByName(softCalibtransName[trans_current]);
            if (!(model.currentStatus == CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_START_NULL))
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle", (model.configuration.channelIndex + 1).ToString());
                action_description.Text = translation.GetTranslatedText(device, lang, "NullPositionCalibration");
                action_value.Text = "";
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                running_mode.Visible = true;
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_START_NULL;
            }
            else
            {
                double mmDisplayedValue = foundTransducer.range*2.0/(Convert.ToDouble(0xFFFFFF))*digitalValue - foundTransducer.range;
                action_value.Text = mmDisplayedValue.ToString("F4") + " mm";
            }
        }
        /// <summary>
        /// Asks the user to move the current transducer to the configured position, showing the
        /// position and the one-based channel. Only the first tick changes the display; neither
        /// parameter is read.
        /// </summary>
        private void DoSoftwareCalibrationWaitUser(ulong digitalValue, ulong channelIndex)
        {
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_USER)
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", model.configuration.position.ToString(),(model.configuration.channelIndex + 1).ToString());
                action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPosition", (model.configuration.channelIndex + 1).ToString(), model.configuration.position.ToString());
                nextStep.Visible = true;
                action_value_title.Text = "";
                action_value.Text = "";
                running_mode.Visible = false;
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_WAIT_USER;
            }
        }
        /// <summary>
        /// First tick of user-position calibration for a software entry. Besides setting the texts,
        /// it advances trans_current, so the next software wait-null step reads the following
        /// entry.
        /// </summary>
        private void DoSoftwareCalibrationUser(ulong digitalValue, ulong channelIndex)
        {
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_START_USER)
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", model.configuration.position.ToString(), (model.configuration.channelIndex + 1).ToString());
                action_description.Text = translation.GetTranslatedText(device, lang, "UserPositionCalibration");
                running_mode.Visible = true;
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SOFTWARECALIBRATION_START_USER;
                // Runs once per entry because of the currentStatus check above. For example, with
                // two remaining entries the index goes 0 to 1 after the first entry and 1 to 2
                // after the second.
                trans_current++;
            }
        }

        /// <summary>
        /// Primary calibration shows a live voltage. The first tick sets the labels and records the
        /// state; each later tick only converts the new reading.
        /// </summary>
        private void DoPrimaryCalibration(ulong digitalValue)
        {
            if (model.currentStatus == CalibrationState.CALIBRATIONSTATE_PRIMARY_START)
            {
                // Maps the 24-bit reading to ±2.8 V: 0 gives -2.8000 V, 0xFFFFFF gives +2.8000 V,
                // and 8388608 gives about 0.0000 V.
                action_value.Text = ((5.6 / (Convert.ToDouble(0xFFFFFF))) * digitalValue - 2.8).ToString("F4") + " V";
            }
            else
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryCalibrationTitle");
                action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryCalibration");
                action_value.Text = "";
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentVoltage");
                running_mode.Visible = true;
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_PRIMARY_START;
            }
        }
        
        /// <summary>
        /// Wait for the null position in the main sequence. The transducer is found by
        /// calibratedIdentifier, which startButton_Click or the software wait-null step must have
        /// set.
        /// </summary>
        private void DoWaitNull(ulong digitalValue)
        {
            Transducer foundTransducer = model.database.GetTransducerByIdentifier(calibratedIdentifier);
            // Same conversion as in the software wait-null step: a span of 2 × range over the
            // 24-bit full scale, shifted down by range.
            double mmDisplayedValue = foundTransducer.range * 2.0 / (Convert.ToDouble(0xFFFFFF)) * digitalValue - foundTransducer.range;
            if (foundTransducer.type == 1)
            {
                if (mmDisplayedValue > (foundTransducer.range / 1000.0) || mmDisplayedValue < -(foundTransducer.range / 1000.0))
                {
                    nextStep.Enabled = false;
                }
                else
                {
                    nextStep.Enabled = true;
                }

            }
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_SECONDARY_WAIT_NULL)
            {
                // ver_ctrl 0 shows the channel index as stored; the other layout adds 1. So index
                // 2 is shown as "2" in the old layout and "3" in the mix layout.
                if (ver_ctrl == 0)
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle", model.configuration.channelIndex.ToString());
                    nextStep.Visible = true;
                    action_value.Text = "";
                    running_mode.Visible = false;
                    action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                    action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionLVDT", model.configuration.channelIndex.ToString());

                    if (foundTransducer.type == 1)
                    {
                        action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                        action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionLVDT", (foundTransducer.range / 1000.0).ToString("F4"));
                    }
                    else
                    {
                        action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                        action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPosition", model.configuration.channelIndex.ToString());
                        zeroPositionPictureBox.Visible = true;  
                    }
                }
                else // NEW Version
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle", (model.configuration.channelIndex + 1).ToString());
                    nextStep.Visible = true;
                    action_value.Text = "";
                    running_mode.Visible = false;
                    action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                    action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionLVDT", (model.configuration.channelIndex + 1).ToString());
                    if (foundTransducer.type == 1)
                    {
                        action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                        action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionLVDT", (foundTransducer.range / 1000.0).ToString("F4"));
                    }
                    else
                    {
                        action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                        action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPosition", (model.configuration.channelIndex + 1).ToString());
                        zeroPositionPictureBox.Visible = true;
                    }
                }

                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SECONDARY_WAIT_NULL;
            }
            else
            {
                action_value.Text = mmDisplayedValue.ToString("F4") + " mm";
            }
        }

        /// <summary>
        /// Null-position calibration in the main sequence. The first tick sets the texts, numbering
        /// the channel by layout as in DoWaitNull; later ticks show the reading in millimetres for
        /// the transducer found by calibratedIdentifier.
        /// </summary>
        private void DoCalibrationNull(ulong digitalValue)
        {
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_SECONDARY_START_NULL)
            {
                if (ver_ctrl == 0)
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle", model.configuration.channelIndex.ToString());
                }
                else
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle", (model.configuration.channelIndex + 1).ToString());

                }
                action_description.Text = translation.GetTranslatedText(device, lang, "NullPositionCalibration");
                action_value.Text = "";
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                running_mode.Visible = true;
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SECONDARY_START_NULL;
            }
            else
            {
                Transducer foundTransducer = model.database.GetTransducerByIdentifier(calibratedIdentifier);
                double mmDisplayedValue = foundTransducer.range*2.0/(Convert.ToDouble(0xFFFFFF))*digitalValue - foundTransducer.range;
                action_value.Text = mmDisplayedValue.ToString("F4") + " mm";
            }
        }

        /// <summary>
        /// Prompts the user to move to the configured position. The channel shown is zero-based in
        /// the old layout and one-based in the mix layout; the value fields are cleared and the
        /// next-step button is shown. Only the first tick in the state changes the display.
        /// </summary>
        private void DoWaitUser(ulong digitalValue, ulong channelIndex)
        {
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_SECONDARY_WAIT_USER)
            {
                if (ver_ctrl == 0)
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", model.configuration.position.ToString(), model.configuration.channelIndex.ToString());
                    action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPosition", model.configuration.channelIndex.ToString(), model.configuration.position.ToString());
                }
                else // new
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", model.configuration.position.ToString(), (model.configuration.channelIndex + 1).ToString());
                    action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPosition", (model.configuration.channelIndex + 1).ToString(), model.configuration.position.ToString());
                }
                nextStep.Visible = true;
                action_value_title.Text = "";
                action_value.Text = "";
                running_mode.Visible = false;
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SECONDARY_WAIT_USER;
            }
        }

        /// <summary>
        /// User-position calibration in the main sequence. The first tick sets the title by layout
        /// and shows the busy indicator; later ticks show the converted reading for the transducer
        /// found by calibratedIdentifier.
        /// </summary>
        private void DoCalibrationUser(ulong digitalValue, ulong channelIndex)
        {
            if (model.currentStatus != CalibrationState.CALIBRATIONSTATE_SECONDARY_START_USER)
            {
                if (ver_ctrl == 0)
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", model.configuration.position.ToString(), model.configuration.channelIndex.ToString());
                }
                else //new version
                {
                    current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", model.configuration.position.ToString(), (model.configuration.channelIndex + 1).ToString());
                }
                action_description.Text = translation.GetTranslatedText(device, lang, "UserPositionCalibration");
                running_mode.Visible = true;
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                model.currentStatus = CalibrationState.CALIBRATIONSTATE_SECONDARY_START_USER;
            }
            else
            {
                Transducer foundTransducer = model.database.GetTransducerByIdentifier(calibratedIdentifier);
                double mmDisplayedValue = foundTransducer.range * 2.0 / (Convert.ToDouble(0xFFFFFF)) * digitalValue - foundTransducer.range;
                action_value.Text = mmDisplayedValue.ToString("F4") + " mm";
            }
        }       

        /// <summary>
        /// Asks the device to leave the current wait state. The button is hidden at once and comes
        /// back only when the next wait state's first tick shows it.
        /// </summary>
        private void nextStep_Click(object sender, System.EventArgs e)
        {
            Int32 error = 0;

            nextStep.Visible = false;
            if (zeroPositionPictureBox.Visible)
            {
                zeroPositionPictureBox.Visible = false;
            }

            // -2 means the connection is lost: the started flag is cleared before Close, so
            // Form1_FormClosing does not send a stop. Any other error stops the timer and the
            // device calibration and shows the code.
            if ((error = model.mx370x.CalibrationNextStep()) != (int)MXCommonReturnError.OK)
            {
                if (error == -2)
                {
                    JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                    addmessagebox.ShowDialog();
                    calibrationStarted = false;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                calibrationTimer.Stop();
                model.mx370x.StopCalibration();
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "ErrorNextStep " +error), JalvaViaImage.Error).ShowDialog();
            }
        }

        /// <summary>
        /// Stops the timer before stopping the device calibration, so no tick polls during
        /// shutdown. Nothing is sent when calibrationStarted is false.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (calibrationStarted)
            {
                calibrationTimer.Stop();
                model.mx370x.StopCalibration();
                logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationStoppedByUser"), string.Empty, libCommonFunctions.LoggerLog.LogType.success);
            }
        }

        /// <summary>
        /// Starts a calibration. Each layout checks the selected transducer and position, updates
        /// model.configuration, and then calls StartCalibration with values read back from that
        /// configuration, so the update must succeed first. Only when the device accepts does the
        /// shared tail reset the display, start the timer and lock the inputs.
        /// </summary>
        private void startButton_Click(object sender, System.EventArgs e)
        {
            int res = 0;
            // Restarts the software entries from the first one, even if an earlier run stopped
            // partway.
            trans_current = 0;
            
            if (ver_ctrl == 0) // 1.0 version
            {
                // A negative index means nothing was chosen in the selection dialog; the start
                // button is disabled until a new selection enables it.
                if (model.SelectedTransducerIndex < 0) // No selected transducer
                {
                    startButton.Enabled = false;
                    return;
                }

                calibratedIdentifier = model.database.GetTransducer(model.SelectedTransducerIndex).identifier;
                // The channel is the combo's zero-based index; for example item "3" gives channel
                // 2.
                if (model.configuration.CheckAndUpdateConfiguration(model.database.GetTransducer(model.SelectedTransducerIndex), (ulong)selected_channel.SelectedIndex, selected_position.Text) != 0)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "Title"),
                     (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducer(model.SelectedTransducerIndex).range + "mm , +" + model.database.GetTransducer(model.SelectedTransducerIndex).range + "mm ]"),
                        JalvaViaImage.Error).ShowDialog();
                    return;
                }
                if ((res = model.mx370x.StartCalibration(model.configuration.transducerType, model.configuration.position, model.configuration.channelIndex)) != (int)MXCommonReturnError.OK)
                {
                    // -2 means disconnection: the form closes with DialogResult.OK. Other codes
                    // are shown in brackets and leave the form open with calibration not started.
                    if (res == -2)
                    {
                        JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                        addmessagebox.ShowDialog();
                        calibrationStarted = false;
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotStartCalibration") + " (" + res + ")", JalvaViaImage.Error).ShowDialog();
                    return;
                }
            }
            else // Ver 2.0
            {
                // Only when more than one transducer has a channel (soft_cal > 1) is the list of
                // the others sent to the device before the main one is started.
                if(soft_cal > 1) 
                {   
                    // For these three osVersion strings the list is sent without positions. Any
                    // other version uses the EX call, which also sends softCalibtransPosition.
                    if (string.Compare(osVersion, "MX370X{4000}_8107") == 0 || string.Compare(osVersion, "MX370X{5000}_8174") == 0 || string.Compare(osVersion, "MX370X{3000}_8150") == 0)
                    {
                        if ((res = model.mx370x.SetMixTransducerList(softCalibtransIndeces, softCalibtransChannel)) != (int)MXCommonReturnError.OK)
                        {
                            if (res == -2)
                            {
                                JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                                addmessagebox.ShowDialog();
                                calibrationStarted = false;
                                DialogResult = DialogResult.OK;
                                Close();
                                return;
                            }
                            new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotStartCalibration") + " (" + res + ")", JalvaViaImage.Error).ShowDialog();
                            return;
                        }
                    }
                    else if ((res = model.mx370x.SetMixTransducerListEX(softCalibtransIndeces, softCalibtransChannel, softCalibtransPosition)) != (int)MXCommonReturnError.OK)
                    {
                        if (res == -2)
                        {
                            JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                            addmessagebox.ShowDialog();
                            calibrationStarted = false;
                            DialogResult = DialogResult.OK;
                            Close();
                            return;
                        }
                        new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotStartCalibration") + " (" + res + ")", JalvaViaImage.Error).ShowDialog();
                        return;
                    }                    
                }
                // SelectedTransducerName is set by Input_channels_Click; without it the start
                // button is disabled and nothing is sent.
                if (model.SelectedTransducerName == null)
                {
                    // No selected transducer
                    startButton.Enabled = false;
                    return;
                }

                // The main transducer is the one Input_channels_Click picked as having the largest
                // range × sensitivity.
                calibratedIdentifier = model.database.GetTransducerByName(model.SelectedTransducerName).identifier;

                // transducer_selected is the channel of that transducer. The position comes from
                // selected_position, which Input_channels_Click set to its position.
                if (model.configuration.CheckAndUpdateConfiguration(model.database.GetTransducerByName(model.SelectedTransducerName), transducer_selected, selected_position.Text) != 0)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "Title"),
                        (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(model.SelectedTransducerName).range + "mm , +" + model.database.GetTransducerByName(model.SelectedTransducerName).range + "mm ]"),
                         JalvaViaImage.Error).ShowDialog();
                    return;
                }
                if ((res = model.mx370x.StartCalibration(model.configuration.transducerType, model.configuration.position, model.configuration.channelIndex)) != (int)MXCommonReturnError.OK)
                {
                    if (res == -2)
                    {
                        JalvaVia addmessagebox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                        addmessagebox.ShowDialog();
                        calibrationStarted = false;
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                    new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotStartCalibration") + " (" + res + ")", JalvaViaImage.Error).ShowDialog();
                    return;
                }
            }
            // Resetting currentStatus to IDLE before the timer starts makes the first reported
            // state fill its labels.
            ResetCalibrationGraphics();
            calibrationTimer.Start();
            stopButton.Enabled = true;
            startButton.Enabled = false;
            selectButton.Enabled = false;
            selected_position.Enabled = false;
            selected_channel.Enabled = false;
            current_action_description.Visible = true;
            calibrationStarted = true;
        }

        /// <summary>
        /// Stops the run on request. The timer is stopped first, the stop is logged, and a failed
        /// device stop only shows an error. The flag and controls are restored in every case.
        /// </summary>
        private void stopButton_Click(object sender, System.EventArgs e)
        {
            int res = 0;
            if (zeroPositionPictureBox.Visible)
            {
                zeroPositionPictureBox.Visible = false;
            }
            calibrationTimer.Stop();
            logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationStoppedByUser"), string.Empty, libCommonFunctions.LoggerLog.LogType.success);
            if ((res = model.mx370x.StopCalibration()) != (int)MXCommonReturnError.OK)
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotStopCalibration " +res), JalvaViaImage.Error).ShowDialog();
            calibrationStarted = false;
            stopButton.Enabled = false;
            startButton.Enabled = true;
            selectButton.Enabled = true;
            selected_position.Enabled = true;
            selected_channel.Enabled = true;
            ResetCalibrationGraphics();
        }

        /// <summary>
        /// Shows the details of the transducer picked by index; it does nothing while no index is
        /// selected.
        /// </summary>
        private void displayInfoButton_Click(object sender, System.EventArgs e)
        {
            if (model.SelectedTransducerIndex < 0) // No selected transducer
                return;
            new TransducerDetails(model.database.GetTransducer(model.SelectedTransducerIndex), device, lang, translation, false, null).ShowDialog();
        }

        /// <summary>
        /// Handles both selectButton and Select_transducers. With ver_ctrl 0 it picks one
        /// transducer by index; otherwise it picks a list and prepares the names for the channel
        /// dialog.
        /// </summary>
        private void selectButton_Click(object sender, System.EventArgs e)
        {
            
            if (ver_ctrl == 0)
            {
                TransducerSelectionForm SelectTran = new TransducerSelectionForm(device, lang, translation, model.database);
                if (SelectTran.ShowDialog() != DialogResult.OK)
                    return;
                if(SelectTran.SelectedTransducer < 0)
                    return;
                model.SelectedTransducerIndex = SelectTran.SelectedTransducer;
                Transducer transducer = model.database.GetTransducer(model.SelectedTransducerIndex);
                selectedTransducerTextBox.Text = transducer.identifier.ToString() + " | " + transducer.name;
                // Default calibration position is half the range; for example range 10 gives "5".
                selected_position.Text = (transducer.range / 2.0).ToString();
                displayInfoButton.Enabled = true;
                startButton.Enabled = true;
                return;
            }
            else
            {
                TransducerSelectionForm SelectTransducer = new TransducerSelectionForm(device, lang, translation, model.database);
                int i;
                if (SelectTransducer.ShowDialog() != DialogResult.OK)
                    return;
                // A negative first entry means no transducer was selected, and the previous
                // selection is kept.
                if (SelectTransducer.SelectedTransducerList[0] < 0)
                    return;         

                selection_value = new int[SelectTransducer.trans_count];
                selection_value = SelectTransducer.SelectedTransducerList;
                // trans_name keeps the selection order and is what the Transducer_channel dialog
                // offers for each channel.
                trans_name = new string[selection_value.Length];
                Array.Clear(trans_name, 0, trans_name.Length);
                Transducer_listbox.Items.Clear();
                for (i = 0; i < selection_value.Length; i++)
                {
                    Transducer transducer = model.database.GetTransducer(selection_value[i]);
                    trans_name[i] = transducer.name;
                    Transducer_listbox.Items.Add(transducer.identifier.ToString() + " | "+ transducer.name + " | " + translation.GetTranslatedText(device, lang, "range_title") + transducer.range.ToString());
                }
            }
            // Reached only on the list path, since the single-select path returns earlier. The
            // channel assignment step becomes available.
            Input_channels.Enabled = true;
            Transducer_listbox.Enabled = true;
        }        
        
        /// <summary>
        /// Lets the user assign the chosen transducers to channels with positions. It then builds
        /// the parallel softCalib arrays, picks the transducer with the largest range × sensitivity
        /// as the main one, and removes that one from the arrays sent as the mix list.
        /// </summary>
        private void Input_channels_Click(object sender, EventArgs e)
        {
            int jj = 0;
            int ii = 0;
            int index_ch;
            string best_tran = null;
            double best_pos = 0;
            double temp_sens = 0;
            double best_sens = 0;

            // The dialog gets the channel count and the names from selectButton_Click, and returns
            // one name and one position string per channel.
            trans_ch = new Transducer_channel(model.nbIo, trans_name, device);
            
            trans_ch.Text = translation.GetTranslatedText(device, lang, "Transducer Channel");
            
            trans_ch.ShowDialog();
            
            index_ch = trans_ch.success_load;
           
            // success_load 1 means the dialog returned an assignment; any other value leaves the
            // previous arrays and list unchanged.
            if (index_ch == 1)
            {
                Transducer_listbox.Items.Clear();
                soft_cal = 0;
               
                // Both arrays are indexed by channel; a null name marks an unused channel.
                Selected_transducers = trans_ch.selected_transducer;
                Selected_position = trans_ch.selected_position;

                softCalibtransName = new string[Selected_transducers.Length];
                softCalibtransChannel = new ulong[Selected_transducers.Length];
                softCalibtransIndeces = new ulong[Selected_transducers.Length];
                softCalibtransPosition = new double[Selected_transducers.Length];
                softCalibtransRange = new double[Selected_transducers.Length];

                Array.Clear(softCalibtransName, 0, softCalibtransName.Length);
                Array.Clear(softCalibtransChannel, 0, softCalibtransChannel.Length);
                Array.Clear(softCalibtransIndeces, 0, softCalibtransIndeces.Length);
                Array.Clear(softCalibtransRange, 0, softCalibtransRange.Length);
                Array.Clear(softCalibtransPosition, 0, softCalibtransPosition.Length);

                best_tran = Selected_transducers[0];

                // Compacts the non-null channels to the front of the softCalib arrays, using
                // soft_cal as the write index. Example: names A, null, B, C on channels 0 to 3
                // give names A, B, C with channels 0, 2, 3 and soft_cal 3.
                for (ii = 0; ii < Selected_transducers.Length; ii++)
                {
                    if (Selected_transducers[ii] != null)
                    {
                        Transducer transducer = model.database.GetTransducerByName(Selected_transducers[ii]);

                        softCalibtransName[soft_cal] = transducer.name;
                        softCalibtransIndeces[soft_cal] = transducer.identifier;
                        softCalibtransChannel[soft_cal] = (ulong)ii;
                        softCalibtransPosition[soft_cal] = Convert.ToDouble(Selected_position[ii]);
                        softCalibtransRange[soft_cal] = transducer.range;
                        Transducer_listbox.Items.Add(transducer.identifier.ToString() + " | " + transducer.name + " | " + translation.GetTranslatedText(device, lang, "PositionHeader") + softCalibtransPosition[soft_cal].ToString() + "mm | " + translation.GetTranslatedText(device, lang, "range_title") + transducer.range.ToString()+"mm | " + translation.GetTranslatedText(device, lang, "channel_index") + (ii+1).ToString());

                        // Score used to choose the main transducer. For example, range 10 with
                        // sensitivity 0.5 scores 5.
                        temp_sens = transducer.range * transducer.sensitivity;

                        // jj marks the first non-null channel, which seeds the best score so later
                        // channels are compared against a real value.
                        if (jj == 0)
                        {
                            best_sens = temp_sens;
                            best_tran = Selected_transducers[ii];
                            best_pos = Convert.ToDouble(Selected_position[ii]);
                            transducer_selected = (ulong)ii;
                            jj = 1;
                        }

                        // Only a strictly higher score replaces the best, so on a tie the earlier
                        // channel stays the main transducer.
                        if (temp_sens > best_sens)
                        {
                            // IndexOf returns the first channel carrying this name. That is ii
                            // unless the same name was also assigned to an earlier channel.
                            transducer_selected = (ulong)Array.IndexOf(Selected_transducers, Selected_transducers[ii]);
                            best_tran = Selected_transducers[ii];
                            best_pos = Convert.ToDouble(Selected_position[ii]);
                            best_sens = temp_sens;
                        }
                        soft_cal++;
                    }
                    else
                    {
                        softCalibtransRange[ii] = 0;
                    }
                }

                int tmp_index = 0;

                // The main transducer is the one startButton_Click later starts by name.
                model.SelectedTransducerName = best_tran;

                Transducer select_trans = model.database.GetTransducerByName(model.SelectedTransducerName);

                // Position of the main transducer in the compacted name array; with names A, B, C
                // and best B this is 1.
                tmp_index = Array.IndexOf(softCalibtransName, best_tran);

                // With two or more transducers, the main one is removed from every sent array, and
                // so is the unfilled tail at index soft_cal and beyond. In the example, names
                // become A, C and channels 0, 3. With only one transducer nothing is removed, and
                // startButton_Click sends no list.
                if (soft_cal > 1)
                {
                    softCalibtransName = this.softCalibtransName.Where((val, index) => index != tmp_index && val != null).ToArray();
                    softCalibtransChannel = this.softCalibtransChannel.Where((val, index) => index != tmp_index && index < soft_cal).ToArray();
                    softCalibtransIndeces = this.softCalibtransIndeces.Where((val, index) => index != tmp_index && index < soft_cal).ToArray();
                    softCalibtransPosition = this.softCalibtransPosition.Where((val, index) => index != tmp_index && index < soft_cal).ToArray();
                    selected_position.Text = Selected_position[tmp_index];
                }
                // The position box ends up holding the main transducer's position, which
                // startButton_Click passes to CheckAndUpdateConfiguration.
                selected_position.Text = best_pos.ToString();

                displayInfoButton.Enabled = true;
                startButton.Enabled = true;
                
            }          
            
        }

        
       
        /// <summary>
        /// Layout flag: 0 for the single-transducer panel and 1 for the mix panel. Form1_Load sets
        /// it from the device configuration; the initial 1 stays only if that read fails.
        /// </summary>
        private int ver_ctrl = 1;
        /// <summary>
        /// Index into the softCalib arrays of the entry being calibrated. It is reset by
        /// startButton_Click and advanced by DoSoftwareCalibrationUser.
        /// </summary>
        private int trans_current;
        /// <summary>
        /// Identifiers of the non-main transducers, parallel to softCalibtransChannel and sent to
        /// the device as the mix list.
        /// </summary>
        private ulong[] softCalibtransIndeces;
        /// <summary>
        /// Zero-based channel of each softCalib entry, taken from its position in the channel
        /// dialog's result.
        /// </summary>
        private ulong[] softCalibtransChannel;
        private string[] softCalibtransName;
        /// <summary>
        /// Filled alongside the other softCalib arrays but not filtered with them, so it keeps one
        /// slot per dialog entry.
        /// </summary>
        private double[] softCalibtransRange;
        private double[] softCalibtransPosition;
        /// <summary>
        /// Zero-based channel of the main transducer, used by startButton_Click on the mix path.
        /// </summary>
        private ulong transducer_selected;
        /// <summary>
        /// Number of channels that received a transducer in the last accepted channel dialog;
        /// values above 1 trigger the mix-list upload.
        /// </summary>
        private int soft_cal;
        private string[] Selected_transducers;
        private string[] Selected_position;
        /// <summary>
        /// Names from the last list selection, in selection order, offered by the channel dialog.
        /// </summary>
        private string[] trans_name;
        private int[] selection_value;
        /// <summary>
        /// Device OS string read in the constructor; it decides which mix-list call
        /// startButton_Click uses.
        /// </summary>
        private string osVersion;
        private MXCommonPrivate mxcmn_private;
        private Transducer_channel trans_ch;        
    }
    
}
