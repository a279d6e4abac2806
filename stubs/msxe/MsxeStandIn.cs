// Stand-in for MSX-E Ethernet systems (data-acquisition devices these machines lack). It plays the
// systems listed in its setting file (argument 1, default systems.conf beside this file's build), each
// on its own loopback address, with the faults on its transducer lines a fifth field may list
// ("primary" short circuit, "open<channel>" and "short<channel>" on the secondary lines) and, in the
// same field, configuration values as KEY=VALUE (read with GetConfigurationValue):
// - UDP 30303: answers the discovery probe "MSXE?" of the AdScan stand-in with "type;firmware;serial";
// - TCP 5555: SOAP 1.1 RPC/encoded, over HTTP (POST /) or as bare XML, dispatched on the body
//   element's name and namespace http://tempuri.org/<service>.xsd;
// - TCP 8989: the data stream of a running acquisition, one little-endian 4-byte value per acquired
//   channel in channel order (a float, or a raw 32-bit value), one packet per refresh period; the
//   connection is closed when the acquisition stops.
// Settings in the fifth field: MODULETYPE (what GetModuleType answers, where it differs from the
// type), CHANNELS (acquisition channel types, "4/4/6"), OUTPUTS (number of analog outputs), and the
// configuration values the program reads (TRANSDUCER_MIX, DATASERVER_TCP_ACKMODE).
// Only addresses in 127.0.0.0/8 are served.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace MsxeStandIn
{
    /// <summary>One played system and its state.</summary>
    class MsxeSystem
    {
        public string Ip, Type, Serial, Firmware;
        public int ConfigurationSent;
        /// <summary>The address SetConfigurationValue gave, taken on the next reboot.</summary>
        public string NextIp;
        /// <summary>Faults on the transducer lines; a rearm clears "primary".</summary>
        public HashSet<string> Faults = new HashSet<string>();
        /// <summary>Configuration values by key: a number is sent as 16-bit little endian, text with a closing 0.</summary>
        public Dictionary<string, string> Settings = new Dictionary<string, string>();
        /// <summary>
        /// The calibration: its raw states in order, the one reached and since when, the transducer,
        /// channel and position; the software calibrations the mix list arms for the next run.
        /// </summary>
        public List<int> CalibrationSteps = new List<int> { 0 };
        public int CalibrationStep;
        public DateTime CalibrationSince;
        public TransducerEntry Calibrated;
        public ulong CalibrationChannel;
        public double CalibrationPosition;
        public ulong[] MixTransducers = new ulong[16], MixChannels = new ulong[16];
        public bool MixArmed;
        /// <summary>The running acquisition: its channels (null when stopped), period and which channels go as floats.</summary>
        public ulong[] AcquiredChannels;
        public int AcquisitionPeriod = 100;
        public Func<ulong, bool> AcquiredAsFloat = channel => true;

        /// <summary>The analog outputs (the OUTPUTS setting is their number): their values and those held for a trigger.</summary>
        public ulong[] Outputs;
        public ulong?[] HeldOutputs;

        /// <summary>The pressure channels: sensibility and offset of each, and the channels auto-refreshed (a bit mask).</summary>
        public Dictionary<ulong, double[]> PressureConfiguration = new Dictionary<ulong, double[]>();
        public ulong AutoRefreshMask;

        /// <summary>The channel types of the CHANNELS setting ("4/4/6": two analog inputs and a digital port).</summary>
        public ulong[] ChannelTypes()
        {
            return Settings.TryGetValue("CHANNELS", out string types) ? types.Split('/').Select(ulong.Parse).ToArray() : new ulong[0];
        }
        /// <summary>The transducer database of a 3711 or 370x system: at most 14 transducers.</summary>
        public List<TransducerEntry> Transducers = new List<TransducerEntry>
        {
            new TransducerEntry { Id = 1, Name = "HB 2mm", Type = 0, Frequency = 5000, Impedance = 350, Veff = 1, Sensitivity = 73, Range = 2 }
        };

        /// <summary>The auto-configuration file: what the system is set to.</summary>
        public byte[] AutoConfiguration()
        {
            return Encoding.ASCII.GetBytes("[system]\ntype=" + Type + "\nserial=" + Serial + "\nfirmware=" + Firmware + "\n[network]\nip=" + Ip
                + "\nnetmask=255.0.0.0\n[dataserver]\nport=8989\nack_mode=n\n");
        }
    }

    /// <summary>One transducer of a system's database.</summary>
    class TransducerEntry
    {
        public ulong Id, Calibrate, Type, Frequency, Impedance;
        public string Name;
        public double Veff, Sensitivity, Range;
    }

    static class Program
    {
        public const int DiscoveryPort = 30303;
        public const int SoapPort = 5555;
        public const int DataPort = 8989;
        const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly List<MsxeSystem> systems = new List<MsxeSystem>();
        static readonly HashSet<string> served = new HashSet<string>();

        /// <summary>
        /// Most methods answer a DefaultResponse structure (sResponse); these answer its two values bare.
        /// </summary>
        static readonly HashSet<string> BareStatus = new HashSet<string>
        {
            "MXCommon.Reboot", "MSXE371x.DataBaseAddTransducer", "MSXE371x.DataBaseDelTransducer", "MX370x.DataBaseGetNumberOfTransducers",
            "MX370x.DataBaseGetTransducerType", "MX370x.DataBaseGetTransducerInformation", "MX370x.DataBaseAddTransducer", "MX370x.DataBaseDelTransducer",
            "MSXE371x.CalibrationStart", "MSXE371x.CalibrationNextStep", "MSXE371x.CalibrationBreak", "MX370x.CalibrationStart", "MX370x.CalibrationGetCurrentStatus",
            "MX370x.CalibrationNextStep", "MX370x.CalibrationBreak", "MX370x.SetMixTransducerList", "MX370x.SetMixTransducerListEX", "MX370x.GetMixList",
            "MSXE371x.TransducerInitAndStartSequence", "MSXE371x.TransducerStopAndReleaseAutoRefresh", "MSXE371x.TransducerStopAndReleaseSequence",
            "MX370x.TransducerInitAndStartSequence", "MX370x.TransducerStopAndReleaseAutoRefresh", "MX370x.TransducerStopAndReleaseSequence",
            "MX370x.TransducerStopAndReleaseMinMaxAcquisition", "MSXExxxx.AcquisitionSequenceInitAndStart", "MSXExxxx.AcquisitionSequenceStopAndRelease",
            "MSXExxxx.AcquisitionAutoRefreshStopAndRelease", "MSXExxxx.AnalogOutputWrite1Value", "MSXExxxx.AnalogOutputTriggerOutputs",
            "MSXExxxx.PressureSetChannelConfiguration", "MSXExxxx.AcquisitionAutoRefreshInitAndStart",
            "MSXE301x.AnalogInputInitAndStartAutoRefresh", "MSXE301x.AnalogInputStopAndReleaseAutoRefresh", "MSXE301x.AnalogInputStopAndReleaseSequence",
            "MSXE302x.AnalogInputInitAndStartAutoRefresh", "MSXE302x.AnalogInputStopAndReleaseAutoRefresh", "MSXE302x.AnalogInputStopAndReleaseSequence"
        };

        static int Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "systems.conf");
            foreach (string line in File.ReadAllLines(file))
            {
                string[] fields = line.Split(';');
                if (line.StartsWith("#") || fields.Length < 4)
                    continue;
                if (!IPAddress.Parse(fields[0]).ToString().StartsWith("127."))
                    throw new ArgumentException("only loopback addresses are served: " + fields[0]);
                MsxeSystem system = new MsxeSystem { Ip = fields[0], Type = fields[1], Serial = fields[2], Firmware = fields[3] };
                foreach (string item in fields.Length > 4 ? fields[4].Split(',').Where(f => f.Length > 0) : new string[0])
                {
                    if (item.Contains("="))
                        system.Settings[item.Split('=')[0]] = item.Substring(item.IndexOf('=') + 1);
                    else
                        system.Faults.Add(item);
                }
                // Analog outputs start at 0 V (code 32767).
                system.Outputs = Enumerable.Repeat(32767UL, system.Settings.TryGetValue("OUTPUTS", out string outputs) ? int.Parse(outputs) : 0).ToArray();
                system.HeldOutputs = new ulong?[system.Outputs.Length];
                systems.Add(system);
            }
            foreach (string ip in systems.Select(s => s.Ip).Distinct())
                Listen(ip);
            Console.WriteLine("MSX-E stand-in: " + systems.Count + " systems");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Answers discovery and SOAP on this address from now on.</summary>
        static void Listen(string ip)
        {
            lock (served)
            {
                if (!served.Add(ip))
                    return;
            }
            UdpClient discovery = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), DiscoveryPort));
            new Thread(() => AnswerDiscovery(discovery, ip)) { IsBackground = true }.Start();
            TcpListener soap = new TcpListener(IPAddress.Parse(ip), SoapPort);
            soap.Start();
            new Thread(() => AcceptSoap(soap, ip)) { IsBackground = true }.Start();
            TcpListener data = new TcpListener(IPAddress.Parse(ip), DataPort);
            data.Start();
            new Thread(() => { while (true) { TcpClient client = data.AcceptTcpClient(); new Thread(() => Stream(client, ip)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        }

        /// <summary>Sends the values of the running acquisition of the system at this address until it stops.</summary>
        static void Stream(TcpClient client, string ip)
        {
            using (client)
            {
                try
                {
                    for (int packet = 0; ; )
                    {
                        MsxeSystem system = systems.FirstOrDefault(s => s.Ip == ip);
                        ulong[] channels = system?.AcquiredChannels;
                        // A client may connect before the acquisition starts; the stream ends when it stops.
                        if (channels == null)
                        {
                            if (packet > 0 || system == null)
                                return;
                            Thread.Sleep(20);
                            continue;
                        }
                        // Each channel moves on a slow sine wave of its own phase; a raw value counts the packets.
                        byte[] values = channels.SelectMany(c => system.AcquiredAsFloat(c)
                            ? BitConverter.GetBytes((float)(Math.Sin(packet / 10.0 + c) * 0.5 + c)) : BitConverter.GetBytes((uint)((ulong)packet + c))).ToArray();
                        client.GetStream().Write(values, 0, values.Length);
                        packet++;
                        Thread.Sleep(system.AcquisitionPeriod);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static void AnswerDiscovery(UdpClient socket, string ip)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] probe = socket.Receive(ref from);
                if (Encoding.ASCII.GetString(probe) != "MSXE?")
                    continue;
                foreach (MsxeSystem system in systems.Where(s => s.Ip == ip))
                {
                    byte[] answer = Encoding.ASCII.GetBytes(system.Type + ";" + system.Firmware + ";" + system.Serial);
                    socket.Send(answer, answer.Length, from);
                }
            }
        }

        static void AcceptSoap(TcpListener listener, string ip)
        {
            while (true)
            {
                // One request at a time, in the order they come, as a system takes them.
                TcpClient client = listener.AcceptTcpClient();
                client.ReceiveTimeout = 2000;
                Serve(client, ip);
            }
        }

        /// <summary>Reads one request (HTTP or bare XML), answers it and closes.</summary>
        static void Serve(TcpClient client, string ip)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    MemoryStream received = new MemoryStream();
                    byte[] buffer = new byte[8192];
                    string text = "";
                    bool http = false;
                    int bodyStart = 0, contentLength = -1;
                    while (true)
                    {
                        int n = stream.Read(buffer, 0, buffer.Length);
                        if (n <= 0) break;
                        received.Write(buffer, 0, n);
                        text = Encoding.UTF8.GetString(received.ToArray());
                        if (text.StartsWith("POST") || text.StartsWith("GET"))
                        {
                            http = true;
                            int headerEnd = text.IndexOf("\r\n\r\n");
                            if (headerEnd < 0) continue;
                            bodyStart = headerEnd + 4;
                            string length = text.Substring(0, headerEnd).Split('\n').Select(h => h.Trim())
                                .FirstOrDefault(h => h.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase));
                            contentLength = length == null ? 0 : int.Parse(length.Substring(15).Trim());
                            if (Encoding.UTF8.GetByteCount(text.Substring(bodyStart)) >= contentLength) break;
                        }
                        else if (text.Contains("Envelope>"))
                            break;
                    }
                    string body = http ? text.Substring(bodyStart) : text;
                    string reply = Dispatch(body, ip);
                    byte[] replyBytes = Encoding.UTF8.GetBytes(reply);
                    if (http)
                    {
                        string header = "HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + replyBytes.Length + "\r\nConnection: close\r\n\r\n";
                        byte[] headerBytes = Encoding.ASCII.GetBytes(header);
                        stream.Write(headerBytes, 0, headerBytes.Length);
                    }
                    stream.Write(replyBytes, 0, replyBytes.Length);
                }
                catch (Exception e)
                {
                    Console.WriteLine("request failed: " + e.Message);
                }
            }
        }

        /// <summary>Runs the method the body names and wraps its results in a response envelope.</summary>
        static string Dispatch(string request, string ip)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(request);
            XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("soap", Envelope);
            XmlElement call = (XmlElement)document.SelectSingleNode("//soap:Body/*", names);
            string service = call.NamespaceURI.Replace("http://tempuri.org/", "").Replace(".xsd", "");
            MsxeSystem system = systems.FirstOrDefault(s => s.Ip == ip);
            if (system == null)
                throw new InvalidOperationException("no system at " + ip + " any more");
            if (service == "MXCommonPrivate" && call.LocalName == "GetConfigurationValue")
                return ConfigurationValue(system, Bytes(call, "key"));
            StringBuilder results = new StringBuilder();
            int returnValue = Run(service, call.LocalName, call, system, results);
            string status = "<iReturnValue>" + returnValue + "</iReturnValue><syserrno>0</syserrno>";
            if (!BareStatus.Contains(service + "." + call.LocalName))
                status = "<sResponse>" + status + "</sResponse>";
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + Envelope
                + "\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\""
                + " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:ns=\"" + call.NamespaceURI + "\"><SOAP-ENV:Body"
                + " SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><ns:" + call.LocalName + "Response>"
                + status + results + "</ns:" + call.LocalName + "Response></SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        /// <summary>
        /// The methods the program calls, by service; each writes its out parameters into results and
        /// returns iReturnValue (0 = done).
        /// </summary>
        static int Run(string service, string method, XmlElement call, MsxeSystem system, StringBuilder results)
        {
            // The transducer line tests answer 1 for a sound line and 0 for a fault.
            if (service == "MSXE371x" || service == "MX370x")
            {
                string channel = Parameter(call, "ulChannel");
                string fault = method == "TransducerTestPrimaryShortCircuit" ? "primary"
                    : method == "TransducerTestSecondaryConnection" ? "open" + channel
                    : method == "TransducerTestSecondaryShortCircuit" ? "short" + channel : null;
                if (method == "TransducerRearmPrimary")
                    system.Faults.Remove("primary");
                if (fault != null || method == "TransducerRearmPrimary")
                {
                    Result(results, "ulValue", "unsignedLong", fault != null && system.Faults.Contains(fault) ? 0 : 1);
                    return 0;
                }
                // The database is not at hand while a calibration runs.
                if (method.StartsWith("DataBase"))
                    return Calibrating(system) ? -1 : RunDatabase(service, method, call, system, results);
                if (method.StartsWith("Calibration") || method.Contains("Mix"))
                    return RunCalibration(service, method, call, system, results);
                if (method == "TransducerInitAndStartSequence")
                {
                    system.AcquiredChannels = Items(call, "pulChannelList").Take((int)Number(call, "ulNbrOfChannel")).ToArray();
                    system.AcquisitionPeriod = (int)Math.Max(20, Number(call, "ulDelayValue"));
                    system.AcquiredAsFloat = channel => true;
                    return 0;
                }
                if (method.StartsWith("TransducerStopAndRelease"))
                {
                    system.AcquiredChannels = null;
                    return 0;
                }
            }
            if (service == "MSXExxxx")
                return RunAcquisition(method, call, system, results);
            // The analog input auto-refresh of the 301x and 3021: the channels of the mask, as volts
            // (data format 2) or raw values.
            if ((service == "MSXE301x" || service == "MSXE302x") && method == "AnalogInputInitAndStartAutoRefresh")
            {
                bool volts = Number(call, "ulDataFormat") == 2;
                system.AcquiredAsFloat = channel => volts;
                system.AcquisitionPeriod = (int)Math.Max(20, Math.Min(10000, Number(call, "ulConversionTime") * new[] { 0.001, 1, 1000 }[Number(call, "ulConversionTimeUnit")]));
                system.AcquiredChannels = Enumerable.Range(0, 16).Where(c => (Number(call, "ulChannelMask") >> c & 1) == 1).Select(c => (ulong)c).ToArray();
                return 0;
            }
            if ((service == "MSXE301x" || service == "MSXE302x") && method.StartsWith("AnalogInputStopAndRelease"))
            {
                system.AcquiredChannels = null;
                return 0;
            }
            switch (service + "." + method)
            {
                case "MXCommon.GetModuleType":
                    // The MODULETYPE setting, where the module names itself otherwise than the discovery does.
                    string moduleType = system.Settings.TryGetValue("MODULETYPE", out moduleType) ? moduleType : system.Type;
                    results.Append("<sArray xsi:type=\"xsd:base64Binary\">" + Convert.ToBase64String(Encoding.ASCII.GetBytes(moduleType)) + "</sArray>");
                    return 0;
                case "MXCommon.GetAutoConfigurationFile":
                    {
                        // Sent in chunks of 64 bytes; ulEOF is 1 with the last one.
                        byte[] file = system.AutoConfiguration();
                        int length = Math.Min(64, file.Length - system.ConfigurationSent);
                        byte[] chunk = new byte[length];
                        Array.Copy(file, system.ConfigurationSent, chunk, 0, length);
                        system.ConfigurationSent += length;
                        bool end = system.ConfigurationSent >= file.Length;
                        if (end)
                            system.ConfigurationSent = 0;
                        results.Append("<bArray xsi:type=\"xsd:base64Binary\">" + Convert.ToBase64String(chunk) + "</bArray><ulEOF xsi:type=\"xsd:unsignedLong\">" + (end ? 1 : 0) + "</ulEOF>");
                        return 0;
                    }
                case "MXCommonPrivate.SetConfigurationValue":
                    {
                        string key = Bytes(call, "key"), value = Bytes(call, "value");
                        if (key == "IPADDRESS" && IPAddress.Parse(value).ToString().StartsWith("127."))
                            system.NextIp = value;
                        return 0;
                    }
                case "MXCommon.Reboot":
                    if (system.NextIp != null)
                    {
                        system.Ip = system.NextIp;
                        system.NextIp = null;
                        Listen(system.Ip);
                    }
                    return 0;
                case "MXCommon.SetTime":
                    return 0;
                case "MXCommon.GetSubsystemIDFromName":
                    Result(results, "ulValue", "unsignedLong", 3);
                    return 0;
                case "MXCommon.GetSubSystemState":
                    // The I/O driver: 1 idle, 4 acquiring.
                    Result(results, "ulValue", "unsignedLong", system.AcquiredChannels == null ? 1 : 4);
                    return 0;
                default:
                    Console.WriteLine("unknown method " + service + "." + method);
                    return -1;
            }
        }

        /// <summary>The transducer database methods of the 3711 (MSXE371x) and 370x (MX370x) services.</summary>
        static int RunDatabase(string service, string method, XmlElement call, MsxeSystem system, StringBuilder results)
        {
            ulong index = Parameter(call, "ulTransducerIndex") == null ? 0 : Number(call, "ulTransducerIndex");
            TransducerEntry entry = system.Transducers.FirstOrDefault(t => t.Id == index);
            switch (method)
            {
                case "DataBaseGetNumberOfTransducers":
                    Result(results, "ulValue", "unsignedLong", system.Transducers.Count);
                    return 0;
                case "DataBaseGetTransducerType":
                    // The identifier of the transducer at this position.
                    if (index >= (ulong)system.Transducers.Count)
                        return -1;
                    Result(results, "ulValue", "unsignedLong", system.Transducers[(int)index].Id);
                    return 0;
                case "DataBaseGetTransducerInformation":
                case "DataBaseGetTransducerInformationEx":
                    if (entry == null)
                        return -1;
                    Result(results, "cName", "base64Binary", Convert.ToBase64String(Encoding.ASCII.GetBytes(entry.Name + "\0")));
                    Result(results, "ulCalibrate", "unsignedLong", entry.Calibrate);
                    if (service == "MSXE371x")
                        Result(results, "ulCalibratedChannels", "unsignedLong", 0);
                    Result(results, "ulType", "unsignedLong", entry.Type);
                    Result(results, "ulFrequency", "unsignedLong", entry.Frequency);
                    Result(results, "ulImpedance", "unsignedLong", entry.Impedance);
                    Result(results, "dVeff", "double", entry.Veff);
                    Result(results, "dSensitivity", "double", entry.Sensitivity);
                    Result(results, "dRange", "double", entry.Range);
                    if (method.EndsWith("Ex"))
                    {
                        Result(results, "ulLastCalibrationEndTime", "unsignedLong", 0);
                        Result(results, "ulLastCalibrationDuration", "unsignedLong", 0);
                    }
                    return 0;
                case "DataBaseAddTransducer":
                    if (entry != null || system.Transducers.Count >= 14)
                        return -1;
                    system.Transducers.Add(new TransducerEntry
                    {
                        Id = index, Name = Parameter(call, "cName"), Type = Number(call, "ulType"), Frequency = Number(call, "ulFrequency"),
                        Impedance = Number(call, "ulImpedance"), Veff = Real(call, "dVeff"), Sensitivity = Real(call, "dSensitivity"), Range = Real(call, "dRange")
                    });
                    return 0;
                case "DataBaseDelTransducer":
                    return entry != null && system.Transducers.Remove(entry) ? 0 : -1;
                case "DataBaseSaveTransducers":
                    Result(results, "sArray", "base64Binary", Convert.ToBase64String(Encoding.ASCII.GetBytes("1.0\0")));
                    return 0;
                default:
                    Console.WriteLine("unknown method " + service + "." + method);
                    return -1;
            }
        }

        /// <summary>
        /// The channel list and the acquisition of the MSXExxxx service: data format 16 sends the
        /// analog channels as floats and the digital port (6) and counter (7) as integers, format 0
        /// only the pressure channels (2) as floats.
        /// </summary>
        static int RunAcquisition(string method, XmlElement call, MsxeSystem system, StringBuilder results)
        {
            ulong[] types = system.ChannelTypes();
            switch (method)
            {
                case "AcquisitionGetNumberOfChannels":
                    Result(results, "ulValue", "unsignedLong", types.Length);
                    return 0;
                case "AcquisitionGetChannelInfo":
                    ulong channel = Number(call, "ulChannel");
                    if (channel >= (ulong)types.Length)
                        return -1;
                    Result(results, "ulType", "unsignedLong", types[channel]);
                    Result(results, "ulHwPosition", "unsignedLong", channel);
                    Result(results, "ulChannelIndex", "unsignedLong", types.Take((int)channel).Count(t => t == types[channel]));
                    return 0;
                case "AcquisitionSequenceInitAndStart":
                    ulong[] channels = Items(call, "psChannelList").Take((int)Number(call, "ulNbrOfChannel")).ToArray();
                    if (channels.Length == 0 || channels.Any(c => c >= (ulong)types.Length))
                        return -1;
                    bool floats = Number(call, "ulDataFormat") == 16;
                    system.AcquiredAsFloat = c => floats ? types[c] != 6 && types[c] != 7 : types[c] == 2;
                    // The refresh time in its unit (0 µs, 1 ms, 2 s), no faster than 20 ms.
                    system.AcquisitionPeriod = (int)Math.Max(20, Math.Min(10000, Number(call, "ulAcquisitionTime") * new[] { 0.001, 1, 1000 }[Number(call, "ulAcquisitionTimeUnit")]));
                    system.AcquiredChannels = channels;
                    return 0;
                case "AnalogOutputGetNumberOfChannels":
                    Result(results, "ulValue", "unsignedLong", system.Outputs.Length);
                    return 0;
                case "AnalogOutputWrite1Value":
                case "AnalogOutputGetChannelValue":
                    ulong output = Number(call, "ulChannel");
                    if (output >= (ulong)system.Outputs.Length)
                        return -1;
                    if (method == "AnalogOutputGetChannelValue")
                        Result(results, "ulValue", "unsignedLong", system.Outputs[output]);
                    // A value with a trigger waits for it; the others are output at once.
                    else if (Number(call, "ulTriggerMask") != 0)
                        system.HeldOutputs[output] = Number(call, "ulValue");
                    else
                        system.Outputs[output] = Number(call, "ulValue");
                    return 0;
                case "AnalogOutputTriggerOutputs":
                    for (int i = 0; i < system.Outputs.Length; i++)
                        system.Outputs[i] = system.HeldOutputs[i] ?? system.Outputs[i];
                    system.HeldOutputs = new ulong?[system.Outputs.Length];
                    return 0;
                case "PressureGetNumberOfChannels":
                    Result(results, "ulValue", "unsignedLong", types.Count(t => t == 2));
                    return 0;
                case "PressureSetChannelConfiguration":
                    system.PressureConfiguration[Number(call, "ulChannel")] = new[] { "dSensorSensibility", "dSensorOffset" }
                        .Select(name => Real(call, name)).ToArray();
                    return 0;
                case "AcquisitionAutoRefreshInitAndStart":
                    system.AutoRefreshMask = Number(call, "ulChannelMask");
                    return 0;
                case "AcquisitionAutoRefreshGetValues":
                    {
                        if (system.AutoRefreshMask == 0)
                            return -1;
                        // The masked channels in order: a sensor voltage moving between 0.1 and 0.9 V, times sensibility, plus offset.
                        double seconds = DateTime.Now.TimeOfDay.TotalSeconds;
                        var values = Enumerable.Range(0, 64).Where(c => (system.AutoRefreshMask >> c & 1) == 1).Select(c =>
                        {
                            double[] configuration = system.PressureConfiguration.TryGetValue((ulong)c, out configuration) ? configuration : new[] { 1.0, 0 };
                            return (0.5 + 0.4 * Math.Sin(seconds + c)) * configuration[0] + configuration[1];
                        }).ToArray();
                        Result(results, "ulTimeStampLow", "unsignedLong", (ulong)seconds);
                        Result(results, "ulTimeStampHigh", "unsignedLong", 0);
                        Result(results, "ulCounterValue", "unsignedLong", 0);
                        results.Append("<dValue xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:arrayType=\"xsd:double[" + values.Length + "]\">" + string.Concat(values.Select(v =>
                            "<item xsi:type=\"xsd:double\">" + v.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</item>")) + "</dValue>");
                        return 0;
                    }
                case "AcquisitionSequenceStopAndRelease":
                case "AcquisitionAutoRefreshStopAndRelease":
                    system.AcquiredChannels = null;
                    system.AutoRefreshMask = 0;
                    return 0;
                default:
                    Console.WriteLine("unknown method MSXExxxx." + method);
                    return -1;
            }
        }

        static bool Calibrating(MsxeSystem system)
        {
            return system.CalibrationStep > 0 && system.CalibrationStep < system.CalibrationSteps.Count - 1;
        }

        /// <summary>
        /// The calibration machine of the 3711 (MSXE371x) and 370x (MX370x) services: primary, null and
        /// user position steps, the system waiting for the next step at 2 and 4 (and the 3711's inverted
        /// 9) and going on by itself after a second at the others; the mix list of a 370x adds a
        /// software null and user step per listed transducer (raw 9 to 12). The 3711 ends at 8, the
        /// 370x at 6, which marks the transducers calibrated.
        /// </summary>
        static int RunCalibration(string service, string method, XmlElement call, MsxeSystem system, StringBuilder results)
        {
            bool msxe3711 = service == "MSXE371x";
            int state = system.CalibrationSteps[system.CalibrationStep];
            bool waiting = state == 2 || state == 4 || state == 9 || !msxe3711 && state == 11;
            switch (method)
            {
                case "CalibrationStart":
                    system.Calibrated = system.Transducers.FirstOrDefault(t => t.Id == Number(call, "ulTransducerIndex"));
                    if (system.Calibrated == null || Calibrating(system))
                        return -1;
                    system.CalibrationChannel = Number(call, "ulChannel");
                    system.CalibrationPosition = Real(call, "dPosition");
                    bool inverted = Parameter(call, "ulInvertValue") == "1";
                    system.CalibrationSteps = new List<int> { 0, 1, 2, 3, inverted ? 9 : 4, inverted ? 10 : 5 };
                    if (!msxe3711 && system.MixArmed)
                        system.CalibrationSteps.AddRange(system.MixTransducers.Where(t => t != 0).SelectMany(t => new[] { 9, 10, 11, 12 }));
                    system.CalibrationSteps.Add(msxe3711 ? 8 : 6);
                    system.MixArmed = false;
                    system.CalibrationStep = 1;
                    system.CalibrationSince = DateTime.Now;
                    return 0;
                case "CalibrationGetCurrentStatus":
                    if (!waiting && Calibrating(system) && DateTime.Now - system.CalibrationSince > TimeSpan.FromSeconds(1))
                    {
                        system.CalibrationStep++;
                        system.CalibrationSince = DateTime.Now;
                        if (!Calibrating(system))
                        {
                            system.Calibrated.Calibrate = 1;
                            foreach (TransducerEntry mixed in system.Transducers.Where(t => system.CalibrationSteps.Contains(12) && system.MixTransducers.Contains(t.Id)))
                                mixed.Calibrate = 1;
                        }
                        state = system.CalibrationSteps[system.CalibrationStep];
                    }
                    // The reading: the null position, or the position asked for at the user steps.
                    double range = system.Calibrated?.Range ?? 1, position = new[] { 4, 5, 11, 12 }.Contains(state) ? system.CalibrationPosition
                        : state == 9 && msxe3711 || state == 10 && msxe3711 ? -system.CalibrationPosition : 0;
                    Result(results, "ulStatus", "unsignedLong", state);
                    if (msxe3711)
                        Result(results, "ulChannel", "unsignedLong", system.CalibrationChannel);
                    Result(results, "ulDigitalValue", "unsignedLong", (ulong)((position + range) / (2 * range) * 0xFFFFFF) + (ulong)(DateTime.Now.Millisecond % 8));
                    return 0;
                case "CalibrationNextStep":
                    if (!waiting)
                        return -1;
                    system.CalibrationStep++;
                    system.CalibrationSince = DateTime.Now;
                    return 0;
                case "CalibrationBreak":
                    system.CalibrationSteps = new List<int> { 0 };
                    system.CalibrationStep = 0;
                    return 0;
                case "SetMixTransducerList":
                case "SetMixTransducerListEX":
                    {
                        ulong[] transducers = Items(call, "ul-TransducerIndex"), channels = Items(call, "ul-ChannelIndex");
                        system.MixTransducers = new ulong[16];
                        system.MixChannels = new ulong[16];
                        Array.Copy(transducers, system.MixTransducers, Math.Min(16, transducers.Length));
                        Array.Copy(channels, system.MixChannels, Math.Min(16, channels.Length));
                        system.MixArmed = true;
                        return 0;
                    }
                case "GetMixList":
                    foreach (var list in new[] { ("ul-TransducerIndex", system.MixTransducers), ("ul-ChannelIndex", system.MixChannels) })
                        results.Append("<" + list.Item1 + " xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:arrayType=\"xsd:unsignedLong[16]\">"
                            + string.Concat(list.Item2.Select(v => "<item xsi:type=\"xsd:unsignedLong\">" + v + "</item>")) + "</" + list.Item1 + ">");
                    return 0;
                default:
                    Console.WriteLine("unknown method " + service + "." + method);
                    return -1;
            }
        }

        /// <summary>
        /// The answer to GetConfigurationValue, sent bare in the form the program's raw reader looks for;
        /// a key the system lacks is an error (syserrno 2, no such entry).
        /// </summary>
        static string ConfigurationValue(MsxeSystem system, string key)
        {
            string value;
            byte[] bytes = new byte[0];
            if (system.Settings.TryGetValue(key, out value))
                bytes = short.TryParse(value, out short number) ? BitConverter.GetBytes(number) : Encoding.ASCII.GetBytes(value + "\0");
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + Envelope + "\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:MXCommonPrivate=\"http://tempuri.org/MXCommonPrivate.xsd\">"
                + "<SOAP-ENV:Body><MXCommonPrivate:ByteArrayResponse><iReturnValue>" + (value == null ? -1 : 0) + "</iReturnValue><syserrno>" + (value == null ? 2 : 0) + "</syserrno>"
                + "<sArray xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:offset=\"[0]\" SOAP-ENC:arrayType=\"xsd:unsignedByte[" + bytes.Length + "]\">"
                + string.Concat(bytes.Select(b => "<item>" + b + "</item>")) + "</sArray></MXCommonPrivate:ByteArrayResponse></SOAP-ENV:Body></SOAP-ENV:Envelope>\n";
        }

        /// <summary>A parameter written in place, or the multiRef element its href points at.</summary>
        static XmlElement Resolve(XmlElement parameter)
        {
            return parameter.HasAttribute("href")
                ? Resolve((XmlElement)parameter.OwnerDocument.SelectSingleNode("//*[@id='" + parameter.GetAttribute("href").TrimStart('#') + "']")) : parameter;
        }

        /// <summary>The values of an array parameter, or of the array a structure parameter holds.</summary>
        static ulong[] Items(XmlElement call, string name)
        {
            XmlElement list = Resolve((XmlElement)call.SelectSingleNode(name));
            if (list.FirstChild is XmlElement array && (array.HasAttribute("href") || array.FirstChild is XmlElement))
                list = Resolve(array);
            return list.ChildNodes.OfType<XmlElement>().Select(i => ulong.Parse(i.InnerText)).ToArray();
        }

        /// <summary>The text of a parameter of the call; null when it is not sent.</summary>
        static string Parameter(XmlElement call, string name)
        {
            return call.SelectSingleNode(name)?.InnerText;
        }

        static ulong Number(XmlElement call, string name)
        {
            return ulong.Parse(Parameter(call, name));
        }

        static double Real(XmlElement call, string name)
        {
            return double.Parse(Parameter(call, name), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Writes an out parameter with its XML schema type.</summary>
        static void Result(StringBuilder results, string name, string type, object value)
        {
            results.Append("<" + name + " xsi:type=\"xsd:" + type + "\">" + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) + "</" + name + ">");
        }

        /// <summary>The text of a parameter sent as an array of byte items ending with 0.</summary>
        static string Bytes(XmlElement call, string name)
        {
            XmlNode parameter = call.SelectSingleNode(name);
            return new string(parameter.ChildNodes.Cast<XmlNode>().Select(i => (char)byte.Parse(i.InnerText)).TakeWhile(c => c != '\0').ToArray());
        }
    }
}
