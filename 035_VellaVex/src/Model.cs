/*
 * Keeps one shared model that connects to a device, builds an acquisition configuration from the
 * device's channels, and streams packets from a data client. Each packet is converted into a list
 * of ChannelValue and raised through DataReceived. Calls must run in order: assign the
 * translation, device and lang tables, set IP, call Initialise, then StartAcquisition and
 * StopAcquisition. acquisitionState and checkClientDisconnection are shared between the start,
 * stop and client callbacks. ChannelValue decodes a 4-byte field as either an unsigned integer or
 * a float.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using libCommonFunctions;
using VellaVex.DataClient;

namespace VellaVex
{
    public class Model
    {
        public delegate void DataReceivedEventHandler(object sender, List<ChannelValue> values);
        public event DataReceivedEventHandler DataReceived;

        public delegate void AcquisitionStateChangedEventHandler(object sender, int acquisitionState);
        public event AcquisitionStateChangedEventHandler AcquisitionStateChanged;
              
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        static private Model instance = null;        
        MSXExxxx msxe = null;
        AcquisitionConfiguration acquisitionConfiguration = null;
        /// <summary>
        /// Last state raised: 0 initially and after StopAcquisition, 1 once listening starts, and
        /// -1 when the device start fails.
        /// </summary>
        int acquisitionState;
        VellaVex.DataClient.DataClient client = null;

        /// <summary>
        /// While false, client state changes show no message. It is cleared before each deliberate
        /// Close so that shutting down the client does not show "Disconnection!".
        /// </summary>
        private bool checkClientDisconnection;

        public Translation translation;
        public Hashtable device;
        public Hashtable lang;

        private Model() {            
            msxe = null;
            acquisitionConfiguration = null;
            acquisitionState = 0;
            checkClientDisconnection = true;
        }

        public static Model Instance
        {
            get
                {
                if (instance == null) {
                    instance = new Model();
                }
                return instance;
            }
        }

        protected virtual void OnDataReceived(List<ChannelValue> values)
        {
            if (DataReceived != null) {
                DataReceived(this, values);
            }
        }

        /// <summary>
        /// Raises the event only on an actual change, so calling StopAcquisition twice reports 0
        /// once.
        /// </summary>
        protected virtual void OnAcquisitionStateChanged(int newState)
        {
            if (newState == acquisitionState) {
                return;
            }
            acquisitionState = newState;
            if (AcquisitionStateChanged != null) {
                AcquisitionStateChanged(this, newState);
            }
        }
        
        public string IP {
            get {
                if (msxe == null) {
                    return string.Empty;
                }
                return msxe.IPAddress;
            }

            // Each assignment builds a new device object from the current translation, device and
            // lang tables, so those must be set before IP.
            set {
                msxe = new MSXExxxx(value, translation, device, lang);
            }
        }
        

        public AcquisitionConfiguration AcquisitionConfiguration
        {
            get
            {
                return acquisitionConfiguration;
            }
        }

        /// <summary>
        /// Requires IP to be set first. A nonzero code from Connect is returned unchanged; on
        /// success the configuration is rebuilt from the device's channels.
        /// </summary>
        public int Initialise()
        {
            int iReturn;
            iReturn = msxe.Connect();
            if (iReturn != 0) {
                return iReturn;
            }
            acquisitionConfiguration = new AcquisitionConfiguration(msxe.channels);
            return 0;
        }

        /// <summary>
        /// Requires a successful Initialise, because the packet size and later conversion use
        /// acquisitionConfiguration. Returns -1 if the listener fails to start, otherwise the
        /// device's start code.
        /// </summary>
        public int StartAcquisition()
        {
            int iReturn = 0;            
            string error_message = string.Empty;            

            checkClientDisconnection = true;
            msxe.StopAll();

            // Listens on port 8989 at the device's address and is given the configured packet
            // size.
            client = new VellaVex.DataClient.DataClient(msxe.IPAddress, 
                8989, 
                acquisitionConfiguration.PacketSize);

            client.ConnectionStateChanged += 
                new VellaVex.DataClient.DataClient.ConnectionStateChangedEventHandler(client_ConnectionStateChanged);
            client.packetReceived += 
                new VellaVex.DataClient.DataClient.PacketReceivedEventHandler(client_packetReceived);
                
            if (client.StartListening() != 0)
            {
                return -1;                
            }

            // The state becomes 1 before the device is started, followed by a 300 ms wait before
            // the start sequence.
            OnAcquisitionStateChanged(1);            
            System.Threading.Thread.Sleep(300);

            iReturn = msxe.AcquisitionSequenceInitAndStart(acquisitionConfiguration, out error_message);
            if (iReturn != 0)
            {
                // Checking is switched off before Close so that the deliberate close shows no
                // disconnection message; the state then becomes -1.
                checkClientDisconnection = false;
                client.Close();
                OnAcquisitionStateChanged(-1);
                return iReturn;
            }

            return 0;
        }

        private void client_packetReceived(
            System.Object sender, 
            VellaVex.DataClient.DataClientEventArgs e)
        {
            // The whole payload of each received packet is converted with the current
            // configuration and handed to DataReceived subscribers.
            List<ChannelValue> values = DataConverter.Convert(acquisitionConfiguration, 
                                                              e.data);

            OnDataReceived(values);            
        }

        private void client_ConnectionStateChanged(System.Object sender, int state) {          
            if (!checkClientDisconnection) {
                return;
            }
            // Only state 0 counts as a disconnection.
            if (state == 0)
            {                
                System.Windows.Forms.MessageBox.Show("Disconnection!");
            }
        }

        /// <summary>
        /// Requires an earlier StartAcquisition, because client is used directly. Always returns 0,
        /// and the device's stop message is discarded.
        /// </summary>
        public int StopAcquisition()
        {
            string error_message = string.Empty;
            checkClientDisconnection = false;
            client.Close();
            msxe.AcquisitionSequenceStopAndRelease(out error_message);
            OnAcquisitionStateChanged(0);
            return 0;
        }
    }

    public class ChannelValue
    {
        public enum Type { DIGITAL, ANALOG };
        Type type;
        ulong uValue;
        double dValue;

        /// <summary>
        /// Reads 4 bytes at offset: DIGITAL as an unsigned 32-bit value widened to ulong, ANALOG as
        /// a float widened to double. On a little-endian machine, bytes 01 00 00 00 give the
        /// DIGITAL value 1.
        /// </summary>
        public ChannelValue(Type type, byte[] d, int offset)
        {
            this.type = type;
            switch (type)
            {               
                case Type.DIGITAL:
                    uValue = BitConverter.ToUInt32(d, offset);
                    break;
                case Type.ANALOG:
                    dValue = BitConverter.ToSingle(d, offset);                    
                    break;
                default:
                break;
            }
        }

        public override string ToString()
        {
            switch (type)
            {
                case Type.DIGITAL:
                    return uValue.ToString();
                case Type.ANALOG:
                    // Prints four decimals, so 2.5 becomes "2.5000", using the current culture's
                    // decimal separator.
                    return dValue.ToString("F4");                    
                default:
                    return string.Empty;
            }
        }

        public double ToDouble()
        {
            switch (type)
            {
                case Type.DIGITAL:
                    return uValue;
                case Type.ANALOG:
                    return dValue;                    
                default:
                    return 0;
            }
        }
    }

}
