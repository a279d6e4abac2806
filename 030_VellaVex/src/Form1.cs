/*
 * Shows live readings from an MSX-E30x1 system. The constructor lays out the shared configuration
 * control, the Start and Stop buttons and a two-column list. Start asks the system to begin
 * acquiring with the configuration's settings and opens a DataClient on the system's data port.
 * Each packet is copied and posted to the form's thread, where ShowValues writes one value per
 * selected channel. Stop, or closing the form while running, closes the client before stopping the
 * acquisition, and the configuration control stays locked from Start until Stop.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// Monitors an MSX-E30x1 or MSX-E3021: its channel configuration, Start and Stop of the
    /// auto-refresh, and the values the system sends on its data port.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Read for its "ip" and "name" keys; the ip is used both by the system object and by the
        /// data client.
        /// </summary>
        private Hashtable device;
        private MX30x1 system;
        private MX30x1_Configuration configuration = new MX30x1_Configuration();
        private DataClient client;
        private Button startButton = new Button { Text = "Start" };
        private Button stopButton = new Button { Text = "Stop", Enabled = false };
        private ListView valueListView = new ListView { View = View.Details };

        public Form1(Hashtable _device)
        {
            device = _device;
            system = new MX30x1((string)device["ip"], (string)device["name"]);
            Text = device["name"] + " Monitoring";
            configuration.LanguageSelected = Translation.GetCurrentLanguage(device);
            configuration.Location = new Point(ConstantDefinition.LEFT_POSITION, ConstantDefinition.VERTICAL_MARGIN);
            startButton.Location = new Point(ConstantDefinition.LEFT_POSITION, configuration.Bottom + ConstantDefinition.VERTICAL_MARGIN);
            stopButton.Location = new Point(startButton.Right + ConstantDefinition.LEFT_POSITION, startButton.Top);
            // The list sits to the right of the configuration control at the same height, and its
            // two columns together are 20 pixels narrower than the list.
            valueListView.Bounds = new Rectangle(configuration.Right + ConstantDefinition.LEFT_POSITION, ConstantDefinition.VERTICAL_MARGIN,
                ConstantDefinition.GRAPH_RIGHT_MARGIN * 2, configuration.Height);
            valueListView.Columns.Add("Channel", ConstantDefinition.GRAPH_RIGHT_MARGIN - 40);
            valueListView.Columns.Add("Value", ConstantDefinition.GRAPH_RIGHT_MARGIN + 20);
            ClientSize = new Size(valueListView.Right + ConstantDefinition.LEFT_POSITION, startButton.Bottom + ConstantDefinition.VERTICAL_WINDOW_MARGIN);
            Controls.AddRange(new Control[] { configuration, startButton, stopButton, valueListView });
            startButton.Click += startButton_Click;
            stopButton.Click += stopButton_Click;
            // Stop is enabled only while an acquisition runs, so closing the form at that time
            // still closes the client and stops the system.
            FormClosing += delegate { if (stopButton.Enabled) stopButton_Click(this, EventArgs.Empty); };
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            // On failure nothing is locked or started, and the buttons keep their state.
            if (system.StartAcquisition(configuration.autorefresh_Configuration, configuration.channels_Configuration, configuration.channel_Selection_Status, ref error) != 0)
            {
                new JalvaVia("Error", error, JalvaViaImage.Error).ShowDialog();
                return;
            }
            // These are the indexes of the selected channels in order. For example, {true, false,
            // true} gives [0, 2] and packets of 8 bytes, and list row i then shows channels[i].
            int[] channels = Enumerable.Range(0, configuration.channel_Selection_Status.Length).Where(i => configuration.channel_Selection_Status[i]).ToArray();
            // The format is read once here and holds for the whole run.
            bool volts = configuration.autorefresh_Configuration.data_Format == MX30x1_Autorefresh.DataFormat.ANALOG;
            valueListView.Items.Clear();
            foreach (int channel in channels)
                valueListView.Items.Add(new ListViewItem(new[] { channel.ToString(), string.Empty }));
            // One 4-byte value per channel; the client reuses its buffer, so each packet is copied.
            client = new DataClient((string)device["ip"], 8989, channels.Length * 4);
            client.packetReceived += (s, packet) =>
            {
                byte[] data = (byte[])packet.data.Clone();
                // ShowValues touches the ListView, so it is posted to the form's thread.
                BeginInvoke((MethodInvoker)(() => ShowValues(data, volts)));
            };
            client.StartListening();
            configuration.enableDisable(false);
            startButton.Enabled = false;
            stopButton.Enabled = true;
        }

        private void ShowValues(byte[] data, bool volts)
        {
            // Row i reads bytes i*4 to i*4+3 in the machine's byte order. In volts it is a float
            // with three decimals, so 2.5 shows as "2.500 V"; otherwise it is an unsigned integer.
            for (int i = 0; i < valueListView.Items.Count; i++)
                valueListView.Items[i].SubItems[1].Text = volts ? BitConverter.ToSingle(data, i * 4).ToString("F3") + " V" : BitConverter.ToUInt32(data, i * 4).ToString();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            // The client is closed first so no packet arrives after the stop, and the controls are
            // unlocked even when StopAcquisition fails.
            client.Close();
            if (system.StopAcquisition(ref error) != 0)
                new JalvaVia("Error", error, JalvaViaImage.Error).ShowDialog();
            configuration.enableDisable(true);
            startButton.Enabled = true;
            stopButton.Enabled = false;
        }
    }
}
