/*
 * A monitoring window that first checks the device settings in its hashtable and makes sure no
 * acquisition is running. It then lets the user configure channels, start and stop an acquisition,
 * and view the values. Start asks msxe to begin acquiring and builds one chart channel, one list
 * row and three value slots per configured channel. It also opens a DataClient whose packets hold
 * one 4-byte float per channel. client_packetReceived decodes each packet, subtracts the
 * per-channel zero offset and feeds the chart, while updateTimer copies the latest values into the
 * list view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LineChart;
using libCommonFunctions;
using NetworkUtilities;

namespace VellaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set only at the end of a successful Load. FormClosing uses it to skip device queries
        /// when Load aborted and msxe may never have been created.
        /// </summary>
        private Boolean                         initialisationOver;

        private Hashtable                       device;
        private Hashtable                       lang;
        private libCommonFunctions.Translation  translation;
        private MSXE37xx                        msxe;
        private Configuration37xx               configuration;
        private DataClient                      client;

        /// <summary>
        /// Ten colours chosen by channel position modulo the count, so a channel's chart line and
        /// list row share a colour.
        /// </summary>
        private List<Color>                     colors;
        /// <summary>
        /// lastValues holds offset-corrected values, lastValuesRaw the decoded ones and
        /// zeroPosition the per-channel offsets. All three are indexed by channel position and are
        /// sized in startButton_Click.
        /// </summary>
        private List<float>                     lastValues;
        private List<float>                     lastValuesRaw;
        /// <summary>
        /// Gates the list view refresh: set when an acquisition starts and cleared on stop.
        /// </summary>
        private Boolean                         lastValueSet;
        private List<float>                     zeroPosition;

        public Form1(Hashtable device)
        {
            InitializeComponent();

            this.device = device;
            translation = new libCommonFunctions.Translation();
            lang = translation.LoadLanguages(this.device);

            // Runs after lang is loaded because the axis titles are translated.
            InitializeChart();

            colors = new List<Color>();
            colors.Add(Color.Black);
            colors.Add(Color.Red);
            colors.Add(Color.Green);
            colors.Add(Color.Blue);
            colors.Add(Color.Coral);
            colors.Add(Color.Pink);
            colors.Add(Color.Maroon);
            colors.Add(Color.Magenta);
            colors.Add(Color.Turquoise);
            colors.Add(Color.Salmon);

            lastValues              = new List<float>();
            lastValuesRaw           = new List<float>();
            zeroPosition            = new List<float>();
        }

        private void InitLanguages()
        {
            //Window title + labels' names
            this.Text                           = translation.GetTranslatedText(device, lang, "title");
            this.explanationLabel.Text          = translation.GetTranslatedText(device, lang, "explanation");
            this.startButton.Text               = translation.GetTranslatedText(device, lang, "start");
            this.stopButton.Text                = translation.GetTranslatedText(device, lang, "stop");
            this.configureButton.Text           = translation.GetTranslatedText(device, lang, "configure");
            this.setToNullButton.Text           = translation.GetTranslatedText(device, lang, "settozero");
            this.valueListView.Columns[0].Text  = translation.GetTranslatedText(device, lang, "channel");
            this.valueListView.Columns[1].Text  = translation.GetTranslatedText(device, lang, "value");
        }

        /// <summary>
        /// Returns false after showing an error for the first missing field. name and ip are always
        /// required. The two network interface fields are required only when manual is not "y",
        /// matching the subnet test in Load that reads them.
        /// </summary>
        private bool CheckDeviceFields()
        {
            if (device["name"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), 
                    translation.GetTranslatedText(device, lang, "InternalError", "Name field is not set"),
                    JalvaViaImage.Error).ShowDialog();
                return false;
            }
            if (device["ip"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), 
                    translation.GetTranslatedText(device, lang, "InternalError", "IP field is not set"),
                    JalvaViaImage.Error).ShowDialog();
                return false;
            }
            if ((string)device["manual"] == "y")
                return true;

            if (device["networkInterfaceNetmask"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), 
                    translation.GetTranslatedText(device, lang, "InternalError", "Network interface netmask field is not set"),
                    JalvaViaImage.Error).ShowDialog();
                return false;
            }
            if (device["networkInterfaceIpAddress"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), 
                    translation.GetTranslatedText(device, lang, "InternalError", "Network interface IP field is not set"),
                    JalvaViaImage.Error).ShowDialog();
                return false;
            }
            return true;
        }


        private void InitializeChart()
        {
            this.lineChart.GraphPane.Title.IsVisible                                = false;
            this.lineChart.GraphPane.XAxis.Title.Text                               = translation.GetTranslatedText(device, lang, "date");
            this.lineChart.GraphPane.YAxis.Title.Text                               = translation.GetTranslatedText(device, lang, "value") + " (mm)";
            this.lineChart.GraphPane.Legend.Position                                = ZedGraph.LegendPos.Bottom;
            this.lineChart.GraphPane.Chart.Fill                                     = new ZedGraph.Fill(Color.White, Color.LightGray, 45.0f);
            this.lineChart.GraphPane.XAxis.Title.FontSpec.Size                      = 10.0f;
            this.lineChart.GraphPane.XAxis.Scale.FontSpec.Size                      = 10.0f;
            this.lineChart.GraphPane.YAxis.Title.FontSpec.Size                      = 10.0f;
            this.lineChart.GraphPane.YAxis.Scale.FontSpec.Size                      = 10.0f;
            this.lineChart.GraphPane.IsFontsScaled                                  = false;
        }

        private void WF_MSXE3711_Monitoring_Load(object sender, EventArgs e)
        {
            int ret = 0;

            if (CheckDeviceFields() == false)
            {
                this.Close();
                return;
            }
            // Manually entered devices skip this test; otherwise the device ip must fall within
            // the local interface's address and netmask.
            if ((string)device["manual"] != "y" && Netmask.IsAddressInNetmask(device["networkInterfaceIpAddress"].ToString(), device["networkInterfaceNetmask"].ToString(), device["ip"].ToString()) == false)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "NotInSubnetMask"),
                    JalvaViaImage.Error).ShowDialog();
                this.Close();
                return;
            }

            string    readValue = string.Empty;
            // A nonzero return from the read leaves the ACK mode unchecked and loading continues.
            // Only a successful read whose value is not "n" aborts.
            if (BriroTix.DrateTorCommonPrivate.GetConfigurationValue(device["ip"].ToString(), "DATASERVER_TCP_ACKMODE", ref readValue) == 0)
            {
                if (readValue != "n")
                {
                    // the acknowledge mode is activated but it is not handle in this plugin : abord
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                        "The dataserver is configured to use the ACK mode. The monitoring plug-in is not compatible with that mode. Please change the mode of the dataserver using the web-page (Data server -> Data caching part)",
                        JalvaViaImage.Error).ShowDialog();
                    this.Close();
                    return;
                }
            }

            msxe = new MSXE37xx(device["ip"].ToString());
            // Negative results are errors. Any other nonzero value means an acquisition is already
            // running, which the user must agree to stop or the window closes.
            ret = msxe.GetAcquisitionStatus();
            if (ret < 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "ErrorGettingAcquisitionStatus", ret.ToString()),
                    JalvaViaImage.Error).ShowDialog();
                this.Close();
                return;
            }
            else if (ret != 0)
            {
                JalvaVia msgBox = new JalvaVia(translation.GetTranslatedText(device, lang, "warning"), translation.GetTranslatedText(device, lang, "acquisitionStillStarted"), JalvaViaImage.Warning, JalvaViaButton.YesNo, libCommonFunctions.Translation.GetCurrentLanguage(device));
                msgBox.ShowDialog();
                if (msgBox.DialogResult == JalvaViaResult.No)
                {
                    this.Close();
                    return;
                }
                else if (msxe.StopCurrentAcquisition() != 0)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                        "Error while stopping the current acquisition.",
                        JalvaViaImage.Error).ShowDialog();
                    this.Close();
                    return;
                }
            }
            this.statusLabel.Text = translation.GetTranslatedText(device, lang, "connected") + " (" + device["ip"].ToString() + ")";
            this.statusLabel.ForeColor = Color.Green;

            // configureButton_Click passes this same object to its dialog, and startButton_Click
            // reads the channel selection from it afterwards.
            configuration = new Configuration37xx();

            InitLanguages();
            this.lineChart.ClearValues();
            this.lineChart.ClearChannels();
            this.valueListView.Items.Clear();
            // Reached only when every check above has passed.
            this.initialisationOver = true;
        }

        private void configureButton_Click(object sender, EventArgs e)
        {
            Config37xxForm configForm = new Config37xxForm(msxe, configuration, lang, device, translation);
            
            configForm.ShowDialog();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            int ret = 0;

            // The timer stops before the device call, so an error return leaves the client running
            // and the start and configure buttons still disabled.
            this.updateTimer.Stop();
            if ((ret = msxe.StopCurrentAcquisition()) != 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    "Error while stopping acquisition : " + ret.ToString(),
                    JalvaViaImage.Error).ShowDialog();
                return;
            }
            if (client != null)
            {
                client.Close();
            }
            
            //Restore state of the application
            this.statusLabel.Text = translation.GetTranslatedText(device, lang, "connected") + " (" + device["ip"].ToString() + ")";
            this.statusLabel.ForeColor = Color.Green;
            this.lineChart.ClearValues();
            this.lineChart.ClearChannels();
            this.valueListView.Items.Clear();
            this.startButton.Enabled = true;
            this.configureButton.Enabled = true;
            // Keeps any later timer tick from writing into list rows that were just cleared.
            lastValueSet = false;
        }

        /// <summary>
        /// Adds one row per channel, showing the one-based channel number from the sequence and "-"
        /// until the timer writes a value. Colours follow position, so with ten colours the
        /// eleventh row (i = 10) is black again.
        /// </summary>
        private void PopulateListView(ulong channelcount,  ulong[] channels)
        {
            this.valueListView.Items.Clear();

            for (ulong i = 0; i < channelcount; ++i)
            {
                ListViewItem item = new ListViewItem(new string[] { (channels[i] + 1).ToString(), "-" });

                item.ForeColor = colors[(int)i % colors.Count];
                this.valueListView.Items.Add(item);
            }
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            int ret = 0;

            // An empty selection returns before anything is cleared or started.
            ulong channelcount  = configuration.GetChannelNumber();
            ulong[] channels    = configuration.GetChannelSequence();

            if (configuration.GetChannelNumber() == 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), 
                    translation.GetTranslatedText(device, lang, "chooseAtLeastOneChannel"),
                    JalvaViaImage.Error).ShowDialog();
                return;
            }
            PopulateListView(channelcount, channels);
            // The value lists are emptied before the device start and refilled below, in step with
            // the chart channels.
            lastValues.Clear();
            lastValuesRaw.Clear();
            zeroPosition.Clear();
            // A nonzero return shows the code and leaves the chart channels and buttons as they
            // were, although the list view has already been repopulated.
            if ((ret = msxe.StartAcquisition(configuration.selectedTransducer, channelcount, configuration.GetChannelSequence(), 100, 2, 0, 100)) != 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), 
                    "Error while starting acquisition : " + ret.ToString(),
                    JalvaViaImage.Error).ShowDialog();
                return;
            }
            this.lineChart.ClearChannels();
            for (ulong i = 0; i < channelcount; ++i)
            {
                LineChart.Channel c     = new LineChart.Channel();
                // The chart channel is keyed by GetIndexOfSelected, the same key
                // client_packetReceived passes to AddData, so each decoded value lands on its
                // channel's line.
                c.Index                 = (int)configuration.GetIndexOfSelected((int)i);
                c.Label                 = translation.GetTranslatedText(device, lang, "channel") + " " + (configuration.GetIndexOfSelected((int)i) + 1);
                c.Color                 = colors[(int)i % colors.Count];
                c.BufferSize            = 250;
                this.lineChart.AddChannel(c);
                // The slots are indexed by position i, matching the order of the floats in each
                // packet.
                lastValues.Add(0);
                lastValuesRaw.Add(0);
                zeroPosition.Add(0);
            }
            // Packets are channelcount * 4 bytes, one float per channel, so three channels give
            // 12-byte packets.
            client = new DataClient(device["ip"].ToString(), 8989, (int)(channelcount * 4));
            // The handler runs on the client's worker thread, not on the UI thread.
            client.packetReceived += new DataClient.PacketReceivedEventHandler(client_packetReceived);
            client.StartListening();
            this.statusLabel.Text = translation.GetTranslatedText(device, lang, "connected") + " (" + device["ip"].ToString() + ") " 
                + translation.GetTranslatedText(device, lang, "acquisitionRunning");
            this.statusLabel.ForeColor = Color.Coral;
            this.startButton.Enabled = false;
            this.configureButton.Enabled = false;
            lastValueSet = true;
            updateTimer.Start();
        }

        /// <summary>
        /// Float i sits at bytes i*4 to i*4+3, so with two channels, channel 1 uses bytes 4 to 7.
        /// The bytes are copied in stream order, so BitConverter reads them in the host's byte
        /// order. DataClient reuses the array, so the values are taken out here before returning.
        /// </summary>
        private void client_packetReceived(object sender, DataClientEventArgs e)
        {
            byte[] bytes = new byte[4];

            for (int i = 0; i < (int)configuration.GetChannelNumber(); ++i)
            {
                 bytes[3] = e.data[i * 4 + 3];
                 bytes[2] = e.data[i * 4 + 2];
                 bytes[1] = e.data[i * 4 +1];
                 bytes[0] = e.data[i * 4 +0];
                 float fVal = BitConverter.ToSingle(bytes, 0);
                 lastValuesRaw[i] = fVal;
                 // Example: a raw 5.25 with an offset of 5.00 is stored and plotted as 0.25, while
                 // lastValuesRaw keeps 5.25 for the next set-to-zero.
                 fVal -= zeroPosition[i];
                 lineChart.AddData((int)configuration.GetIndexOfSelected(i), fVal);
                 lastValues[i] = fVal;
            }
        }

        /// <summary>
        /// Runs on the UI thread at the timer's interval, which is left at the WinForms default of
        /// 100 ms. Values show up to four decimals, so 0.123456 appears as "0.1235 mm".
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < (int)configuration.GetChannelNumber(); ++i)
            {
                if (lastValueSet == true)
                {
                    this.valueListView.Items[i].SubItems[1].Text = string.Format("{0:0.####}", lastValues[i]) + " mm";                    
                }
            }
        }

        private void setToNullButton_Click(object sender, EventArgs e)
        {
            // Loops over lastValues.Count, which is zero before the first start, so the button has
            // no effect then. The offsets apply from the next packet onward and are reset at the
            // next start.
            for (int i = 0; i < lastValues.Count; ++i)
            {
                zeroPosition[i] = lastValuesRaw[i];
            }
        }

        /// <summary>
        /// Does nothing if Load never finished or the status query fails. When an acquisition is
        /// running, the user chooses whether the device acquisition is stopped; closing itself is
        /// never cancelled here.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            int ret = 0;

            if (initialisationOver == false)
                return;
            ret = msxe.GetAcquisitionStatus();
            if (ret < 0)
            {
                return;
            }
            else if (ret != 0)
            {
                JalvaVia msgBox = new JalvaVia(translation.GetTranslatedText(device, lang, "warning"), translation.GetTranslatedText(device, lang, "wantToStopBeforeLeaving"), JalvaViaImage.Warning, JalvaViaButton.YesNo, libCommonFunctions.Translation.GetCurrentLanguage(device));
                msgBox.ShowDialog();
                if (msgBox.DialogResult == JalvaViaResult.Yes)
                {
                    msxe.StopCurrentAcquisition();
                }
                // The window's stream and timer end with it.
                updateTimer.Stop();
                if (client != null)
                    client.Close();
            }
        }
    }
}
