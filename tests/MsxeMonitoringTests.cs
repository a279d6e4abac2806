/*
 * Runs the MSX-E37xx monitoring and the general MSX-E monitor through their windows, against MSX-E
 * processes that stream values. Configure and Acquire build dialog callbacks that recognise their
 * configuration form by type name, set channels and options, and press OK, returning false for any
 * other dialog. Values reads the value column of a window's list. Tests start an acquisition and
 * wait for values to appear and then change. They then check stopping, closing while running, the
 * acknowledge-mode refusal, and what happens when the system process is killed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>The MSX-E37xx monitoring (029) on stand-in systems streaming their values.</summary>
    public class MsxeMonitoringTests
    {
        /// <summary>Picks the transducer and checks these channels in the configuration dialog.</summary>
        static Func<Form, bool> Configure(params int[] channels)
        {
            return dialog =>
            {
                if (dialog.GetType().Name != "Config37xxForm") return false;
                // The first transducer in the list is used, and the channel numbers are zero-based
                // indices into the checked list.
                Get<ListView>(dialog, "transducerSelection").Items[0].Selected = true;
                foreach (int channel in channels) Get<CheckedListBox>(dialog, "channelSelectionList").SetItemChecked(channel, true);
                Get<Button>(dialog, "okButton").PerformClick();
                return true;
            };
        }

        static string[] Values(Form form)
        {
            // Column 1 of each row holds the value followed by its unit.
            return Get<ListView>(form, "valueListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void Msxe37xxMonitoringShowsTheStreamedValues()
        {
            // DATASERVER_TCP_ACKMODE=n gives the data-server mode the monitoring accepts; the y
            // case is refused in a later test.
            using (var msxe = StartMsxe("127.0.0.72;MSX-E3711-HB-4;A-D 100721;1.4.0;DATASERVER_TCP_ACKMODE=n,MODULETYPE=MSX-E3711-4"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE3711_Monitoring.dll");
                    form.Show();
                    WithDialogs(() => Get<Button>(form, "configureButton").PerformClick(), Configure(1, 3));
                    Get<Button>(form, "startButton").PerformClick();
                    // Channels 2 and 4 move around 1 and 3 mm.
                    Assert.True(WaitFor(() => Values(form).All(v => v.EndsWith(" mm") && v != "0 mm")));
                    // The two checked channels are read in order, each expected within 0.5 mm of
                    // its level. The next wait shows the values keep changing rather than holding
                    // one sample.
                    string[] first = Values(form);
                    Assert.InRange(double.Parse(first[0].Replace(" mm", "")), 0.5, 1.5);
                    Assert.InRange(double.Parse(first[1].Replace(" mm", "")), 2.5, 3.5);
                    Assert.True(WaitFor(() => !Values(form).SequenceEqual(first)));
                    var chart = Get<LineChart.LineChartTime>(form, "lineChart").GraphPane.CurveList;
                    // The chart gets one curve per checked channel, and points keep accumulating
                    // on them.
                    Assert.True(WaitFor(() => chart.Count == 2 && chart[1].Points.Count > 3));

                    // After Set to null every value falls within 0.5 mm of zero.
                    Get<Button>(form, "setToNullButton").PerformClick();
                    Assert.True(WaitFor(() => Values(form).All(v => Math.Abs(double.Parse(v.Replace(" mm", ""))) < 0.5)));

                    // Stopping re-enables Start and clears the value list.
                    Get<Button>(form, "stopButton").PerformClick();
                    Assert.True(Get<Button>(form, "startButton").Enabled);
                    Assert.Empty(Values(form));

                    // Leaving while it runs asks to stop it; the window's stream and timer end either way.
                    Get<Button>(form, "startButton").PerformClick();
                    // The client is fetched before closing, because its BackgroundWorker is
                    // checked after the form has gone.
                    object client = Get<object>(form, "client");
                    // Answering No to the question still ends the worker and the update timer, as
                    // the two checks below show.
                    var asked = WithDialogs(form.Close, d => Click(d, "No"));
                    Assert.Contains(asked, d => d.Contains("The acquisition is still running. Stop it before leaving?"));
                    Assert.True(WaitFor(() => !Get<System.ComponentModel.BackgroundWorker>(client, "worker").IsBusy));
                    Assert.False(Get<Timer>(form, "updateTimer").Enabled);

                    // A second window of the run stops what the first left running; its stream ends
                    // when the system goes away.
                    form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE3711_Monitoring.dll");
                    // The question comes as soon as the window is shown, and Yes is the answer
                    // given here.
                    WithDialogs(form.Show, d => Click(d, "Yes"));
                    WithDialogs(() => Get<Button>(form, "configureButton").PerformClick(), Configure(1, 3));
                    Get<Button>(form, "startButton").PerformClick();
                    Assert.True(WaitFor(() => Values(form).All(v => v != "0 mm")));
                    client = Get<object>(form, "client");
                    // Killing the process in the middle of streaming must end the worker without
                    // any action on the form. The window is then closed with its dialogs
                    // collected.
                    msxe.Kill();
                    Assert.True(WaitFor(() => !Get<System.ComponentModel.BackgroundWorker>(client, "worker").IsBusy));
                    WithDialogs(form.Close);
                }
                finally { if (!msxe.HasExited) msxe.Kill(); }
            }
        }

        [Fact]
        public void Msxe37xxMonitoringRunsOnThe3701()
        {
            using (var msxe = StartMsxe(Shipped("MSX-E3701-HB-8", "127.0.0.80")))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3701-HB-8", "WF_MSXE3711_Monitoring.dll");
                    form.Show();
                    int channels = 0;
                    // The callback records how many channels the dialog offers, then hands the
                    // dialog to Configure with indices 0 and 5.
                    WithDialogs(() => Get<Button>(form, "configureButton").PerformClick(), dialog =>
                    {
                        if (dialog.GetType().Name == "Config37xxForm") channels = Get<CheckedListBox>(dialog, "channelSelectionList").Items.Count;
                        return Configure(0, 5)(dialog);
                    });
                    // The HB-8 offers 8 channels. Checking two of them gives two rows of values.
                    Assert.Equal(8, channels);
                    Get<Button>(form, "startButton").PerformClick();
                    Assert.True(WaitFor(() => Values(form).Length == 2 && Values(form).All(v => v.EndsWith(" mm") && v != "0 mm")));
                    Get<Button>(form, "stopButton").PerformClick();
                    WithDialogs(form.Close);
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void Msxe37xxMonitoringRefusesASystemInAcknowledgeMode()
        {
            using (var msxe = StartMsxe("127.0.0.73;MSX-E3711-HB-4;A-D 100731;1.4.0;DATASERVER_TCP_ACKMODE=y,MODULETYPE=MSX-E3711-4"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE3711_Monitoring.dll");
                    // The refusal happens when the form is shown: its message names the
                    // acknowledge mode, and the window ends up disposed or hidden.
                    var refused = WithDialogs(form.Show);
                    Assert.Contains(refused, d => d.Contains("The dataserver is configured to use the ACK mode."));
                    Assert.True(form.IsDisposed || !form.Visible);
                }
                finally { msxe.Kill(); }
            }
        }
        /// <summary>Checks these channels, sets the refresh time and format in the configuration dialog, and presses OK.</summary>
        static Func<Form, bool> Acquire(string refreshTime, bool floats, params int[] channels)
        {
            return dialog =>
            {
                if (dialog.GetType().Name != "AcquisitionConfigurationForm") return false;
                // Checks exactly the listed indices and unchecks every other item. The unit is
                // always index 1, and the float checkbox follows the argument.
                foreach (ListViewItem item in Get<ListView>(dialog, "channelsListView").Items) item.Checked = channels.Contains(item.Index);
                Get<TextBox>(dialog, "refreshTimeTextBox").Text = refreshTime;
                Get<ComboBox>(dialog, "refreshTimeUnitComboBox").SelectedIndex = 1;
                Get<CheckBox>(dialog, "useAnalogValueCheckBox").Checked = floats;
                Get<Button>(dialog, "okButton").PerformClick();
                return true;
            };
        }

        [Fact]
        public void MonitorShowsTheSelectedChannelsInTheListAndCharts()
        {
            // CHANNELS=4/4/6 gives the MSX-E3021 three channels, listed below as two analog inputs
            // and a digital port.
            var msxe = StartMsxe("127.0.0.74;MSX-E3021;A-D 100741;1.0.0;CHANNELS=4/4/6");
            try
            {
                Form form = OpenFunction("MSX-E", "MSX-E3021", "WF_MSXExxxx_Monitoring.dll");
                form.Show();
                string[] types = null;
                WithDialogs(() => Get<Button>(form, "configurationButton").PerformClick(), dialog =>
                {
                    if (dialog.GetType().Name != "AcquisitionConfigurationForm") return false;
                    // Column 2 of the channel list holds the channel's type name.
                    types = Get<ListView>(dialog, "channelsListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
                    // 50 in unit 1 with float values, on channels 1 and 2: the second analog input
                    // and the digital port.
                    return Acquire("50", true, 1, 2)(dialog);
                });
                Assert.Equal(new[] { "Analog input", "Analog input", "Digital I/O port" }, types);

                Get<Button>(form, "startButton").PerformClick();
                ListView list = Get<ListView>(form, "valueListView");
                // Two rows for the two channels. Waiting for a non-empty first value, then for it
                // to change, shows data is flowing.
                Assert.True(WaitFor(() => list.Items.Count == 2 && list.Items[0].SubItems[1].Text != ""));
                string first = list.Items[0].SubItems[1].Text;
                Assert.True(WaitFor(() => list.Items[0].SubItems[1].Text != first));
                var xy = Get<ZedGraph.ZedGraphControl>(form, "xyZedGraphControl").GraphPane.CurveList;
                // The XY chart has one curve per selected channel, and its points keep growing.
                Assert.Equal(2, xy.Count);
                Assert.True(WaitFor(() => xy[0].Points.Count > 3));
                var bars = Get<ZedGraph.ZedGraphControl>(form, "balkZedGraphControl").GraphPane.CurveList[0].Points;
                // The first bar is expected within 0.5 of 1.
                Assert.InRange(bars[0].Y, 0.5, 1.5);

                Get<Button>(form, "stopButton").PerformClick();
                Assert.True(WaitFor(() => Get<Button>(form, "startButton").Enabled));

                // The system going away ends the stream: the monitor tells of the disconnection.
                Get<Button>(form, "startButton").PerformClick();
                Assert.True(WaitFor(() => Get<Button>(form, "stopButton").Enabled));
                string lost = null;
                // The kill happens inside WithDialogs so the disconnection box can be read. The
                // callback copies its msgbox_text field and closes it, and the wait of up to 5000
                // ms ends as soon as the text is set.
                WithDialogs(() => { msxe.Kill(); WaitFor(() => lost != null, 5000); }, dialog => { lost = Get<string>(dialog, "msgbox_text"); dialog.Close(); return true; });
                Assert.Equal("Disconnection!", lost);
                form.Close();
            }
            finally { if (!msxe.HasExited) msxe.Kill(); }
        }

        [Fact]
        public void EveryMonitorWindowOfARunShowsValuesAndClosingStopsTheAcquisition()
        {
            // CHANNELS=2/2/2/2 gives four channels, of which each run checks the first two.
            var msxe = StartMsxe("127.0.0.79;MSX-E3311;A-D 100791;1.2.0;CHANNELS=2/2/2/2");
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                bool[] shown = new bool[2];
                for (int run = 0; run < 2; run++)
                    RunFromHost(host, "MSX-E3311", "WF_MSXExxxx_Monitoring.dll", form =>
                    {
                        if (form.GetType().Name != "Form1") return false;
                        WithDialogs(() => Get<Button>(form, "configurationButton").PerformClick(), Acquire("50", true, 0, 1));
                        Get<Button>(form, "startButton").PerformClick();
                        ListView list = Get<ListView>(form, "valueListView");
                        shown[run] = WaitFor(() => list.Items.Count == 2 && list.Items[0].SubItems[1].Text != "");
                        // The first window is stopped before closing, the second closed while acquiring.
                        if (run == 0)
                        {
                            Get<Button>(form, "stopButton").PerformClick();
                            WaitFor(() => Get<Button>(form, "startButton").Enabled);
                        }
                        form.Close();
                        return true;
                    });
                Assert.Equal(new[] { true, true }, shown);
                // Port 8989 on the system's address. A read that times out after 1000 ms throws
                // IOException, showing that nothing is streamed any more after the second window
                // was closed while acquiring.
                using (var stream = new System.Net.Sockets.TcpClient("127.0.0.79", 8989))
                {
                    stream.ReceiveTimeout = 1000;
                    Assert.Throws<System.IO.IOException>(() => stream.GetStream().Read(new byte[4], 0, 4));
                }
            }
            finally
            {
                host.Close();
                msxe.Kill();
            }
        }
    }
}
