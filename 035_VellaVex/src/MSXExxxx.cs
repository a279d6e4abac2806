/*
 * Connects to an acquisition device over two SOAP web services and wraps their calls in integer
 * status codes. Connect builds both service clients from the stored IP and marks the object
 * connected. It then reads the module type and the channel count and queries each channel to fill
 * the public channels list. Every wrapper except StopAll refuses to run (returns -1) unless
 * connectionState is 1, so Connect must succeed before acquisition is started or stopped.
 * AcquisitionChannel turns each raw channel type code, plus the module type string, into an enum
 * value and a translated display name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using libCommonFunctions;

namespace VellaVex
{
    public class MSXExxxx
    {
        /// <summary>
        /// Device-specific service client; it is created anew by each Connect call, so it is null
        /// until the first Connect.
        /// </summary>
        private VellaVex.MSXExxxxWeb.MSXExxxx web;
        /// <summary>
        /// Service client used only for GetModuleType; it is set up together with web and points at
        /// the same host and port.
        /// </summary>
        private VellaVex.MXCommon.MXCommon commonWeb;

        // the state of the connection
        // 0: Disconnected
        // 1: Connected
        private int connectionState;

        private string ip;
        /// <summary>
        /// Channels found by the last successful Connect, in the device's channel order from 0
        /// upward. It stays null until Connect gets past the channel count query, and it is emptied
        /// if any channel query fails.
        /// </summary>
        public List<AcquisitionChannel> channels;

        /// <summary>
        /// Translation, device and lang are kept only to hand on to each AcquisitionChannel, which
        /// uses them to build its display name.
        /// </summary>
        private Translation translation;
        private Hashtable device;
        private Hashtable lang;

        /// <summary>
        /// Only stores the arguments and starts disconnected; no network call is made until
        /// Connect.
        /// </summary>
        public MSXExxxx(string ip, Translation translation, Hashtable device, Hashtable lang)
        {
            this.ip = ip;
            this.translation = translation;
            this.device = device;
            this.lang = lang;
            this.connectionState = 0;
        }

        /// <summary>
        /// Apply all networks settings and with that, poss the device.
        /// </summary>
        /// <returns>-1 [invalid call], -2 [web function error], -3 [SoapHeaderException], -4 [timeout], -5 [unhandled exception], 0 [system connected]</returns>
        public int Connect()
        {
            // Results from the wrappers are passed straight back, so Connect returns the same
            // codes they do.
            int iReturnValue = 0;
            ulong ulSyserrno = 0;
            string error = String.Empty;

            String systemType = String.Empty;

            this.web = new VellaVex.MSXExxxxWeb.MSXExxxx();
            this.commonWeb = new VellaVex.MXCommon.MXCommon();

            // set our service url to port 5555 because both webservices are located on this port
            try
            {
                // Both clients get the same URL; building it only concatenates strings, and any
                // exception from setting Url is reported as -1 before any request is sent.
                this.web.Url = "http://" + this.ip + ":5555";
                this.commonWeb.Url = "http://" + this.ip + ":5555";
            }
            catch (Exception)
            {
                return -1;
            }
            // Caps each request at 2000, which a standard SOAP client proxy reads as milliseconds;
            // a request that runs past it surfaces as a WebException, which the wrappers map to
            // -4.
            this.web.Timeout = 2000;
            this.commonWeb.Timeout = 2000;
            
            // set the connection state to connected
            this.connectionState = 1;
            // get the module type from the device
            iReturnValue = this.GetModuleType(out systemType, out error);

            // On any failure the state goes back to 0, so later wrapper calls return -1 until
            // Connect succeeds again.
            if(iReturnValue != 0)
            {
                this.connectionState = 0;
                return iReturnValue;
            }

            // The channel count arrives in ulSyserrno, which the loop below uses as its upper
            // bound.
            iReturnValue = this.AcquisitionGetNumberOfChannels(out ulSyserrno, out error);

            if (iReturnValue != 0)
            {
                this.connectionState = 0;
                return iReturnValue;
            }

            this.channels = new List<AcquisitionChannel>();

            // Channels are queried by index from 0 to count minus 1. For a count of 3, channels 0,
            // 1 and 2 are queried and three entries are added; if channel 1 fails, the list is
            // cleared, the state resets to 0 and that error code is returned. A count of 0 leaves
            // an empty list and still returns 0.
            for (ulong i = 0; i < ulSyserrno; i++)
            {
                ulong type = 0;
                ulong hwPosition = 0;
                ulong index = 0;
                
                // Only the returned type is used to build the channel; hwPosition and index are
                // received but not stored.
                iReturnValue = this.AcquisitionGetChannelInfo(i, out type, out hwPosition, out index, out error);

                if(iReturnValue != 0)
                {
                    this.connectionState = 0;
                    this.channels.Clear();
                    return iReturnValue;
                }
                // The module type read earlier goes into every channel, so that type code 2 can be
                // told apart as Pressure3311.
                this.channels.Add(new AcquisitionChannel(systemType, type, translation, device, lang));
            }
            return 0;
        }

        /// <summary>
        /// Read-only; the address is fixed when the object is constructed.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return this.ip;
            }
        }

        /// <summary>
        /// get the module type of the configured device
        /// </summary>
        /// <param name="systemType">[out] type of the module (return parameter)</param>
        /// <param name="error">[out] return an error description if return value is non zero</param>
        /// <returns>-1 [invalid call], -2 [web function error], -3 [SoapHeaderException], -4 [timeout], -5 [unhandled exception], 0 [ok]</returns>
        public int GetModuleType(out string systemType, out string error)
        {
            systemType = String.Empty;
            error = String.Empty;

            // Connect sets the state to 1 just before calling this, so the check passes during
            // Connect.
            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                byte[] output = null;

                VellaVex.MXCommon.DefaultResponse response = this.commonWeb.GetModuleType(out output);

                // check out the return value of the response
                if (response.iReturnValue != 0)
                {
                    // A non-zero device result is reported as -2, with the device's own
                    // iReturnValue and syserrno written into the error text for diagnosis.
                    error = "The system returned an error when calling the GetModuleType function." + System.Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + System.Environment.NewLine;
                    error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
                    return -2;
                }

                // The raw bytes are decoded as ASCII, so any byte above 127 becomes '?'. A null
                // output makes GetString throw, which lands in the general catch and returns -5.
                systemType = new System.Text.ASCIIEncoding().GetString(output);
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                // The catch order matters: the two specific exceptions must come before the
                // general one. Only the -5 case fills in error; -3 and -4 leave it empty.
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }

        /// <summary>
        /// wrapper for the call of the web service AcquisitionGetChannelInfo
        /// for detailled information refer the documentation of the web service
        /// </summary>
        /// <param name="channel">[in] input parameter of the web service function</param>
        /// <param name="type">[out] output parameter of the web service function</param>
        /// <param name="hwPosition">[out] output parameter of the web service function</param>
        /// <param name="index">[out] output parameter of the web service function</param>
        /// <param name="error">[out] return an error description if return value is non zero</param>
        /// <returns>-1 [invalid call], -2 [web function error], -3 [SoapHeaderException], -4 [timeout], -5 [unhandled exception], 0 [ok]</returns>
        public int AcquisitionGetChannelInfo(ulong channel, out ulong type, out ulong hwPosition, out ulong index, out string error)
        {
            // The out values are reset first so that callers see zeros on every early return or
            // failure.
            type = 0;
            hwPosition = 0;
            index = 0;
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {

                // The channel index is passed through unchanged; Connect relies on type to
                // classify the channel.
                VellaVex.MSXExxxxWeb.DefaultResponse response = this.web.AcquisitionGetChannelInfo(channel, 0, out type, out hwPosition, out index);

                // check out the return value of the response
                if (response.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the AcquisitionGetChannelInfo function." + System.Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + System.Environment.NewLine;
                    error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
                    return -2;
                }

            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }
        /// <summary>
        /// wrapper for the call of the web service AcquisitionGetNumberOfChannels
        /// for detailled information refer the documentation of the web service
        /// </summary>
        /// <param name="channelNumber">[out] output parameter of the web service function</param>
        /// <param name="error">[out] return an error description if return value is non zero</param>
        /// <returns>-1 [invalid call], -2 [web function error], -3 [SoapHeaderException], -4 [timeout], -5 [unhandled exception], 0 [ok]</returns>
        public int AcquisitionGetNumberOfChannels(out ulong channelNumber, out string error)
        {
            // The count starts at 0, so a failed call hands Connect a loop bound of zero.
            channelNumber = 0;
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {

                // channelNumber is filled directly by the service call; on a non-zero device
                // result it may still hold whatever the service returned, but Connect stops on the
                // -2 code before using it.
                VellaVex.MSXExxxxWeb.DefaultResponse response = this.web.AcquisitionGetNumberOfChannels(0, out channelNumber);

                if (response.iReturnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__AcquisitionGetNumberOfChannels function." + System.Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + System.Environment.NewLine;
                    error += "(iReturnValue: " + response.iReturnValue.ToString() + ", syserrno: " + response.syserrno.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }

        /// <summary>
        /// Starts a sequence acquisition for the channels selected in configuration and uses the
        /// same -1 to -5 codes as the other wrappers. Here the service returns a plain int with
        /// syserr as an out value, rather than a DefaultResponse.
        /// </summary>
        public int AcquisitionSequenceInitAndStart(AcquisitionConfiguration configuration, out string error)
        {
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            // The channel list is read from configuration before the try block, so an exception
            // thrown here, including a null configuration, reaches the caller instead of being
            // turned into -5.
            VellaVex.MSXExxxxWeb.AcquisitionSequenceInitAndStartChannelListParam channelList = new VellaVex.MSXExxxxWeb.AcquisitionSequenceInitAndStartChannelListParam();
            channelList.ulChannelList = configuration.SelectedChannelsList;

            try
            {
                int syserr = 0;

                // The count and the list are sent as separate arguments, so SelectedChannelsCount
                // is expected to match the length of SelectedChannelsList. The remaining timing,
                // trigger and format settings are passed through from configuration as they are.
                int returnValue = this.web.AcquisitionSequenceInitAndStart((ulong)configuration.SelectedChannelsCount,
                                                                                                        channelList,
                                                                                                        configuration.refreshTime,
                                                                                                        configuration.refreshTimeUnit,
                                                                                                        configuration.sequenceToAcquire,
                                                                                                        configuration.sequenceBeforeSending,
                                                                                                        configuration.triggerSource,
                                                                                                        configuration.triggerMode,
                                                                                                        configuration.hardwareTriggerEdge,
                                                                                                        configuration.hardwareTriggerCount,
                                                                                                        configuration.sequenceByTrigger,
                                                                                                        configuration.DataFormat,
                                                                                                        1,
                                                                                                        0,
                                                                                                        0,
                                                                                                        0,
                                                                                                        out syserr);
                if (returnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__AcquisitionSequenceInitAndStart function." + System.Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + System.Environment.NewLine;
                    error += "(iReturnValue: " + returnValue.ToString() + ", syserrno: " + syserr.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }
        /// <summary>
        /// Stops and releases a running sequence acquisition, with the same state check and return
        /// codes as the start call.
        /// </summary>
        public int AcquisitionSequenceStopAndRelease(out string error)
        {
            error = String.Empty;

            if (this.connectionState != 1)
            {
                return -1;
            }

            try
            {
                int syserr = 0;

                int returnValue = this.web.AcquisitionSequenceStopAndRelease(out syserr);
                if (returnValue != 0)
                {
                    error = "The system returned an error when calling the MSXExxxx__AcquisitionSequenceStopAndRelease function." + System.Environment.NewLine;
                    error += "Please check the documentation of this function for more information." + System.Environment.NewLine;
                    error += "(iReturnValue: " + returnValue.ToString() + ", syserrno: " + syserr.ToString() + ")";
                    return -2;
                }
            }
            catch (System.Web.Services.Protocols.SoapHeaderException)
            {
                return -3;
            }
            catch (System.Net.WebException)
            {
                return -4;
            }
            catch (Exception e)
            {
                error = "Unhandled exception occured: " + e.Message;
                return -5;
            }
            return 0;
        }
        /// <summary>
        /// Stops both the sequence and the auto-refresh acquisition without checking
        /// connectionState and without reporting results. Each call has its own try block, so a
        /// failure of the first still lets the second run. Any exception is swallowed, including
        /// the NullReferenceException that occurs when Connect was never called.
        /// </summary>
        public void StopAll()
        {
            try
            {
                int syserr = 0;

                int returnValue = this.web.AcquisitionSequenceStopAndRelease(out syserr);

            }
            catch (Exception)
            {
            }
            try
            {
                int syserr = 0;

                int returnValue = this.web.AcquisitionAutoRefreshStopAndRelease(out syserr);
            }
            catch (Exception)
            {
            }


        }
    }

    public class AcquisitionChannel
    {
        /// <summary>
        /// Display categories for a channel; the numbers match the raw device codes for 1 to 8,
        /// while Pressure3311 (9) is only reached through the module type check for code 2.
        /// </summary>
        public enum AcquisitionChannelType
        {
            Unavailable = 0,
            Temperature = 1,
            Pressure = 2,
            Transducer = 3,
            AnalogInput = 4,
            AnalogInputICP = 5,
            DigitalIO = 6,
            IncrementalCounter = 7,
            SinCos = 8,
            Pressure3311 = 9
        };

        public AcquisitionChannelType type;
        /// <summary>
        /// Each new channel starts out selected.
        /// </summary>
        public bool selected;

        private Translation translation;
        private Hashtable device;
        private Hashtable lang;

        /// <summary>
        /// Converts the raw type code from AcquisitionGetChannelInfo into the enum; translation,
        /// device and lang are kept for the Type property.
        /// </summary>
        public AcquisitionChannel(string systemType, ulong type, Translation translation, Hashtable device, Hashtable lang)
        {
            this.translation = translation;
            this.device = device;
            this.lang = lang;

            switch (type)
            {
                case 1:
                    this.type = AcquisitionChannelType.Temperature;
                    break;
                case 2:
                    // Code 2 becomes Pressure3311 when the module type string contains "MX331X{",
                    // and plain Pressure otherwise. For example, a module type of "MX331X{...}"
                    // with code 2 gives Pressure3311.
                    if(systemType.Contains("MX331X{"))
                    {
                        this.type = AcquisitionChannelType.Pressure3311;
                    }
                    else
                    {
                        this.type = AcquisitionChannelType.Pressure;
                    }
                    break;
                case 3:
                    this.type = AcquisitionChannelType.Transducer;
                    break;
                case 4:
                    this.type = AcquisitionChannelType.AnalogInput;
                    break;
                case 5:
                    this.type = AcquisitionChannelType.AnalogInputICP;
                    break;
                case 6:
                    this.type = AcquisitionChannelType.DigitalIO;
                    break;
                case 7:
                    this.type = AcquisitionChannelType.IncrementalCounter;
                    break;
                case 8:
                    this.type = AcquisitionChannelType.SinCos;
                    break;
                // Code 0, any code from 9 upward and any other unlisted code all become
                // Unavailable; a raw 9 does not map to Pressure3311.
                default:
                    this.type = AcquisitionChannelType.Unavailable;
                    break;
            }
            this.selected = true;
        }

        /// <summary>
        /// Returns the translated display name, looked up by a fixed key for each enum value.
        /// </summary>
        public string Type
        {
            get
            {
                switch (type)
                {
                    case AcquisitionChannelType.Temperature:
                        return this.translation.GetTranslatedText(device, lang, "temperature");
                    case AcquisitionChannelType.Pressure:
                        return this.translation.GetTranslatedText(device, lang, "pressure");
                    // Both pressure variants share the same translation key, so they display the
                    // same name.
                    case AcquisitionChannelType.Pressure3311:
                        return this.translation.GetTranslatedText(device, lang, "pressure");
                    case AcquisitionChannelType.Transducer:
                        return this.translation.GetTranslatedText(device, lang, "transducerInput");
                    case AcquisitionChannelType.AnalogInput:
                        return this.translation.GetTranslatedText(device, lang, "analogInput");
                    case AcquisitionChannelType.AnalogInputICP:
                        return this.translation.GetTranslatedText(device, lang, "analogInputICP");
                    case AcquisitionChannelType.DigitalIO:
                        return this.translation.GetTranslatedText(device, lang, "digitalIoPort");
                    case AcquisitionChannelType.IncrementalCounter:
                        return this.translation.GetTranslatedText(device, lang, "incCounter");
                    case AcquisitionChannelType.SinCos:
                        return this.translation.GetTranslatedText(device, lang, "sinCos");
                    // Unavailable and any other value fall through to a fixed English string,
                    // which is not translated.
                    default:
                        return "Unknown";
                }
            }
        }
    }
}
