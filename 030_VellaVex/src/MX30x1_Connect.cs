/*
 * Starts and stops autorefresh analog acquisition on a device through one of two SOAP web service
 * proxies. The constructor picks the proxy from the device name, and each public entry point
 * branches on that same name to a per-model method whose body matches its twin apart from the
 * proxy type. Start builds a channel bit mask and 16-entry polarity and gain arrays from the
 * channel settings, maps the autorefresh settings to the device's numeric codes, and sends
 * everything in one call. MX30x1_Channel is the object the channel dialog edits, and
 * MX30x1_Autorefresh holds the timing and format.
 */
using System;
using System.Windows.Forms;
using NetworkUtilities;

namespace VellaVex
{
    internal class MX30x1
    {
        /// <summary>
        /// Only one of these two proxies is created, so the other stays null; every call must go
        /// through the same name check.
        /// </summary>
        VellaVex.MX30x1_Web.MSXE301x mx3011Web;
        VellaVex.MX302xWeb.MSXE302x mx3021Web;
        string name;

        /// <summary>
        /// One exact name selects the MX302xWeb proxy; any other name, null included, selects
        /// MX30x1_Web. Both proxies point at port 5555 of the given address with a Timeout of 3000.
        /// </summary>
        public MX30x1(string ip_Address, string name)
        {
            this.name = name;
            if (this.name == "MSX-E3021")
            {
                mx3021Web = new VellaVex.MX302xWeb.MSXE302x();
                mx3021Web.Url = "http://" + ip_Address + ":5555" ;
                mx3021Web.Timeout = 3000;
            }
            else
            {
                mx3011Web = new VellaVex.MX30x1_Web.MSXE301x();
                mx3011Web.Url = "http://" + ip_Address + ":5555";
                mx3011Web.Timeout = 3000;
            }
        }

        /// <summary>
        /// Returns 0 on success, -1 when no channel is selected, -2 when the device call returns
        /// nonzero, and -3 when the call throws; error is set only on a failure.
        /// </summary>
        public int StartAcquisition(MX30x1_Autorefresh autorefresh_Configuration, MX30x1_Channel[] channels, bool[] channel_Selection, ref string error)
        {
            if (name == "MSX-E3021")
            {
                return start_Acquisition3021(autorefresh_Configuration, channels, channel_Selection, ref error);
            }
            else
            {
                return start_Acquisition3011(autorefresh_Configuration, channels, channel_Selection, ref error);
            }
        }

        /// <summary>
        /// channel_Selection drives the loop, so channels needs at least as many entries, and no
        /// more than 16 fit the polarity and gain arrays.
        /// </summary>
        public int start_Acquisition3011(MX30x1_Autorefresh autorefresh_Configuration, MX30x1_Channel[] channels, bool[] channel_Selection, ref string error)
        {
            UInt64 ch_Selection = 0;
            MX30x1_Web.unsignedLong16FixedArrayParam polarity = new MX30x1_Web.unsignedLong16FixedArrayParam();
            MX30x1_Web.unsignedLong16FixedArrayParam gain = new MX30x1_Web.unsignedLong16FixedArrayParam();

            UInt64 timeUnit = 0;
            UInt64 dataFormat = 0;

            int result = 0;

            polarity.ulValue = new ulong[16];
            gain.ulValue = new ulong[16];

            // Every listed channel gets polarity and gain codes, selected or not; only the mask
            // records which ones run.
            for (int i = 0; i < channel_Selection.Length; i++)
            {
                if (channel_Selection[i] == true)
                {
                    // Bit i marks channel i: selecting channels 0 and 2 gives 1 + 4 = 5.
                    ch_Selection += (UInt64)(1 << i);
                }

                // Device codes: UNIPOLAR 0, BIPOLAR 1; gain V10 1, V5 2.
                switch (channels[i].polarity)
                {
                    case MX30x1_Channel.Polarity.UNIPOLAR: { polarity.ulValue[i] = 0; break; }
                    case MX30x1_Channel.Polarity.BIPOLAR: { polarity.ulValue[i] = 1; break; }
                }

                switch (channels[i].gain)
                {
                    case MX30x1_Channel.Gain.V5: { gain.ulValue[i] = 2; break; }
                    case MX30x1_Channel.Gain.V10: { gain.ulValue[i] = 1; break; }
                }
            }

            // Checked after the loop so that an all-false selection is rejected before any network
            // call.
            if (ch_Selection == 0)
            {
                error = "No channel selected";
                return -1;
            }

            // Maps MICROSECOND, MILLISECOND and SECOND to 0, 1 and 2; the defaults send conversion
            // time 50 with unit 1.
            switch (autorefresh_Configuration.conversion_Time_Unit)
            {
                case MX30x1_Autorefresh.ConversionTimeUnit.MICROSECOND: timeUnit = 0; break;
                case MX30x1_Autorefresh.ConversionTimeUnit.MILLISECOND: timeUnit = 1; break;
                case MX30x1_Autorefresh.ConversionTimeUnit.SECOND: timeUnit = 2; break;                
            }
            
            // ANALOG is sent as 2, and any other format, including the default DIGITAL, as 0.
            switch (autorefresh_Configuration.data_Format)
            {
                case MX30x1_Autorefresh.DataFormat.ANALOG: dataFormat = 2; break;
                default: dataFormat = 0; break;
            }

            try
            {
                // The method's return value decides success; the out result is not inspected.
                if ((mx3011Web.AnalogInputInitAndStartAutoRefresh(ch_Selection, gain, polarity, 0, 0, (UInt64)autorefresh_Configuration.conversion_Time, timeUnit, 0, 0, 0, 0, 0, dataFormat, 0, 0, 0, out result)) != 0)
                {
                    error = "Possible error: an acquisition is still running, please stop it before.";
                    return -2;
                }
            }
            catch (Exception e)
            {
                error = "SOAP error " + e.Message;
                return -3;
            }

            return 0;
        }

        /// <summary>
        /// Same steps and codes as start_Acquisition3011, against the MX302xWeb proxy and its own
        /// array parameter type.
        /// </summary>
        public int start_Acquisition3021(MX30x1_Autorefresh autorefresh_Configuration, MX30x1_Channel[] channels, bool[] channel_Selection, ref string error)
        {
            UInt64 ch_Selection = 0;
            MX302xWeb.unsignedLong16FixedArrayParam polarity = new MX302xWeb.unsignedLong16FixedArrayParam();
            MX302xWeb.unsignedLong16FixedArrayParam gain = new MX302xWeb.unsignedLong16FixedArrayParam();

            UInt64 timeUnit = 0;
            UInt64 dataFormat = 0;

            int result = 0;

            polarity.ulValue = new ulong[16];
            gain.ulValue = new ulong[16];

            for (int i = 0; i < channel_Selection.Length; i++)
            {
                if (channel_Selection[i] == true)
                {
                    ch_Selection += (UInt64)(1 << i);
                }
                
                switch (channels[i].polarity)
                {
                    case MX30x1_Channel.Polarity.UNIPOLAR: { polarity.ulValue[i] = 0; break; }
                    case MX30x1_Channel.Polarity.BIPOLAR: { polarity.ulValue[i] = 1; break; }
                }

                switch (channels[i].gain)
                {
                    case MX30x1_Channel.Gain.V5: { gain.ulValue[i] = 2; break; }
                    case MX30x1_Channel.Gain.V10: { gain.ulValue[i] = 1; break; }
                }
            }

            if (ch_Selection == 0)
            {
                error = "No channel selected";
                return -1;
            }

            switch (autorefresh_Configuration.conversion_Time_Unit)
            {
                case MX30x1_Autorefresh.ConversionTimeUnit.MICROSECOND: timeUnit = 0; break;
                case MX30x1_Autorefresh.ConversionTimeUnit.MILLISECOND: timeUnit = 1; break;
                case MX30x1_Autorefresh.ConversionTimeUnit.SECOND: timeUnit = 2; break;                
            }

            switch (autorefresh_Configuration.data_Format)
            {
                case MX30x1_Autorefresh.DataFormat.ANALOG: dataFormat = 2; break;
                default: dataFormat = 0; break;
            }

            try
            {
                if ((mx3021Web.AnalogInputInitAndStartAutoRefresh(ch_Selection, gain, polarity, 0, 0, (UInt64)autorefresh_Configuration.conversion_Time, timeUnit, 0, 0, 0, 0, 0, dataFormat, 0, 0, 0, out result)) != 0)
                {
                    error = "Possible error: an acquisition is still running, please stop it before.";
                    return -2;
                }
            }
            catch (Exception e)
            {
                error = "SOAP error " + e.Message;
                return -3;
            }

            return 0;
        }

        /// <summary>
        /// Returns 0 when both stop calls complete, and -1 with error set if either throws.
        /// </summary>
        public int StopAcquisition(ref string error)
        {
            if (name == "MSX-E3021")
            {
                return stop_Acquisition3021(ref error);
            }
            else
            {
                return stop_Acquisition3011(ref error);
            }
        }

        public int stop_Acquisition3011(ref string error)
        {
            int result = 0;

            // Autorefresh is stopped and released before the sequence; the device result codes
            // from both calls are ignored, so only an exception yields -1.
            try
            {
                mx3011Web.AnalogInputStopAndReleaseAutoRefresh(out result);
                mx3011Web.AnalogInputStopAndReleaseSequence(out result);
            }
            catch (Exception e)
            {
                error = "SOAP error " + e.Message;
                return -1;
            }

            return 0;
        }

        public int stop_Acquisition3021(ref string error)
        {
            int result = 0;

            try
            {
                // Same two calls as stop_Acquisition3011, on the MX302xWeb proxy.
                mx3021Web.AnalogInputStopAndReleaseAutoRefresh(out result);
                mx3021Web.AnalogInputStopAndReleaseSequence(out result);
            }
            catch (Exception e)
            {
                error = "SOAP error " + e.Message;
                return -1;
            }

            return 0;
        }
    }

    /// <summary>
    /// Acquisition timing and output format; the constructor defaults to 50 milliseconds and
    /// DIGITAL.
    /// </summary>
    public class MX30x1_Autorefresh
    {
        public enum ConversionTimeUnit {MICROSECOND = 0, MILLISECOND, SECOND };
        /// <summary>
        /// These enum values differ from the codes sent to the device; see the mapping in
        /// start_Acquisition3011.
        /// </summary>
        public enum DataFormat {ANALOG = 0, DIGITAL };

        public ConversionTimeUnit conversion_Time_Unit;
        public int conversion_Time;

        public DataFormat data_Format;

        public MX30x1_Autorefresh()
        {
            conversion_Time_Unit = ConversionTimeUnit.MILLISECOND;
            conversion_Time = 50;
            data_Format = DataFormat.DIGITAL;
        }
    }

    /// <summary>
    /// Per-channel settings; the defaults BIPOLAR and V10 match index 0 in both combo boxes of the
    /// channel dialog.
    /// </summary>
    public class MX30x1_Channel
    {
        public enum Polarity { UNIPOLAR, BIPOLAR };
        public enum Gain { V5, V10 };

        public Polarity polarity;
        public Gain gain;

        public MX30x1_Channel()
        {
            polarity = Polarity.BIPOLAR;
            gain = Gain.V10;
        }
    }
}
