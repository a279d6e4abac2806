/*
 * Tests the Monitor library's rules without a running system. They cover how DataConverter turns a
 * raw packet into one value per selected channel, which settings AcquisitionConfigurationForm
 * refuses, and how DataClient splits a TCP stream into fixed-size packets. The Monitor assembly is
 * referenced through an extern alias so its VellaVex namespace does not clash with the
 * application's. Configuration builds the same three selected channels for the first two tests.
 */
extern alias Monitor;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using Monitor::VellaVex;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>The rules the Monitor (035) rests on: decoding the packets, the configuration's refusals, the data client.</summary>
    public class MonitorRulesTests
    {
        /// <summary>
        /// The device description that the channels, the translation and the form are built with:
        /// the application folder and the monitoring library name.
        /// </summary>
        static readonly Hashtable Device = new Hashtable { { "current directory", Folder }, { "dll name", "WF_MSXExxxx_Monitoring.dll" } };

        /// <summary>A pressure channel, an analog input and a digital port, all selected.</summary>
        static AcquisitionConfiguration Configuration()
        {
            var translation = new libCommonFunctions.Translation();
            var lang = translation.LoadLanguages(Device);
            var channels = new ulong[] { 2, 4, 6 }.Select(type => new AcquisitionChannel("MSX-E3021", type, translation, Device, lang) { selected = true }).ToList();
            return new AcquisitionConfiguration(channels);
        }

        [Fact]
        public void DataConverterReadsFloatsOrIntegersByChannelTypeAndFormat()
        {
            AcquisitionConfiguration configuration = Configuration();
            // A packet holds 4 bytes per selected channel, in channel order. With float values on,
            // 1.5 and 2.5 are read as floats and the digital port's bytes as the integer 7.
            byte[] floats = BitConverter.GetBytes(1.5f).Concat(BitConverter.GetBytes(2.5f)).Concat(BitConverter.GetBytes(7u)).ToArray();
            Assert.Equal(new[] { 1.5, 2.5, 7 }, DataConverter.Convert(configuration, floats).Select(v => v.ToDouble()));

            // Raw values: only the pressure channel is still a float.
            configuration.useFloatValue = false;
            // With useFloatValue off, the analog input's bytes hold the integer 1000 and are read
            // as an integer, while the pressure channel and the port keep their formats.
            byte[] raw = BitConverter.GetBytes(1.5f).Concat(BitConverter.GetBytes(1000u)).Concat(BitConverter.GetBytes(7u)).ToArray();
            Assert.Equal(new[] { 1.5, 1000, 7 }, DataConverter.Convert(configuration, raw).Select(v => v.ToDouble()));
        }

        [Fact]
        public void ConfigurationRefusesNoChannelAndARefreshTimeUnderOneMillisecond()
        {
            var translation = new libCommonFunctions.Translation();
            var form = new AcquisitionConfigurationForm(Configuration(), translation, Device, translation.LoadLanguages(Device));
            // The Load handler is called by reflection, so the channel list is filled without
            // showing the form.
            Call(form, "AcquisitionConfigurationForm_Load", form, EventArgs.Empty);
            foreach (ListViewItem item in Get<ListView>(form, "channelsListView").Items) item.Checked = false;
            // CheckConfiguration is private. When it refuses, it returns false and shows a
            // message, which WithDialogs collects.
            var refused = WithDialogs(() => Assert.False((bool)Call(form, "CheckConfiguration")));
            Assert.Contains(refused, d => d.Contains("Choose at least one channel."));

            Get<ListView>(form, "channelsListView").Items[1].Checked = true;
            // According to the test name, 500 in unit 0 is below one millisecond and refused,
            // while the same 500 in unit 1 is accepted.
            Get<TextBox>(form, "refreshTimeTextBox").Text = "500";
            Get<ComboBox>(form, "refreshTimeUnitComboBox").SelectedIndex = 0;
            refused = WithDialogs(() => Assert.False((bool)Call(form, "CheckConfiguration")));
            Assert.Contains(refused, d => d.Contains("Refresh time: has a wrong value."));
            Get<ComboBox>(form, "refreshTimeUnitComboBox").SelectedIndex = 1;
            Assert.True((bool)Call(form, "CheckConfiguration"));
        }

        [Fact]
        public void DataClientCutsPacketsAcrossPartialReads()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            // A packet size of 4 bytes makes each uint written one packet.
            var client = new Monitor::VellaVex.DataClient.DataClient("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port, 4);
            var packets = new List<uint>();
            var states = new List<int>();
            // Both handlers lock their list, since the test thread reads the lists while the
            // client may still be adding to them.
            client.packetReceived += (sender, e) => { lock (packets) packets.Add(BitConverter.ToUInt32(e.data, 0)); };
            client.ConnectionStateChanged += (sender, state) => { lock (states) states.Add(state); };
            Assert.Equal(0, client.StartListening());
            using (TcpClient system = server.AcceptTcpClient())
            {
                // 20 bytes holding the uints 1 to 5, written as bytes 0-2, 3-8 and 9-19. Packet 1
                // spans the first two writes and packet 3 spans the last two, while packets 4 and
                // 5 arrive whole in the last. The pauses keep the writes in separate reads.
                byte[] stream = Enumerable.Range(1, 5).SelectMany(i => BitConverter.GetBytes((uint)i)).ToArray();
                // Reads of 3, 6 and 11 bytes: packets split across reads and two in one.
                foreach (var (offset, length) in new[] { (0, 3), (3, 6), (9, 11) })
                {
                    system.GetStream().Write(stream, offset, length);
                    System.Threading.Thread.Sleep(100);
                }
            }
            // Closing the connection and the listener ends the stream. The client reports 1 on
            // connecting and 0 on losing the connection, so two state changes mean it has
            // finished.
            server.Stop();
            Assert.True(WaitFor(() => { lock (states) return states.Count == 2; }));
            Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, packets);
            Assert.Equal(new[] { 1, 0 }, states);
        }
    }
}
