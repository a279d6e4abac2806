/*
 * Drives the two calibration plug-in windows end to end against a process started by StartMsxe.
 * Each test opens the plug-in's Form1 through OpenFunction and works its dialogs through
 * WithDialogs, using answer delegates built by Pick and Assign. It steps the calibration with
 * Next, waits for the end with Finish, and reads results back by reflection on the form's private
 * model. Every answer delegate returns false for forms it does not handle, so WithDialogs still
 * closes the rest. Each test kills its process in a finally block, so a failed assertion does not
 * leave it running.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The transducer calibrations of the MSX-E3711 (028) and MSX-E370x (027) on stand-in systems.
    /// </summary>
    public class MsxeCalibrationTests
    {
        /// <summary>Picks these rows in the transducer selection dialog and presses OK.</summary>
        static Func<Form, bool> Pick(params int[] rows)
        {
            // WithDialogs calls this delegate once for each new visible form. Returning false
            // leaves the form to WithDialogs, which closes it if it is a JalvaVia.
            return dialog =>
            {
                if (!(dialog is TransducerSelectionForm)) return false;
                ListView list = Get<ListView>(dialog, "transducerListView");
                // Row indices are positions in the list as shown; passing two rows is how the mix
                // test picks two transducers at once.
                foreach (int row in rows) list.Items[row].Selected = true;
                // The OK click is queued on the dialog's message loop instead of made here, so it
                // runs after this timer tick returns and the selection above is already in place.
                dialog.BeginInvoke((Action)(() => Get<Button>(dialog, "okButton").PerformClick()));
                return true;
            };
        }

        /// <summary>Waits for the step whose title (and live value) are shown, then presses Next.</summary>
        static void Next(Form form, string title, bool live = true)
        {
            // Pumps messages until the step label shows the title; for live steps it also waits
            // until the value label ends in " mm". The failure message is the label's current
            // text, so a timeout reports the step the form stopped on.
            Assert.True(WaitFor(() => Get<Label>(form, "current_action_description").Text == title && (!live || Get<Label>(form, "action_value").Text.EndsWith(" mm"))),
                Get<Label>(form, "current_action_description").Text);
            Get<Button>(form, "nextStep").PerformClick();
        }

        static void Finish(Form form)
        {
            // Waits up to 15 seconds for Start to be enabled again, recording every dialog
            // meanwhile; JalvaVia dialogs among them are closed by WithDialogs.
            var seen = WithDialogs(() => Assert.True(WaitFor(() => Get<Button>(form, "startButton").Enabled, 15000)));
            // Start being enabled again alone does not prove success, so the end message must also
            // be among the dialogs seen.
            Assert.Contains(seen, d => d.Contains("The calibration is finished."));
        }

        static Transducer Calibrated(Form form, ulong identifier)
        {
            // Reads the database through the form's private model field, so the check sees what
            // the plug-in itself holds.
            return Get<TransducerDatabase>(Get<object>(form, "model"), "database").GetTransducerByIdentifier(identifier);
        }

        [Fact]
        public void Msxe3711CalibrationOfAllChannelsInvertedRunsToTheEnd()
        {
            // One configuration line for the process: ip;type;serial;firmware, with optional
            // settings after a fourth semicolon.
            using (var msxe = StartMsxe("127.0.0.66;MSX-E3711-HB-4;A-D 100661;1.4.0"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE3711_Calibration.dll");
                    form.Show();
                    // The channel combo must hold five entries on this system.
                    Assert.Equal(5, Get<ComboBox>(form, "selected_channel").Items.Count);
                    // Select opens the transducer dialog; Pick(0) confirms its first row, and the
                    // form then fills in the default position of 1.
                    WithDialogs(() => Get<Button>(form, "selectButton").PerformClick(), Pick(0));
                    Assert.Equal("1", Get<TextBox>(form, "selected_position").Text);
                    // Inverting turns the position step into -1 mm, as the step title checked
                    // below shows.
                    Get<CheckBox>(form, "invert_value").Checked = true;

                    // Stop breaks the calibration on the system.
                    Get<Button>(form, "startButton").PerformClick();
                    // Waiting for the first step title makes sure the calibration has begun before
                    // Stop is pressed.
                    Assert.True(WaitFor(() => Get<Label>(form, "current_action_description").Text == "Primary calibration"));
                    Get<Button>(form, "stopButton").PerformClick();
                    MSXE3711 system = Get<MSXE3711>(Get<object>(form, "model"), "mx3711");
                    // The status is queried on the form's own MSXE3711 object; it returns 0, and
                    // the state must be NO_CALIBRATION after Stop.
                    Assert.Equal(0, system.GetCalibrationStatus(out CalibrationState state, out ulong channel, out ulong value));
                    Assert.Equal(CalibrationState.NO_CALIBRATION, state);

                    // A new start after Stop runs the whole sequence: null step, position step,
                    // end.
                    Get<Button>(form, "startButton").PerformClick();
                    Next(form, "Null position, channel 0");
                    Next(form, "Position -1 mm, channel 0");
                    Finish(form);
                    // The picked transducer, identifier 1, must end with calibrate equal to 1.
                    Assert.Equal(1UL, Calibrated(form, 1).calibrate);
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void Msxe3711SecondRevisionCalibratesInMicrometresWithDefaultsReset()
        {
            // The MODULETYPE setting makes this system the second revision, which the form shows
            // by the reset checkbox and micrometre positions.
            using (var msxe = StartMsxe("127.0.0.78;MSX-E3711-HB-4;A-D 100781;1.4.0;MODULETYPE=MSX-E3711-2-HB"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE3711_Calibration.dll");
                    form.Show();
                    CheckBox reset = Get<CheckBox>(form, "resetCalibrationDefaultValuesCheckBox");
                    Assert.True(reset.Visible);
                    WithDialogs(() => Get<Button>(form, "selectButton").PerformClick(), Pick(0));
                    // The default is 100 here against 1 on the first revision; in micrometres, it
                    // becomes the -0.1 mm of the step title below.
                    Assert.Equal("100", Get<TextBox>(form, "selected_position").Text);
                    Get<TextBox>(form, "selected_position").Text = "x";
                    // A position that is no number is refused with the range message before
                    // anything starts.
                    var refused = WithDialogs(() => Get<Button>(form, "startButton").PerformClick());
                    Assert.Contains(refused, d => d.Contains("The position must lie within the range of the transducer"));
                    Get<TextBox>(form, "selected_position").Text = "100";
                    reset.Checked = true;
                    Get<Button>(form, "startButton").PerformClick();
                    // With reset checked, starting sets the mode field of the model's
                    // configuration to 1.
                    Assert.Equal(1UL, Get<ulong>(Get<object>(Get<object>(form, "model"), "configuration"), "mode"));
                    Next(form, "Null position, channel 0");
                    // 100 µm, sent as 0.1 mm; the second revision always calibrates inverted.
                    Next(form, "Position -0.1 mm, channel 0");
                    Finish(form);
                    Assert.Equal(1UL, Calibrated(form, 1).calibrate);
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void Msxe370xCalibrationOfOneTransducerRunsToTheEnd()
        {
            // This line carries the setting TRANSDUCER_MIX=110, and the form must then show its
            // Old_Config controls.
            using (var msxe = StartMsxe("127.0.0.67;MSX-E3701-HB-8;A-D 100671;1.4.0;TRANSDUCER_MIX=110,MODULETYPE=MSX-E3701-8"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3701-HB-8", "WF_MSXE370x_Calibration.dll");
                    form.Show();
                    Assert.True(Get<Control>(form, "Old_Config").Visible);
                    WithDialogs(() => Get<Button>(form, "selectButton").PerformClick(), Pick(0));
                    // Channel index 2 is chosen, so every step title below names channel 2.
                    Get<ComboBox>(form, "selected_channel").SelectedIndex = 2;

                    // Stop breaks the calibration on the system.
                    Get<Button>(form, "startButton").PerformClick();
                    Assert.True(WaitFor(() => Get<Label>(form, "current_action_description").Text == "Primary calibration"));
                    Get<Button>(form, "stopButton").PerformClick();
                    MSXE3701 system = Get<MSXE3701>(Get<object>(form, "model"), "mx370x");
                    // Unlike the MSXE3711 status call above, this type's call has no channel
                    // output.
                    Assert.Equal(0, system.GetCalibrationStatus(out CalibrationState state, out ulong value));
                    Assert.Equal(CalibrationState.NO_CALIBRATION, state);

                    Get<Button>(form, "startButton").PerformClick();
                    Next(form, "Null position, channel 2");
                    // live is false: this step is not waited on for a value ending in mm.
                    Next(form, "Position 1 mm, channel 2", false);
                    Finish(form);
                    Assert.Equal(1UL, Calibrated(form, 1).calibrate);
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }
        [Fact]
        public void Msxe370xCalibrationOpensOnASystemWithoutAMixSetting()
        {
            using (var msxe = StartMsxe("127.0.0.69;MSX-E3701-HB-8;A-D 100691;1.4.0"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3701-HB-8", "WF_MSXE370x_Calibration.dll");
                    // Show runs inside WithDialogs so any dialog raised while opening without the
                    // mix setting is recorded or closed; the form must still end up visible.
                    WithDialogs(form.Show);
                    Assert.True(form.Visible);
                    Assert.Equal(8, Get<ComboBox>(form, "selected_channel").Items.Count);
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }

        /// <summary>
        /// Assigns the listed transducers (combo items) to the first channels in the channel dialog, and
        /// returns the items its Get Current Config then shows, when asked to.
        /// </summary>
        static Func<Form, bool> Assign(int[] items, int[] shown)
        {
            // Serves both uses of the channel dialog: with shown set, it only reads the
            // configuration back and cancels; otherwise it assigns items and confirms.
            return dialog =>
            {
                if (dialog.GetType().Name != "Transducer_channel") return false;
                ComboBox[] combos = Get<ComboBox[]>(dialog, "transducers_list");
                if (shown != null)
                {
                    Get<Button>(dialog, "GetConfig").PerformClick();
                    // Writes each combo's selected index after Get Current Config into the
                    // caller's array, which must not be longer than the combos array.
                    for (int i = 0; i < shown.Length; i++) shown[i] = combos[i].SelectedIndex;
                    Get<Button>(dialog, "Cancel_button").PerformClick();
                    return true;
                }
                // items[i] is the combo index chosen on the i-th channel combo.
                for (int i = 0; i < items.Length; i++) combos[i].SelectedIndex = items[i];
                Get<Button>(dialog, "Ok_button").PerformClick();
                return true;
            };
        }

        [Fact]
        public void Msxe370xMixCalibrationCalibratesEveryAssignedTransducer()
        {
            using (var msxe = StartMsxe("127.0.0.68;MSX-E3701-HB-8;A-D 100681;1.4.0;TRANSDUCER_MIX=121"))
            {
                try
                {
                    // Adds a transducer with identifier 2 to the database stored on the system and
                    // saves it before the form opens, so the selection dialog offers two rows.
                    TransducerMSXE system = TransducerMSXE.CreateTransducer("MSX-E3701-HB-8", "127.0.0.68");
                    system.LoadDatabase();
                    system.AddTransducer(new Transducer(2, "HB 1mm", 0, (ulong)TransducerType.HB, 5000, 350, 1.0, 73.0, 1.0));
                    Assert.Equal(0, system.SaveDatabase());

                    Form form = OpenFunction("MSX-E", "MSX-E3701-HB-8", "WF_MSXE370x_Calibration.dll");
                    form.Show();
                    Assert.True(Get<Control>(form, "New_config").Visible);
                    var selection = WithDialogs(() => Get<Button>(form, "Select_transducers").PerformClick(), Pick(0, 1));
                    // The selection dialog is the only dialog seen, recognised by its prompt among
                    // the control texts.
                    Assert.Contains("|Choose the transducers of the channels.", selection.Single());
                    // Channel 1 gets "HB 1mm", channel 2 "HB 2mm", the one calibrated first (largest range x sensitivity).
                    WithDialogs(() => Get<Button>(form, "Input_channels").PerformClick(), Assign(new[] { 2, 1 }, null));
                    // Both assigned transducers must appear in the form's list.
                    Assert.Equal(2, Get<ComboBox>(form, "Transducer_listbox").Items.Count);
                    Get<Button>(form, "startButton").PerformClick();
                    // The steps run transducer by transducer, each null step before its position
                    // step, channel 2 before channel 1.
                    Next(form, "Null position, channel 2");
                    Next(form, "Position 2 mm, channel 2", false);
                    Next(form, "Null position, channel 1");
                    Next(form, "Position 1 mm, channel 1", false);
                    Finish(form);
                    Assert.Equal(1UL, Calibrated(form, 1).calibrate);
                    Assert.Equal(1UL, Calibrated(form, 2).calibrate);

                    // The system keeps the mix list: "HB 1mm" on channel 1.
                    int[] shown = new int[2];
                    // Passing shown makes Assign only read back what the system reports and then
                    // cancel, so nothing is changed.
                    WithDialogs(() => Get<Button>(form, "Input_channels").PerformClick(), Assign(null, shown));
                    Assert.Equal(new[] { 2, 0 }, shown);
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }
        [Fact]
        public void Msxe370xConfigurationQueryFailsWhenTheSystemDoesNotAnswer()
        {
            // Nothing listens on this address: the query shows the connection error and fails.
            Type type = System.Reflection.Assembly.LoadFrom(Folder + "Function/WF_MSXE370x_Calibration.dll").GetType("MXCommonPrivate");
            object response = null;
            // Builds the plug-in's MXCommonPrivate for an address with no listener and calls its
            // private GetConfigurationValue by reflection; the answer delegate clicks OK on the
            // error box.
            var seen = WithDialogs(() => response = Call(Activator.CreateInstance(type, "127.0.0.97"), "GetConfigurationValue", "TRANSDUCER_MIX", 0u, 0u, new byte[4]),
                dialog => Click(dialog, "OK"));
            // The connection error must appear exactly once.
            Assert.Single(seen);
            // The returned object must carry syserrno -1.
            Assert.Equal(-1, Get<int>(response, "syserrno"));
        }

        [Fact]
        public void Msxe3711CalibrationRefusesAPositionThatIsNoNumberOrOutsideTheRange()
        {
            using (var msxe = StartMsxe("127.0.0.70;MSX-E3711-HB-4;A-D 100701;1.4.0"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE3711_Calibration.dll");
                    form.Show();
                    var selection = WithDialogs(() => Get<Button>(form, "selectButton").PerformClick(), Pick(0));
                    // A dialog's text is its title followed by each control's text, all joined by
                    // "|", so this checks both the title and a Cancel button.
                    Assert.StartsWith("Transducer selection|", selection.Single());
                    Assert.Contains("|Cancel", selection.Single());
                    // The delegate closes the details window and returns true, so WithDialogs does
                    // nothing more with it.
                    var details = WithDialogs(() => Get<Button>(form, "displayInfoButton").PerformClick(), d => { d.Close(); return true; });
                    Assert.StartsWith("Transducer details|", details.Single());
                    Assert.Contains("|Identifier", details.Single());
                    // 2.5 is a number outside the range, and x is no number; both must get the
                    // same refusal.
                    foreach (string position in new[] { "2.5", "x" })
                    {
                        Get<TextBox>(form, "selected_position").Text = position;
                        var refused = WithDialogs(() => Get<Button>(form, "startButton").PerformClick());
                        Assert.Contains(refused, d => d.Contains("The position must lie within the range of the transducer [ -2mm , +2mm ]"));
                        // Stop staying disabled shows that no calibration began.
                        Assert.False(Get<Button>(form, "stopButton").Enabled);
                    }
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void TransducerSelectionRefusesTransducersOfOtherElectricalValues()
        {
            // An in-memory database with no system behind it; apart from identifier and name, the
            // two transducers differ only in the fifth constructor argument.
            TransducerDatabase database = new TransducerDatabase();
            database.AddTransducer(new Transducer(1, "HB 2mm", 0, (ulong)TransducerType.HB, 5000, 350, 1.0, 73.0, 2.0));
            database.AddTransducer(new Transducer(2, "HB 13kHz", 0, (ulong)TransducerType.HB, 13000, 350, 1.0, 73.0, 2.0));
            // Carries the same two keys that OpenFunction adds for a plug-in.
            var device = new System.Collections.Hashtable { { "current directory", Folder }, { "dll name", "WF_MSXE370x_Calibration.dll" } };
            var translation = new libCommonFunctions.Translation();
            TransducerSelectionForm selection = new TransducerSelectionForm(device, translation.LoadLanguages(device), translation, database);
            string error = null;
            // ShowDialog blocks, so everything is done from WithDialogs' timer: Pick works the
            // selection form, and the error form has its text read and then closes both forms.
            WithDialogs(() => selection.ShowDialog(), dialog =>
            {
                // Controls[1] is taken by position as the error form's message.
                if (dialog is Error_form) { error = dialog.Controls[1].Text; dialog.Close(); selection.Close(); return true; }
                return Pick(0, 1)(dialog);
            });
            Assert.Equal("These transducers differ from the first one chosen:", error);
            // Closing the selection from the error handler must leave its result other than OK.
            Assert.NotEqual(DialogResult.OK, selection.DialogResult);
        }
    }
}
