/*
 * Drives one interactive calibration session for a device whose settings arrive as a hashtable.
 * Form1_Load checks the device fields, builds the Model, and handles a calibration already running
 * on the module. After the user picks a transducer and presses start, calibrationTimer polls the
 * module's calibration state. Each state goes to a Do* handler that writes the step's texts once,
 * when model.currentStatus shows the state is new, and refreshes only the live reading on later
 * ticks. The nextStep, stop and close paths move the module forward or stop it, and module types
 * containing "2-HB" switch units, inversion and timing behaviour.
 */
using System;
using System.Net.Sockets;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using libCommonFunctions;
using GraphicComponent;
using VellaVex.Properties;

namespace VellaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every translation lookup receives this hashtable; CheckDeviceFields reads the keys
        /// "name", "ip", "manual", "networkInterfaceNetmask" and "networkInterfaceIpAddress".
        /// </summary>
        System.Collections.Hashtable device;
        /// <summary>
        /// Language table returned by LoadLanguages for this device, passed with device to every
        /// GetTranslatedText call.
        /// </summary>
        System.Collections.Hashtable lang;
        /// <summary>
        /// Created only in Form1_Load, after the field and subnet checks pass, so it stays null if
        /// Load closes the form early.
        /// </summary>
        Model model;
        Logger logger;
        Translation translation;
        /// <summary>
        /// True only between a successful StartCalibration and a stop, finish or disconnect;
        /// Form1_FormClosing uses it to decide whether the module's calibration must be stopped.
        /// </summary>
        bool calibrationStarted;
        /// <summary>
        /// Captured when calibration starts so CheckCalibrationSuccess can find the transducer by
        /// identifier after the database has been reloaded, instead of relying on the list index.
        /// </summary>
        ulong calibratedIdentifier;

        /// <summary>
        /// This is a form class used to calibrate an MSXE371x module
        /// </summary>
        /// <param name="_device">Hashtable containing the device data</param>
        public Form1(System.Collections.Hashtable _device)
        {
            // Controls must exist before anything else touches them; the language table is then
            // loaded from the same device hashtable the constructor stores.
            InitializeComponent();
            device = _device;
            translation = new Translation();
            lang = translation.LoadLanguages(_device);
            logger = Logger.Instance;
        }

        /// <summary>
        /// Returns false after showing an error for the first required field that is missing, so at
        /// most one dialog appears per call. Form1_Load relies on a true result for non-manual
        /// devices to call ToString on the network fields without a null check.
        /// </summary>
        private bool CheckDeviceFields()
        {
            // MSXE device always have a name
            if (device["name"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Name field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            // MSXE device always have an IP
            if (device["ip"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "IP field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            // A missing "manual" entry casts to null and fails this comparison, so the device is
            // treated as non-manual and both network fields become required.
            if ((string)device["manual"] == "y")
            {
                // Do nothing if device in manual mode
                return true;
            }
            // MSXE device in UDP broadcast mode always have a network netmask
            if (device["networkInterfaceNetmask"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Network interface netmask field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            // MSXE device in UDP broadcast mode always have a network IP
            if (device["networkInterfaceIpAddress"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Network interface IP field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every failed check closes the form and returns at once, because later steps depend on
        /// model and on the device fields being valid.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (!CheckDeviceFields())
            {
                Close();
                return;
            }
            // Only non-manual devices need the device IP to fall within the local interface's
            // subnet; manual devices skip this test.
            if ((string)device["manual"] != "y" && !Netmask.IsAddressInNetmask(device["networkInterfaceIpAddress"].ToString(), device["networkInterfaceNetmask"].ToString(), device["ip"].ToString()))
            {
                JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "NotInSubnetMask"), JalvaViaImage.Error);
                msg.ShowDialog();
                Close();
                return;
            }
            // model.status false means construction did not complete. The branches below tell a
            // disconnected module apart from a database that could not be opened.
            model = new Model(device, lang, translation);
            if (model.status == false)
            {
                if (model.mx3711.connectionStatus == false)
                {
                    JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                    msg.ShowDialog();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    return;
                }
                // Database already created
                CalibrationState calibState;
                UInt64 channel = 0, pos = 0;
                // A zero return means the module still answers calibration-status requests, which
                // is taken as a calibration left running. The user may stop it and continue;
                // answering no closes the form.
                if (model.mx3711.GetCalibrationStatus(out calibState, out channel, out pos) == 0)
                {
                    JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Warning"), translation.GetTranslatedText(device, lang, "CalibrationStillStarted"), JalvaViaImage.Warning, JalvaViaButton.YesNo, Translation.GetCurrentLanguage(device));
                    msg.ShowDialog();
                    if (msg.DialogResult != JalvaViaResult.Yes)
                    {
                        Close();
                        return;
                    }
                    //Stop the calibration, reload the database and move
                    model.mx3711.StopCalibration();
                    // Runs only after StopCalibration, and InitDataSource follows ReloadDatabase
                    // so the form works from the reloaded data.
                    model.ReloadDatabase();
                    model.InitDataSource();
                }
                else
                {
                    // A nonzero status here leaves no usable database, so the dialog result is set
                    // to OK and the form closes.
                    JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotOpenTransducerDatabase"), JalvaViaImage.Error);
                    msg.ShowDialog();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    return;
                }

            }

            // display reset calibration checkbox only with AO2
            if (model.mx3711.moduleType.Contains("2-HB"))
            {
                // On "2-HB" modules the position is entered in µm and inversion is forced on and
                // hidden from the user. startButton_Click divides the entered value by 1000 for
                // these modules.
                resetCalibrationDefaultValuesCheckBox.Visible = true;
                mm.Text = "µm";
                invert_value.Checked = true;
                invert_value.Visible = false;
            }
            else
            {
                resetCalibrationDefaultValuesCheckBox.Visible = false;
            }

            // A count of zero or less gives nothing to calibrate, so the form closes.
            if (model.database.GetTransducersCount() <= 0)
            {
                JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "NoTransducerInTheDatabase"), JalvaViaImage.Error);
                msg.ShowDialog();
                Close();
                return;
            }

            // Blinking starts here once, but the button stays hidden until a wait state shows it.
            nextStep.highColor = Color.White;
            nextStep.StartBlinking(100);
			
            // Language texts go in before the channel list, because the list's first entry is
            // itself a translated text.
            InitLanguages();
            InitChannelList();
        }

        private void InitLanguages()
        {
            // These assignments replace the placeholder texts set in the designer with translated
            // ones.
            calibration_explanation.Text = translation.GetTranslatedText(device, lang, "calibration_explanation");
            transducer_type.Text = translation.GetTranslatedText(device, lang, "transducer_name");
            displayInfoButton.Text = translation.GetTranslatedText(device, lang, "display_info");
            channel_index.Text = translation.GetTranslatedText(device, lang, "channel_index");
            calibration_position.Text = translation.GetTranslatedText(device, lang, "calibration_position");
            invert_value.Text = translation.GetTranslatedText(device, lang, "invert_value");
            startButton.Text = translation.GetTranslatedText(device, lang, "start");
            stopButton.Text = translation.GetTranslatedText(device, lang, "stop");
            current_action_description.Text = "";
            nextStep.Text = translation.GetTranslatedText(device, lang, "nextStep");
            this.Text = translation.GetTranslatedText(device, lang, "Title");
        }

        /// <summary>
        /// Index 0 holds the translated "all" entry, and channels 0 to nbIo-1 follow at indices 1
        /// to nbIo. startButton_Click passes SelectedIndex on as the channel argument. For example,
        /// with nbIo = 4 the items are all, 0, 1, 2, 3, so picking channel 2 sends 3. With nbIo of
        /// 0 only "all" is listed.
        /// </summary>
        private void InitChannelList()
        {
            selected_channel.Items.Add(translation.GetTranslatedText(device, lang, "all"));
            for (int i = 0; i < model.nbIo; i++)
            {
                selected_channel.Items.Add(i);
            }
            selected_channel.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears the step texts and hides the step indicators, as used before a start and after a
        /// stop or a status error.
        /// </summary>
        private void ResetCalibrationGraphics()
        {
            current_action_description.Visible = false;
            action_description.Text = "";
            action_value.Text = "";
            action_value_title.Text = "";
            // Maybe stopped when waiting
            running_mode.Visible = false;
            nextStep.Visible = false;
            nextStep.Enabled = true;
            // Resetting to idle makes the next tick treat any state as newly entered, so the
            // handler writes its texts again instead of only updating the reading.
            model.currentStatus = CalibrationState.CALIBRATION_STATE_IDLE;
        }

        /// <summary>
        /// Polls the module once per tick. A nonzero return stops the timer first so no more polls
        /// overlap the error dialogs. A return of -1 means a disconnect and closes the form. Any
        /// other error stops the calibration and resets the step display.
        /// </summary>
        private void calibrationTimer_Tick(object sender, EventArgs e)
        {
            // Get the calibration status
            CalibrationState currentStatus = CalibrationState.CALIBRATION_STATE_IDLE;
            UInt64 digitalValue = 0;
            UInt64 channelIndex = 0;
            int ret = 0;
            if ((ret = model.mx3711.GetCalibrationStatus(out currentStatus, out channelIndex, out digitalValue)) != 0)
            {
                calibrationTimer.Stop();
                // The module is disconnected
                if (ret == -1)
                {
                    JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                    msg.ShowDialog();
                    // Cleared before Close so that Form1_FormClosing does not try to stop a
                    // calibration on a disconnected module.
                    calibrationStarted = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    return;
                }
                // Error from softbus
                model.mx3711.StopCalibration();
                // Reset
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "ErrorGettingCalibrationStatus " + ret.ToString()), JalvaViaImage.Error).ShowDialog();
                ResetCalibrationGraphics();
            }

            // Each handler compares model.currentStatus with its own state to decide between
            // first-entry setup and a refresh of the live value.
            switch (currentStatus)
            {
                // Status idle, perform nothing
                default:
                // Unknown states fall through to idle and change nothing on screen.
                case CalibrationState.CALIBRATION_STATE_IDLE:
                    break;
                case CalibrationState.CALIBRATION_STATE_PRIMARY:
                    DoPrimaryCalibration(digitalValue);
                    break;
                case CalibrationState.CALIBRATION_STATE_WAIT_NULL:
                    DoWaitNull(digitalValue, channelIndex);
                    break;
                case CalibrationState.CALIBRATION_STATE_CALIBRATION_NULL:
                    DoCalibrationNull(digitalValue, channelIndex);
                    break;
                case CalibrationState.CALIBRATION_STATE_WAIT_USER:
                    DoWaitUser(digitalValue, channelIndex, 0);
                    break;
                case CalibrationState.CALIBRATION_STATE_CALIBRATION_USER:
                    DoCalibrationUser(digitalValue, channelIndex);
                    break;
                case CalibrationState.CALIBRATION_STATE_END:
                    DoCalibrationFinished();
                    break;
                case CalibrationState.CALIBRATION_STATE_WAIT_ONE_TRANSDUCER:
                    DoWaitOnlyOneTransducer();
                    break;
                case CalibrationState.CALIBRATION_STATE_PRIMARY_OPEN_LINE_DIAGNOSTIC:
                     DoPrimaryOpenLineDiagnostic();
                    break;
                case CalibrationState.CALIBRATION_STATE_WAIT_USER_INVERTED:
                    // DoWaitUser sets currentStatus to WAIT_USER when it finishes, so setting the
                    // inverted state here makes it rewrite the step texts on every tick while the
                    // module stays in this state.
                    model.currentStatus = CalibrationState.CALIBRATION_STATE_WAIT_USER_INVERTED;
                    // The reading is mirrored inside the 0..0xFFFFFF span: 0 becomes 0xFFFFFF and
                    // 0xFFFFFF becomes 0. The flag 1 makes DoWaitUser negate the displayed
                    // position and the target.
                    DoWaitUser((ulong)((ulong)0xFFFFFF - digitalValue), (ulong)channelIndex, 1);
                    break;
                case CalibrationState.CALIBRATION_STATE_CALIBRATION_USER_INVERTED:
                    // The mirrored reading goes to the same handler as the normal user step, which
                    // converts it with the non-negated formula.
                    DoCalibrationUser((ulong)((ulong)0xFFFFFF - digitalValue), (ulong)channelIndex);
                    break;
            }
        }
        
        /// <summary>
        /// Writes the diagnostic texts only when the state is new, and shows the running indicator
        /// with no live value, since this state has none to display.
        /// </summary>
        private void DoPrimaryOpenLineDiagnostic()
        {
            if (model.currentStatus != CalibrationState.CALIBRATION_STATE_PRIMARY_OPEN_LINE_DIAGNOSTIC)
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryOpenLineDiagnosticTitle");
                action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryOpenLineDiagnostic");
                action_value.Text = "";
                action_value_title.Text = "";
                running_mode.Visible = true;
                nextStep.Visible = false;
                model.currentStatus = CalibrationState.CALIBRATION_STATE_PRIMARY_OPEN_LINE_DIAGNOSTIC;
            }
        }
        
        /// <summary>
        /// Reuses the diagnostic title key and shows nextStep, so the user confirms after leaving a
        /// single transducer connected.
        /// </summary>
        private void DoWaitOnlyOneTransducer()
        {
            if (model.currentStatus != CalibrationState.CALIBRATION_STATE_WAIT_ONE_TRANSDUCER)
            {
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryOpenLineDiagnosticTitle");
                action_description.Text = translation.GetTranslatedText(device, lang, "PlugOnlyOneTransducer");
                action_value.Text = "";
                action_value_title.Text = "";
                running_mode.Visible = false;
                nextStep.Visible = true;
                model.currentStatus = CalibrationState.CALIBRATION_STATE_WAIT_ONE_TRANSDUCER;
            }
        }
        
        /// <summary>
        /// Reads the reloaded database, so it must run after ReloadDatabase. A missing transducer
        /// or a calibrate value of 0 is logged and shown as an error; otherwise success is logged
        /// and shown.
        /// </summary>
        private void CheckCalibrationSuccess()
        {
            Transducer cTransd = model.database.GetTransducerByIdentifier(calibratedIdentifier);
            if (cTransd == null || cTransd.calibrate == 0)
            {
                logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationError"),string.Empty, LoggerLog.LogType.Error);
                JalvaVia Aymsg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CalibrationError"), JalvaViaImage.Error);
                Aymsg.ShowDialog();
                return;
            }
            logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationFinished"), string.Empty, LoggerLog.LogType.Info);
            JalvaVia Bymsg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CalibrationFinished"), JalvaViaImage.Info);
            Bymsg.ShowDialog();
        }
        
        /// <summary>
        /// The timer stops first so no tick runs while the save and result dialogs are open. The
        /// controls are then unlocked, the database reloaded, and the result checked against the
        /// reloaded data.
        /// </summary>
        private void DoCalibrationFinished()
        {
            nextStep.Visible = false;
            calibrationTimer.Stop();
            action_value.Text = "";
            action_value_title.Text = "";
            current_action_description.Text = translation.GetTranslatedText(device, lang, "CalibrationFinishedTitle");
            action_description.Text = translation.GetTranslatedText(device, lang, "CalibrationFinished");
            running_mode.Visible = false;
            //Save the database
            if (model.mx3711.SaveDatabase() != 0)
            {
                JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotSaveDatabase"), JalvaViaImage.Error);
                msg.ShowDialog();
            }
            stopButton.Enabled = false;
            startButton.Enabled = true;
            selectButton.Enabled = true;
            selected_position.Enabled = true;
            selected_channel.Enabled = true;
            invert_value.Enabled = true;
            running_mode.Visible = false;
            // Reloading here is what lets CheckCalibrationSuccess see the calibrate flag the
            // module just saved.
            model.ReloadDatabase();
            model.InitDataSource();
            calibrationStarted = false;
            CheckCalibrationSuccess();

            // Reactivate reset calibration
            if (model.mx3711.moduleType.Contains("2-HB"))
            {
                resetCalibrationDefaultValuesCheckBox.Enabled = true;
            }
        }
        
        /// <summary>
        /// On repeated ticks the raw value is shown as a voltage in the range -2.8 to +2.8 V.
        /// digitalValue 0 shows -2.80000 V and 0xFFFFFF shows 2.80000 V. 0x800000 (8388608) gives
        /// 5.6 × 8388608 / 16777215 − 2.8 ≈ 0.00000017, shown as 0.00000 V.
        /// </summary>
        private void DoPrimaryCalibration(UInt64 digitalValue)
        {
            if (model.currentStatus == CalibrationState.CALIBRATION_STATE_PRIMARY)
            {
                // Print the calibration value in voltage
                action_value.Text = (((2.8 * 2) / 0xFFFFFF) * digitalValue - 2.8).ToString("F5") + " V";
                return;
            }
            current_action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryCalibrationTitle");
            action_description.Text = translation.GetTranslatedText(device, lang, "DoPrimaryCalibration");
            action_value.Text = "";
            action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentVoltage");
            running_mode.Visible = true;
            model.currentStatus = CalibrationState.CALIBRATION_STATE_PRIMARY;
        }

        /// <summary>
        /// Maps the raw value linearly onto −range..+range. For example, with range 10,
        /// digitalValue 0 gives −10 and 0xFFFFFF gives +10. For type 1 transducers nextStep is
        /// enabled only while the value lies within ±range/1000, which is ±0.01 for range 10.
        /// </summary>
        private void DoWaitNull(UInt64 digitalValue, UInt64 channelIndex)
        {
            Transducer transducer = model.database.GetTransducer(model.SelectedTransducerIndex);
            // range must be a floating type here: it is negated and multiplied with an unsigned
            // 64-bit value, so 0x800000 with range 10 gives about 0.0000006 instead of a truncated
            // result.
            double value = ((transducer.range * 2) / 0xFFFFFF) * digitalValue - transducer.range;
            if (transducer.type == 1)
            {
                if ((value > transducer.range / 1000) || (value < -(transducer.range / 1000)))
                {
                    // Outside the gamma. Cannot validate
                    nextStep.Enabled = false;
                }
                else
                {
                    // Inside the gamma
                    nextStep.Enabled = true;
                }
            }
            // Already waiting for the null position
            if (model.currentStatus == CalibrationState.CALIBRATION_STATE_WAIT_NULL)
            {
                // Print the calibration value in user mode
                action_value.Text = value.ToString("F5") + " mm";
                // Later ticks only refresh the reading; the texts below are written once when the
                // step begins.
                return;
            }
            // Entering the null position step
            current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle", channelIndex.ToString());
            // The user advances with nextStep; for type 1 transducers the tolerance check above
            // may still keep it disabled.
            nextStep.Visible = true;
            action_value.Text = "";
            running_mode.Visible = false;
            if (transducer.type == 1)
            {
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionLVDT", (transducer.range / 1000).ToString("F5"));
            }
            else
            {
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPosition", channelIndex.ToString());
                // Only non-type-1 transducers get the zero-position picture; nextStep_Click and
                // stopButton_Click hide it again.
                zeroPositionPictureBox.Visible = true;
            }
            model.currentStatus = CalibrationState.CALIBRATION_STATE_WAIT_NULL;
        }

        /// <summary>
        /// Same two-phase pattern as the other handlers: the first tick writes the step texts and
        /// shows the running indicator, and later ticks show the position in mm.
        /// </summary>
        private void DoCalibrationNull(UInt64 digitalValue, UInt64 channelIndex)
        {
            if (model.currentStatus == CalibrationState.CALIBRATION_STATE_CALIBRATION_NULL)
            {
                Transducer transducer = model.database.GetTransducer(model.SelectedTransducerIndex);
                // Print the calibration value in user mode
                action_value.Text = ((((transducer.range * 2) / 0xFFFFFF) * digitalValue) - transducer.range).ToString("F5") + " mm";
                return;
            }
            current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitNullPositionTitle", channelIndex.ToString());
            action_description.Text = translation.GetTranslatedText(device, lang, "NullPositionCalibration");
            action_value.Text = "";
            action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
            running_mode.Visible = true;
            model.currentStatus = CalibrationState.CALIBRATION_STATE_CALIBRATION_NULL;
        }

        /// <summary>
        /// The reading is refreshed on every call before the entry check. When invertedUserPosition
        /// is 1 the mapped value is negated; for example, with range 10 a mirrored raw value of 0
        /// maps to −10 and is shown as 10.00000 mm.
        /// </summary>
        private void DoWaitUser(UInt64 digitalValue, UInt64 channelIndex, UInt64 invertedUserPosition)
        {
            Transducer transducer = model.database.GetTransducer(model.SelectedTransducerIndex);
            if (invertedUserPosition == 0)
            {
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                action_value.Text = ((((transducer.range * 2) / 0xFFFFFF) * digitalValue) - transducer.range).ToString("F5") + " mm";
            }
            else
            {
                action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
                action_value.Text = (((((transducer.range * 2) / 0xFFFFFF) * digitalValue) - transducer.range) * (-1)).ToString("F5") + " mm";
            }

            if (model.currentStatus != CalibrationState.CALIBRATION_STATE_WAIT_USER)
            {
                // The target shown is model.configuration.position, negated for the inverted
                // variant, so a configured 5 appears as −5.
                current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", ((double)(invertedUserPosition == 0 ? model.configuration.position : model.configuration.position * -1)).ToString(), channelIndex.ToString());
                action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPosition", channelIndex.ToString(), (invertedUserPosition == 0 ? model.configuration.position : (double)model.configuration.position * -1).ToString());
                nextStep.Visible = true;
                running_mode.Visible = false;
                // Marks the normal wait state as entered; the inverted path overwrites this on its
                // next tick.
                model.currentStatus = CalibrationState.CALIBRATION_STATE_WAIT_USER;
            }
        }

        /// <summary>
        /// Unlike DoWaitUser, this handler shows the position and the target without negation,
        /// including when it is called from the inverted state.
        /// </summary>
        private void DoCalibrationUser(UInt64 digitalValue, UInt64 channelIndex)
        {
            if (model.currentStatus == CalibrationState.CALIBRATION_STATE_CALIBRATION_USER)
            {
                Transducer transducer = model.database.GetTransducer(model.SelectedTransducerIndex);
                // Print the calibration value in user mode
                action_value.Text = ((((transducer.range * 2) / 0xFFFFFF) * digitalValue) - transducer.range).ToString("F5") + " mm";
                return;
            }
            current_action_description.Text = translation.GetTranslatedText(device, lang, "DoWaitUserPositionTitle", model.configuration.position.ToString(), channelIndex.ToString());
            action_description.Text = translation.GetTranslatedText(device, lang, "UserPositionCalibration");
            running_mode.Visible = true;
            action_value_title.Text = translation.GetTranslatedText(device, lang, "CurrentPosition");
            model.currentStatus = CalibrationState.CALIBRATION_STATE_CALIBRATION_USER;
        }

        private void nextStep_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // The button stays hidden until the module's next waiting state makes a handler show
            // it again.
            nextStep.Visible = false;
            if (zeroPositionPictureBox.Visible)
            {
                zeroPositionPictureBox.Visible = false;
            }
            // CalibrationNextStep reports a disconnect as -2, unlike GetCalibrationStatus, which
            // uses -1.
            if ((ret = model.mx3711.CalibrationNextStep()) != 0)
            {
                if (ret == -2)
                {
                    JalvaVia msg1 = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                    msg1.ShowDialog();
                    calibrationStarted = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    return;
                }
                // Any other error stops polling and the module's calibration before the error
                // dialog is shown.
                calibrationTimer.Stop();
                model.mx3711.StopCalibration();
                JalvaVia msg = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "ErrorNextStep " + ret.ToString()), JalvaViaImage.Error);
                msg.ShowDialog();
            }

        }

        /// <summary>
        /// Stops polling and the module's calibration only if a session is marked as running, and
        /// logs that the user stopped it.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (calibrationStarted == true)
            {
                calibrationTimer.Stop();
                model.mx3711.StopCalibration();
                logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationStoppedByUser"), string.Empty, LoggerLog.LogType.Info);
            }
        }

        /// <summary>
        /// Refuses to start with no transducer selected. Otherwise it checks the entered
        /// configuration, asks the module to start, and then locks the inputs while
        /// calibrationTimer drives the steps.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            int ret = 0;
            string position = "";
            if (model.SelectedTransducerIndex < 0)
            {
                startButton.Enabled = false;
                return;
            }
            // Stored before any check so the later success check refers to the transducer chosen
            // for this run.
            calibratedIdentifier = model.database.GetTransducer(model.SelectedTransducerIndex).identifier;

            if (model.mx3711.moduleType.Contains("2-HB"))
            {
                double parsedPosition;
                // A parsable entry is converted from µm, so "100" becomes "0.1". Text that does
                // not parse is passed on unchanged to CheckAndUpdateConfiguration.
                position = double.TryParse(selected_position.Text, out parsedPosition) ? (parsedPosition / 1000).ToString() : selected_position.Text;
                // Set time as AO2 is using seconds to respond
                var start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // The difference ignores DateTimeKind, so the value sent is the local wall-clock
                // time counted in seconds since 1970-01-01.
                ret = model.mx3711.SetTime(0, (ulong)(DateTime.Now.ToLocalTime() - start).TotalSeconds);
            }
            else
            {
                position = selected_position.Text;
            }

            // Check fields
            if (model.configuration.CheckAndUpdateConfiguration(model.database.GetTransducer(model.SelectedTransducerIndex),
                (UInt64)selected_channel.SelectedIndex, position, invert_value.Checked, resetCalibrationDefaultValuesCheckBox.Checked) != 0)
            {
                // The message shows the allowed interval built from the transducer range; for
                // example, range 10 gives "[ -10mm , +10mm ]".
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducer(model.SelectedTransducerIndex).range +
                    "mm , +" + model.database.GetTransducer(model.SelectedTransducerIndex).range + "mm ]", JalvaViaImage.Error).ShowDialog();
                return;
            }
            // Start the calibration
            if ((ret = model.mx3711.StartCalibration(model.configuration.transducerType, model.configuration.position, model.configuration.mode, model.configuration.invertValue, model.configuration.channelIndex)) != 0)
            {
                // StartCalibration uses the configuration values filled in by
                // CheckAndUpdateConfiguration. A return of -2 means the module is disconnected,
                // and the form closes.
                if (ret == -2)
                {
                    JalvaVia msg1 = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "DisconnectedSystem"), JalvaViaImage.Error);
                    msg1.ShowDialog();
                    calibrationStarted = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    return;
                }
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotStartCalibration")+" ("+ret+")", JalvaViaImage.Error).ShowDialog();
                return;
            }
            // Reset graphics
            ResetCalibrationGraphics();
            // Start the timer
            calibrationTimer.Start();
            // Disable / enable the components
            stopButton.Enabled = true;
            // The inputs stay locked while calibrating so the configuration cannot change under a
            // running session; DoCalibrationFinished and stopButton_Click unlock them.
            startButton.Enabled = false;
            selectButton.Enabled = false;
            selected_position.Enabled = false;
            selected_channel.Enabled = false;
            invert_value.Enabled = false;
            current_action_description.Visible = true;
            // Set only after the module has accepted the start, so closing the form after a failed
            // start does not send a stop.
            calibrationStarted = true;

            // Disable reset calibration
            if (model.mx3711.moduleType.Contains("2-HB"))
            {
                resetCalibrationDefaultValuesCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// The UI is unlocked and reset even when StopCalibration returns an error, so the user can
        /// always start again.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            int ret = 0;
            if (zeroPositionPictureBox.Visible)
            {
                zeroPositionPictureBox.Visible = false;
            }
            // Polling stops before the stop request so no tick handles a state the module is
            // leaving.
            calibrationTimer.Stop();
            logger.AddLog(translation.GetTranslatedText(device, lang, "CalibrationStoppedByUser"), string.Empty, LoggerLog.LogType.Info);
            if ((ret = model.mx3711.StopCalibration()) != 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CannotStopCalibration " + ret.ToString()), JalvaViaImage.Error).ShowDialog();
            }
            calibrationStarted = false;
            stopButton.Enabled = false;
            startButton.Enabled = true;
            selectButton.Enabled = true;
            selected_position.Enabled = true;
            selected_channel.Enabled = true;
            invert_value.Enabled = true;
            ResetCalibrationGraphics();

            // Reactivate reset calibration
            if (model.mx3711.moduleType.Contains("2-HB"))
            {
                resetCalibrationDefaultValuesCheckBox.Enabled = true;
            }

        }

        /// <summary>
        /// Shows a modal details view for the selected transducer; nothing happens until one has
        /// been selected.
        /// </summary>
        private void displayInfoButton_Click(object sender, EventArgs e)
        {
            if (model.SelectedTransducerIndex < 0)
            {
                return;
            }
            TransducerDetails details = new TransducerDetails(model.database.GetTransducer(model.SelectedTransducerIndex), device, lang, translation, false, null);
            details.ShowDialog();
        }

        /// <summary>
        /// Applies a confirmed selection from the selection dialog, fills in a default position,
        /// and enables the info and start buttons. A cancelled dialog or a negative index changes
        /// nothing.
        /// </summary>
        private void selectButton_Click(object sender, EventArgs e)
        {
            TransducerSelectionForm t = new TransducerSelectionForm(device, lang, translation, model.database);
            if (t.ShowDialog() == DialogResult.OK)
            {
                if (t.SelectedTransducer < 0)
                    return;
                model.SelectedTransducerIndex = t.SelectedTransducer;
                Transducer transducer = model.database.GetTransducer(model.SelectedTransducerIndex);
                selectedTransducerTextBox.Text = transducer.identifier.ToString() + " | " + transducer.name;
                if (model.mx3711.moduleType.Contains("2-HB"))
                {
                    // The default is 100 µm, which startButton_Click sends as 0.1.
                    selected_position.Text = "100";
                }
                else
                {
                    // The default is half the transducer range; for example, range 10 gives "5".
                    selected_position.Text = (transducer.range / 2).ToString();
                }
                displayInfoButton.Enabled = true;
                startButton.Enabled = true;
            }
        }
    }
}
