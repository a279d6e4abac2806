/*
 * Drives the analog-output, pressure-monitoring and analog-input windows against system processes
 * started by StartMsxe, working their controls directly and checking what the labels, graph and
 * list show. Each test starts its system process, opens the function window on its own, exercises
 * it and closes it. It then opens the same function again from inside the host through
 * StillAskedAfterClosingFromHost, to check that closing leaves no traffic to the system and raises
 * no error dialog. The system process is killed in a finally block so a failing assertion does not
 * leave it running.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// Writing the analog outputs of a stand-in MSX-E3121 (036); the pressures of an MSX-E3311 (031); the
    /// analog inputs of an MSX-E3021 (030).
    /// </summary>
    public class MsxeOutputTests
    {
        /// <summary>
        /// Opens the function from the host, works its window and closes it; then whether anything
        /// still asks the system, or tells of a failure to ask it.
        /// </summary>
        static bool StillAskedAfterClosingFromHost(System.Diagnostics.Process msxe, string ip, string node, string dll, System.Action<Form> work)
        {
            // The host is closed in the finally block, so it is closed even when RunFromHost or
            // AskedAfter throws.
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                // The callback is handed each window the host opens; returning false for anything
                // that is not the function's Form1 lets the other windows pass untouched.
                RunFromHost(host, node, dll, window =>
                {
                    if (window.GetType().Name != "Form1") return false;
                    // The condition is never true, so WaitFor just lets the full 500 ms pass and
                    // the window can start talking to the system before work runs.
                    WaitFor(() => false, 500);
                    work(window);
                    window.Close();
                    return true;
                });
                // Two sources count as still asking: AskedAfter seeing traffic to the system at
                // the given address, or any dialog WithDialogs collects while that check runs,
                // such as an error about a failed request.
                bool asked = false;
                var told = WithDialogs(() => asked = AskedAfter(msxe, ip));
                return asked || told.Count > 0;
            }
            finally { host.Close(); }
        }

        /// <summary>
        /// Setting TrackBar.Value from code does not raise Scroll, which WinForms raises only for
        /// user input, so the handler is called by name afterwards to send the value as a drag
        /// would.
        /// </summary>
        static void Write(Form form, int value)
        {
            Get<TrackBar>(form, "valueTrackBar").Value = value;
            Call(form, "valueTrackBar_Scroll", form, System.EventArgs.Empty);
        }

        /// <summary>
        /// Channel 1 is chosen from the two the OUTPUTS=2 argument gives; its reading starts at
        /// 32767 and must follow each written value.
        /// </summary>
        [Fact]
        public void AnalogOutputFollowsTheSliderAtOnceOrAtTheSoftwareTrigger()
        {
            var msxe = StartMsxe("127.0.0.75;MSX-E3121-6-4;A-D 100751;1.1.0;OUTPUTS=2");
            try
            {
                Form form = OpenFunction("MSX-E", "MSX-E3121-6-4", "WF_MSXExxxx_WriteAnalogOutputs.dll");
                form.Show();
                ComboBox channels = Get<ComboBox>(form, "channelIndexComboBox");
                Assert.Equal(2, channels.Items.Count);
                channels.SelectedIndex = 1;
                Label live = Get<Label>(form, "currentDigitalValueLabel");
                // The slider is enabled only once the window has read the channel, so this wait
                // also ensures the value below is not written too early.
                Assert.True(WaitFor(() => Get<TrackBar>(form, "valueTrackBar").Enabled && live.Text == "32767"));

                Write(form, 49151);
                Assert.True(WaitFor(() => live.Text == "49151"));
                Assert.Equal("5.000 V", Get<Label>(form, "currentAnalogValueLabel").Text);

                // With the software trigger the value waits for Trigger outputs.
                Get<ComboBox>(form, "triggerSourceComboBox").SelectedIndex = 3;
                // With trigger source index 3 the write must not reach the output: the reading has
                // to stay at 49151 for a whole second, and only the Trigger outputs click brings
                // 16383.
                Write(form, 16383);
                Assert.False(WaitFor(() => live.Text != "49151", 1000));
                Get<Button>(form, "triggerOutputsButton").PerformClick();
                Assert.True(WaitFor(() => live.Text == "16383"));
                form.Close();
                // The work callback is empty here, so only opening and closing the window from the
                // host are checked.
                Assert.False(StillAskedAfterClosingFromHost(msxe, "127.0.0.75", "MSX-E3121-6-4", "WF_MSXExxxx_WriteAnalogOutputs.dll", window => { }));
            }
            finally { if (!msxe.HasExited) msxe.Kill(); }
        }
        /// <summary>
        /// Channels 1 and 3 are checked. Channel 1 gets sensitivity 100 and offset 1000, so a
        /// sensor voltage of 0.1 to 0.9 V shows as 1000 + 100 × 0.1 = 1010 up to 1000 + 100 × 0.9 =
        /// 1090. Channel 3 gets sensitivity 1 and offset 0, so it shows the voltage itself.
        /// </summary>
        [Fact]
        public void PressureMonitoringShowsTheCheckedChannelsWithTheirSensibilityAndOffset()
        {
            var msxe = StartMsxe("127.0.0.76;MSX-E3311;A-D 100761;1.2.0;CHANNELS=2/2/2/2");
            try
            {
                Form form = OpenFunction("MSX-E", "MSX-E3311", "WF_MSXE3311_PressureMonitoring.dll");
                form.Show();
                CheckBox[] channels = Get<CheckBox[]>(form, "channels_selection");
                TextBox[] sensibility = Get<TextBox[]>(form, "channels_sensibility"), offset = Get<TextBox[]>(form, "channels_offset");
                foreach (int channel in new[] { 1, 3 })
                {
                    channels[channel].Checked = true;
                    sensibility[channel].Text = channel == 1 ? "100" : "1";
                    offset[channel].Text = channel == 1 ? "1000" : "0";
                }
                Get<Button>(form, "start_button").PerformClick();
                var bars = Get<ZedGraph.ZedGraphControl>(form, "graph_control").GraphPane.CurveList;
                // The wait needs one curve with a point per checked channel and a non-zero first
                // value, so the assertions below do not read a graph that is still empty.
                Assert.True(WaitFor(() => bars.Count == 1 && bars[0].Points.Count == 2 && bars[0].Points[0].Y != 0));
                // The sensor voltage lies between 0.1 and 0.9 V.
                Assert.InRange(bars[0].Points[0].Y, 1010, 1090);
                Assert.InRange(bars[0].Points[1].Y, 0.1, 0.9);
                Get<Button>(form, "stop_button").PerformClick();
                // Stop has to bring the start button back before the second start below.
                Assert.True(Get<Button>(form, "start_button").Visible);

                // Closing stops the acquisition.
                Get<Button>(form, "start_button").PerformClick();
                // The window is closed while its acquisition runs, and the system itself is then
                // asked for values.
                form.Close();
                var system = new MSXExxxxWeb.MSXExxxx { Url = "http://127.0.0.76:5555" };
                // A non-zero return code means the system had no running acquisition to read from,
                // which is how the test knows closing stopped it. The out values are not used.
                Assert.NotEqual(0, system.AcquisitionAutoRefreshGetValues(0, out ulong low, out ulong high, out ulong counter, out double[] values).iReturnValue);
                Assert.False(StillAskedAfterClosingFromHost(msxe, "127.0.0.76", "MSX-E3311", "WF_MSXE3311_PressureMonitoring.dll", window =>
                {
                    // From the host, one channel is checked and started, and the window is left
                    // running for 500 ms before StillAskedAfterClosingFromHost closes it.
                    Get<CheckBox[]>(window, "channels_selection")[0].Checked = true;
                    Get<Button>(window, "start_button").PerformClick();
                    WaitFor(() => false, 500);
                }));
            }
            finally { if (!msxe.HasExited) msxe.Kill(); }
        }
        /// <summary>
        /// Channels 1 and 3 are activated, and the two values read in volts must fall near 1 V and
        /// near 3 V.
        /// </summary>
        [Fact]
        public void Msxe30x1MonitoringShowsTheVoltsOfTheCheckedChannels()
        {
            var msxe = StartMsxe("127.0.0.77;MSX-E3021;A-D 100771;1.0.0");
            try
            {
                Form form = OpenFunction("MSX-E", "MSX-E3021", "WF_MSXE_30x1Monitoring.dll");
                form.Show();
                UserControl configuration = Get<UserControl>(form, "configuration");
                // As a click sets them (Mono's Checked setter does not raise CheckStateChanged).
                Get<CheckBox>(configuration, "ch1_Activation_CheckBox").CheckState = CheckState.Checked;
                Get<CheckBox>(configuration, "ch3_Activation_CheckBox").CheckState = CheckState.Checked;
                // The handler answers only the "Data format" dialog. It checks its first control,
                // a radio button, and clicks its third control, a button. Any other dialog is left
                // to WithDialogs.
                WithDialogs(() => Get<Button>(configuration, "data_Format_Button").PerformClick(), dialog =>
                {
                    if (dialog.Text != "Data format") return false;
                    ((RadioButton)dialog.Controls[0]).Checked = true;
                    ((Button)dialog.Controls[2]).PerformClick();
                    return true;
                });
                Get<Button>(form, "startButton").PerformClick();
                ListView values = Get<ListView>(form, "valueListView");
                // Waiting for the second row to end in " V" ensures both rows hold a converted
                // value before the numbers are parsed.
                Assert.True(WaitFor(() => values.Items.Count == 2 && values.Items[1].SubItems[1].Text.EndsWith(" V")));
                Assert.InRange(double.Parse(values.Items[0].SubItems[1].Text.Replace(" V", "")), 0.5, 1.5);
                Assert.InRange(double.Parse(values.Items[1].SubItems[1].Text.Replace(" V", "")), 2.5, 3.5);

                // While it runs, the channel dialog shows the configuration locked; unipolar ranges start at 0 V.
                bool locked = false;
                string[] unipolar = null;
                // The picture box has no button to click, so its click handler is called by name;
                // the channel dialog it opens is read, and then closed without OK.
                WithDialogs(() => Call(configuration, "ch1_PictureBox_Click", configuration, System.EventArgs.Empty), dialog =>
                {
                    if (!dialog.Text.StartsWith("Channel 1")) return false;
                    ComboBox polarity = Get<ComboBox>(dialog, "polarity_ComboBox"), gain = Get<ComboBox>(dialog, "gain_ComboBox");
                    locked = !polarity.Enabled && !gain.Enabled && !Get<Button>(dialog, "ok_Button").Enabled;
                    // Selecting polarity index 1 refills the gain list, and the unipolar gains are
                    // read straight after it.
                    polarity.SelectedIndex = 1;
                    unipolar = gain.Items.Cast<string>().ToArray();
                    dialog.Close();
                    return true;
                });
                Assert.True(locked);
                Assert.Equal(new[] { "0V -> 10V", "0V -> 5V" }, unipolar);

                Get<Button>(form, "stopButton").PerformClick();
                // After stop the start button must be enabled again, which shows that the window
                // left the running state.
                Assert.True(Get<Button>(form, "startButton").Enabled);
                form.Close();
            }
            finally { msxe.Kill(); }
        }
    }
}
