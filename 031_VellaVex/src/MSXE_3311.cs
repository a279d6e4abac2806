using System;

using VellaVex.MSXExxxxWeb;

/// <summary>
/// This class enables to access and control an MSX-E3311. 
/// </summary>
namespace VellaVex
{
    class MSXE_3311
    {
        /// <summary>
        /// Used for every device call; each call is bounded by the 2000 ms Timeout set in the
        /// constructor.
        /// </summary>
        private MSXExxxx remote_mx_3311;
        private bool acquisition_started;
        public ulong channel_count;

        /// <summary>
        /// Constructor for the MSXE_3311 class.
        /// Create the SOAP object to access the web service. Then get the 
        /// number of channels of the object.
        /// </summary>
        /// <param name="ip_address">Ip address of the MSXE_3311.</param>
        public MSXE_3311(string ip_address)
        {
            // The acquisition is not started on construction
            acquisition_started = false;
            
            // Create the SOAP object that will enable to access the web service
            // of the MSXE_3311
            remote_mx_3311 = new MSXExxxx();
            // The web service listens on port 5555; ip_address is inserted as given, with no
            // validation.
            remote_mx_3311.Url = "http://" + ip_address + ":5555";

            // 2 seconds timeout to the web service call
            remote_mx_3311.Timeout = 2000;
            // Try to call the PressureGetNumberOfChannels function of the MSXE_3311
            // web service to know the number of channels of the acquission system.
            try
            {
                // The out argument writes channel_count directly, so on a non-zero return it may
                // hold a device value; it is reset to 0 below so a failed query leaves no channels
                // usable.
                DefaultResponse response = remote_mx_3311.PressureGetNumberOfChannels(0, out channel_count);
                if (response.iReturnValue != 0)
                {
                    Console.WriteLine("Error while getting the number of channels");
                    channel_count = 0;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error while getting the number of channels");
                // A timeout or connection failure also ends here, leaving the object constructed
                // with zero channels rather than throwing to the caller.
                channel_count = 0;
            }
            Console.WriteLine("Channel count : " + channel_count);
 
        }



        /// <summary>
        /// This method enables to set the sensibility and the offset of one channel
        /// </summary>
        /// <param name="channel">The channel number </param>
        /// <param name="sensibility">The sensibility in mBar / V</param>
        /// <param name="offset">The offset in mBar</param>
        /// <returns></returns>
        public int set_channel_configuration(ulong channel, double sensibility, double offset)
        {
            
            int status = 0;

            // Check if the channel number is ok
            if (channel < 0 || channel >= channel_count)
                return -1;

            // Two checks are needed: the call's own return value and the status out value, and
            // either being non-zero yields -1.
            try
            {
                // Call the web service funtion to set the channel configuration
                // The sensiblity is here in mBar/Volt and the offset in mBar
                if (remote_mx_3311.PressureSetChannelConfiguration(channel, sensibility, offset, 0, out status) != 0)
                {
                    Console.WriteLine("Error while setting the configuration of the channel");
                    return -1;
                }
                else
                {
                    // We also return an error if the return value of the function is non 0
                    if (status != 0)
                    {
                        Console.WriteLine("Error while setting the configuration of the channel");
                        return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // A SOAP exception is logged and reported to the caller as -1.
                Console.WriteLine("SOAP error while setting the configuration of the channel");
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// This method enables to start the auto refresh mode on all the channels of
        /// the MSXE_3311 with a specific acquisition frequency.
        /// </summary>
        /// <param name="channel_mask">Masks the channel on which the auto refresh will be done.
        /// the variable is a bitmask and the auto refresh will be made on the bit at 1</param>
        /// <param name="time">Time of the base unit in ms, uS or S.</param>
        /// <param name="time_unit">The unit of the base time expressed by the tim variable.</param>
        public int start_autorefresh(ulong channel_mask, ulong time, ulong time_unit)
        {
            // Return codes: -1 for a failing call, -2 for a non-zero device status, -3 for a SOAP
            // exception.
            int status = 0;

           // Call the web service function to start the auto refresh
            try
            {
         
                if (remote_mx_3311.AcquisitionAutoRefreshInitAndStart(channel_mask, 1, time, time_unit, 0,
                    1, 1, 0, 0, 17, 0, 0, 0, 0, out status) != 0)
                {
                    Console.WriteLine("Error while starting auto refresh ");
                    return -1;
                }
                // If the returned value is not 0, we print a message
                if (status != 0)
                {
                    Console.WriteLine("Error while starting auto refresh : " + status);
                    return -2;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Soap error while starting auto refresh acquisition");
                return -3;
            }


            // Set only after both checks pass, so a failed start never marks the acquisition as
            // running.
            acquisition_started = true;
            return 0;
        }

        /// <summary>
        /// This method enables to stop the auto refresh mode on all the channels. 
        /// </summary>
        public int stop_autorefresh()
        {
            int status = 0;

            try
            {
                if (remote_mx_3311.AcquisitionAutoRefreshStopAndRelease(out status) != 0)
                {
                    Console.WriteLine("Error while stopping auto refresh ");
                    return -1;
                }
                if (status != 0)
                {
                    Console.WriteLine("Error while stopping auto refresh " + status);
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("SOAP error while stopping auto refresh ");
                return -1;
            }

            // Cleared only on a confirmed stop; after any failure is_acquisition_started still
            // reports true.
            acquisition_started = false;
            return 0;
        }

        /// <summary>
        /// This methods returns true if the acquisition is started.
        /// </summary>
        /// <returns>True if the acquisition is started.</returns>
        public bool is_acquisition_started()
        {
            if (acquisition_started)
                return true;
            else
                return false;
        }

        /// <summary>
        /// This method calls the webservice function to get the last values aquired 
        /// in the auto refresh mode. Since the acquisition is started with this set
        /// of channels, all the channels values are given.
        /// </summary>
        /// <param name="timestamp_low"> Low part of the timestamp of the last acquired sample expressed in 
        /// clock cycle.</param>
        /// <param name="timestamp_high"> High part of the timestamp of the last acquired sample expressed in 
        /// clock cycle.</param>
        /// <param name="counter_value"> Counter of all the samples of all the channels taken since the
        /// auto refresh mode is started.</param>
        /// <param name="value"> Array of double containing all the values of all the channels of the
        /// object.</param> 
        /// <returns></returns>
        public int get_autorefresh_values(out UInt64 timestamp_low, out UInt64 timestamp_high, 
            out UInt64 counter_value, out double[] value)
        {
            try
            {
                // Unlike the setter and start/stop methods, only iReturnValue is checked here,
                // since no separate status out value is requested.
                DefaultResponse response = remote_mx_3311.AcquisitionAutoRefreshGetValues(0, out timestamp_low, out timestamp_high,
                    out counter_value, out value);
                // On a non-zero return the out values are whatever the call filled in, not zeroed
                // as in the exception path, so callers should ignore them when -1 is returned.
                if (response.iReturnValue != 0)
                {
                    Console.WriteLine("Error while getting autorefresh values " + response.iReturnValue);
                    return -1;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("SOAP error while getting autorefresh values");
                // C# requires every out parameter to be assigned before returning; after an
                // exception they are set to 0 and null, so callers must check for -1 before using
                // value.
                timestamp_low = 0;
                timestamp_high = 0;
                counter_value = 0;
                value = null;
                return -1;
            }
            return 0;
        }
    }
}
