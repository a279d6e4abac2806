/*
 * Drives the PCI-3701 monitoring and calibration plug-ins against the board driver through their
 * buttons, as a user would. Monitoring is configured, started, checked for changing readings and
 * chart points, stopped, then closed while acquiring; calibration is stepped to its end or stopped
 * part-way. WaitFor pumps the message loop so the plug-ins' acquisition updates reach the
 * controls, and each test closes its form through WithDialogs in a finally block, so a message box
 * raised on closing is dismissed.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The PCI-3701 monitoring and calibration plug-ins on the driver stand-in.
    /// </summary>
    public class Pci3701AcquisitionTests
    {
        static Form OpenMonitoring()
        {
            Form form = OpenFunction("PCI boards", "PCI-3701-8", "WF_PCI3701_Monitoring.dll");
            form.Show();
            return form;
        }

        /// <summary>
        /// Joins the second column of every row into one string, such as "1.2 mm;3.4 mm", so a
        /// whole reading can be compared at once.
        /// </summary>
        static string Values(ListView list)
        {
            return string.Join(";", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void MonitoringShowsChangingValuesUntilStopped()
        {
            Form form = OpenMonitoring();
            try
            {
                string[] row = null;
                // Answers the configure dialog: records the first transducer's columns, selects
                // that transducer, checks the first and third channels and confirms with OK.
                WithDialogs(() => Get<Button>(form, "configureButton").PerformClick(), d =>
                {
                    row = Get<ListView>(d, "transducerSelection").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
                    Get<ListView>(d, "transducerSelection").Items[0].Selected = true;
                    CheckedListBox channels = Get<CheckedListBox>(d, "channelSelectionList");
                    channels.SetItemChecked(0, true);
                    channels.SetItemChecked(2, true);
                    Get<Button>(d, "okButton").PerformClick();
                    return true;
                });
                // Index, name, type, calibrated.
                Assert.Equal(4, row.Length);
                Assert.Contains(row[2], new[] { "LVDT", "HB" });
                Assert.Contains(row[3], new[] { "Yes", "No" });
                Get<Button>(form, "startButton").PerformClick();
                ListView list = Get<ListView>(form, "valueListView");
                // The checked indexes 0 and 2 appear as channels 1 and 3, since the list numbers
                // channels from 1.
                Assert.Equal(new[] { "1", "3" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.True(WaitFor(() => list.Items[0].SubItems[1].Text.EndsWith(" mm")));
                string first = Values(list);
                // A later reading differs from the first, which shows the acquisition keeps
                // running.
                Assert.True(WaitFor(() => Values(list) != first));
                var chart = Get<LineChart.LineChartTime>(form, "lineChart");
                Assert.True(chart.GraphPane.CurveList[0].Points.Count > 1);

                Get<Button>(form, "stopButton").PerformClick();
                Assert.Empty(list.Items);
                Assert.Equal("Acquisition stopped", Get<ToolStripStatusLabel>(form, "statusLabel").Text);

                Get<Button>(form, "startButton").PerformClick();
                // Takes the form's unmanaged value buffer before closing, to check afterwards that
                // nothing still writes into it.
                System.IntPtr buffer = Get<System.IntPtr>(form, "values");
                // Closes while the acquisition runs; WithDialogs dismisses any message the close
                // raises.
                WithDialogs(form.Close);
                int last = Marshal.ReadInt32(buffer, 0);
                System.Threading.Thread.Sleep(100);
                // The first value stays the same over 100 ms after the close, so the acquisition
                // ended with the form.
                Assert.Equal(last, Marshal.ReadInt32(buffer, 0));
            }
            finally { WithDialogs(form.Close); }
        }

        [Fact]
        public void MonitoringRefusesToStartWithoutChannel()
        {
            Form form = OpenMonitoring();
            try
            {
                var dialogs = WithDialogs(() => Get<Button>(form, "startButton").PerformClick());
                Assert.Contains(dialogs, d => d.Contains("Choose at least one channel."));
                // After the refusal the start button stays enabled, so the user can pick a channel
                // and try again.
                Assert.True(Get<Button>(form, "startButton").Enabled);
            }
            finally { WithDialogs(form.Close); }
        }

        static Form StartCalibration()
        {
            Form form = OpenFunction("PCI boards", "PCI-3701-8", "WF_PCI3701_Calibration.dll");
            form.Show();
            // Picks the first transducer type before starting, since the calibration is started
            // with a chosen type.
            Get<ComboBox>(form, "transducerTypeComboBox").SelectedIndex = 0;
            Get<Button>(form, "startButton").PerformClick();
            return form;
        }

        /// <summary>
        /// Waits for the step label to begin with the expected instruction, reporting the label's
        /// text on failure, then requires the next button to be visible and clicks it.
        /// </summary>
        static void Next(Form form, string step)
        {
            Label label = Get<Label>(form, "currentStepValueLabel");
            Assert.True(WaitFor(() => label.Text.StartsWith(step)), label.Text);
            Assert.True(Get<Button>(form, "nextStepButton").Visible);
            Get<Button>(form, "nextStepButton").PerformClick();
        }

        [Fact]
        public void CalibrationRunsItsStepsToTheEnd()
        {
            Form form = StartCalibration();
            try
            {
                Label value = Get<Label>(form, "currentValueLabel");
                // The value is first shown in volts, before the null position is reached.
                Assert.True(WaitFor(() => value.Text.EndsWith(" V")));
                // Around the null position the value swings below and above 0 mm.
                Assert.True(WaitFor(() => value.Text.StartsWith("-")), value.Text);
                Assert.True(WaitFor(() => value.Text.EndsWith(" mm") && !value.Text.StartsWith("-")), value.Text);
                Next(form, "Put the transducer of channel 1 at position 0 mm");
                Assert.EndsWith(" mm", value.Text);
                // The second position is whatever the numeric box holds, formatted as its decimal
                // value.
                Next(form, "Put the transducer of channel 1 at position " + Get<NumericUpDown>(form, "calibrationPositionNumericUpDown").Value + " mm");
                Next(form, "Connect only one transducer");
                // The last step ends the run and enables start again.
                Assert.True(WaitFor(() => Get<Label>(form, "currentStepValueLabel").Text == "Calibration finished"));
                Assert.True(Get<Button>(form, "startButton").Enabled);
            }
            finally { WithDialogs(form.Close); }
        }

        [Fact]
        public void CalibrationStopBreaksARunningCalibration()
        {
            Form form = StartCalibration();
            try
            {
                // The next button shows once the calibration is running.
                Assert.True(WaitFor(() => Get<Button>(form, "nextStepButton").Visible));
                // While it runs, closing is refused.
                Assert.Contains(WithDialogs(form.Close), d => d.Contains("Stop the calibration before closing."));
                Assert.True(form.Visible);
                Get<Button>(form, "stopButton").PerformClick();
                Assert.True(WaitFor(() => Get<Button>(form, "startButton").Enabled));
                Assert.False(Get<Button>(form, "stopButton").Enabled);
                // The board is free again: a new calibration starts.
                Get<Button>(form, "startButton").PerformClick();
                // A running calibration disables start, so its staying enabled would show the
                // board was not taken again.
                Assert.False(Get<Button>(form, "startButton").Enabled);
                Get<Button>(form, "stopButton").PerformClick();
                Assert.True(WaitFor(() => Get<Button>(form, "startButton").Enabled));
            }
            finally { WithDialogs(form.Close); }
        }
    }
}
