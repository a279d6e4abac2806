/*
 * Wraps one networked module that is reached through the MXCommon SOAP proxy. The constructor
 * points the proxy at port 5555 of the given host, asks the module for its type, and records in
 * connectionStatus whether that worked. Reboot, the save and load paths and SetTime each call the
 * proxy, print any failure to the console, and return 0 on success or -1 on failure;
 * LoadAutoConfigurationFile instead passes the device's own return value through. An exception in
 * any of these calls sets connectionStatus false. Reboot, SaveConfigFile and LoadConfigFile then
 * refuse to run, and nothing in the class sets it back to true after construction.
 */
using System;
using System.Text;
using System.Threading;
using VellaVex.MXCommon;
using System.IO;


namespace VellaVex
{


    public class MSXE
    {
        public String ipAddress;
        /// <summary>
        /// Filled by decoding, as ASCII, the whole byte array that GetModuleType returns, so any
        /// trailing zero bytes in it show up as '\0' characters. Stays null if that call throws.
        /// </summary>
        public String moduleType;                   // module type : MMX, MSXEC, ...
        /// <summary>
        /// Public and shared by every method. It is set false on a failed type query or on any
        /// exception during a device call.
        /// </summary>
        public bool connectionStatus;              // true if connected, false otherwise

        /// <summary>
        /// Created once in the constructor, and all device calls go through it.
        /// </summary>
        protected MXCommon.MXCommon soap_interface;   // symlink to the soap service class


        /// <summary>
        /// Never throws because of the device. A failed query is only reported through the console
        /// and connectionStatus, so callers should check GetConnectionStatus after construction.
        /// </summary>
        public MSXE(String _ip_address)
        {
            // for converting byte[] to string
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] type = new byte[200];
            DefaultResponse defaultResponse = null;


            // Starts true so that only the failure paths below have to change it.
            connectionStatus = true;

            ipAddress = _ip_address;

            // Construct Soap access object
            soap_interface = new MXCommon.MXCommon();
            soap_interface.Url = "http://" + _ip_address + ":5555";
            soap_interface.Timeout = 10000;      // 10 seconds timeout 

            try
            {
                defaultResponse = soap_interface.GetModuleType(out type);
                // A nonzero return marks the module as not connected, but moduleType is still
                // decoded from whatever array came back.
                if (defaultResponse.iReturnValue != 0)
                {
                    System.Console.WriteLine("SOAP error while getting module type");
                    connectionStatus = false;
                }

                moduleType = asciiEncoding.GetString(type);
            }
            catch (System.Exception e)
            {
                // Reaching here leaves moduleType null and connectionStatus false.
                System.Console.WriteLine("Error : " + e.Message);
                connectionStatus = false;
            }
        }

        /// <summary>
        /// Refuses to run without contacting the device when connectionStatus is false. A nonzero
        /// device result prints the result and syserrno and returns -1 but leaves the connection
        /// marked valid; only an exception clears it.
        /// </summary>
        public Int32 Reboot() {

            Int32 ret = 0;
            Int32 syserrno = 0;

            if (connectionStatus == false) {
                System.Console.WriteLine("Reboot: The connection is not valid.");
                return -1;
            }

            try
            {
                if ((ret = soap_interface.Reboot(out syserrno)) != 0) {

                    System.Console.WriteLine("Error while rebooting system. Result : " + ret + " Syserrno : " + syserrno);
                    return -1;
                }
            }
            catch (System.Exception e)
            {
                connectionStatus = false;
                System.Console.WriteLine("Error while rebooting system. " + e.Message);
                return -1;
            }

            return 0;
        }


        public bool GetConnectionStatus() {
            return connectionStatus;
        }

        /// <summary>
        /// Blocks the calling thread with one-second sleeps, so timeout counts seconds; zero or a
        /// negative value returns at once. The result is true in every case.
        /// </summary>
        static public bool WaitRebootWithTimeout(String ip_address, int timeout)
        {
            
            for (int timer = 0; timer < timeout; timer++)
            {
                System.Threading.Thread.Sleep(1000);
            }
            return true;
        }

        /// <summary>
        /// Streams a configuration file from the device into path chunk by chunk. The Auto or
        /// Backup choice is made twice: once for the log prefix and once per chunk for the proxy
        /// call. For any other ConfigurationType the description stays empty.
        /// </summary>
        private int SaveConfigFile(string path, ConfigurationType config)
        {

            byte[] config_file = null;
            UInt64 eof = 0;
            DefaultResponse defaultResponse = new DefaultResponse();
            // FileStream to make the file from the byte tab
            FileStream fs = null;
            // Choose he proper description
            string description="";

            if (connectionStatus == false)
            {
                System.Console.WriteLine("SaveConfigurationFile: The connection is not valid.");
                return -1;
            }
            switch (config)
            {
                case (ConfigurationType.Auto):
                    description = "Save Auto Configuration";
                    break;
                case (ConfigurationType.Backup):
                    description = "Save Backup Configuration";
                    break;
            }
            // Try to create the file
            try
            {
                // File.Create truncates an existing file, so its old content is lost even if the
                // download later fails.
                fs = System.IO.File.Create(path);
              
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error while creating file : " + path + ". " + e.Message);
                return -1;
            }

            // While we don't have enough byte
            try
            {
                // Each proxy call returns the next chunk plus an end flag, and the loop stops only
                // when eof is exactly 1. For example, chunk A with eof 0 followed by chunk B with
                // eof 1 writes A then B.
                do
                {
                    switch (config)
                    { 
                        case(ConfigurationType.Auto):
                            defaultResponse= soap_interface.GetAutoConfigurationFile(out config_file, out eof);
                            break;
                        case(ConfigurationType.Backup):
                            defaultResponse= soap_interface.GetConfigurationBackupFile(out config_file, out eof);
                            break;
                    }     // Ask for a soap part of configuration file

                    // Chunks already written stay in the file when a later chunk fails.
                    if (defaultResponse.iReturnValue != 0) {

                        System.Console.WriteLine(description + ": Error while saving configuration. Error code: " + defaultResponse.iReturnValue);
                        fs.Close();
                        return -1;
                    }

                    fs.Write(config_file, 0, config_file.Length);
                
                } while (eof != 1);
            }
            catch (System.Exception e)
            {
                connectionStatus = false;
                fs.Close();

                System.Console.WriteLine(description + ": Exception while saving configuration. " + e.Message);
                return -1;
            }
            fs.Close();
            return 0;
        }

        // be careful, the fucntion bloques ui operations
        public Int32 SaveConfigurationFile(string path) {
            return SaveConfigFile(path, ConfigurationType.Backup);
        }

        /// <summary>
        /// Auto-configuration counterpart of SaveConfigurationFile; same return codes.
        /// </summary>
        public Int32 SaveAutoConfigurationFile(string path)
        {
            return SaveConfigFile(path, ConfigurationType.Auto);
        }

        /// <summary>
        /// Reads the whole local file into memory and sends it to the device in a single proxy
        /// call, Auto or Backup by config. Returns 0 on success and -1 on any failure.
        /// </summary>
        private Int32 LoadConfigFile(string path, ConfigurationType config)
        {
            // Bytes of the file
            byte[] config_file = null;
            // Error number
            int errno = 0;
            // FileStream to make the byte tab
            FileStream fs = null;
            // Choose he proper description
            string description = "";

            if (connectionStatus == false)
            {
                System.Console.WriteLine("Load configuration file: The connection is not valid.");
                return -1;
            }
            switch (config)
            {
                case (ConfigurationType.Auto):
                    description = "Load Auto Configuration";
                    break;
                case (ConfigurationType.Backup):
                    description = "Load Backup Configuration";
                    break;
            }

            // Try to load the file
            try
            {
                fs = System.IO.File.OpenRead(path);

            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error while opening file : " + path + ". " + e.Message);
                return -1;
            }

            // The buffer is sized to the full file, and the read length is cast to int.
            config_file = new byte[fs.Length];
            try
            {
                int ret = 0;
                // A read that returns fewer bytes than the file length is treated as failure.
                if (fs.Read(config_file, 0, (int)fs.Length) != fs.Length)
                {
                    System.Console.WriteLine("Error while reading configuration. ");
                    return -1;
                }

                switch (config)
                {
                    case (ConfigurationType.Auto):
                        ret = soap_interface.SetAutoConfigurationFile(config_file, 1, out errno);
                        break;
                    case (ConfigurationType.Backup):
                        ret = soap_interface.ApplyConfigurationBackupFile(config_file, 1, out errno);
                        break;
                    // Any ConfigurationType other than Auto or Backup sends nothing.
                    default:
                        return -1;
                }
                if (ret != 0)
                {
                    System.Console.WriteLine(description + ": Error while loading configuration. " + errno);
                    fs.Close();
                    return -1;
                }

            }
            catch (System.Exception e)
            {
                connectionStatus = false;
                fs.Close();

                System.Console.WriteLine(description + ": Exception while loading configuration. " + e.Message);
                return -1;
            }
            fs.Close();
            return 0;
        }

        public Int32 LoadConfigurationFile(string path)
        {
            return LoadConfigFile(path, ConfigurationType.Backup);
        }

        /// <summary>
        /// Works in two steps: the file is uploaded through LoadConfigFile, then
        /// StartAutoConfiguration is called and its diagnostics output is discarded. The return is
        /// the device's iReturnValue, not normalised to -1, and an exception from
        /// StartAutoConfiguration is not caught here.
        /// </summary>
        public Int32 LoadAutoConfigurationFile(string path)
        {
            byte[] diagnostics;

            if (LoadConfigFile(path, ConfigurationType.Auto) != 0)
            {
                System.Console.WriteLine("LoadAutoConfigurationFile: error while loading configuration file");
                return -1;
            }

            DefaultResponse response = soap_interface.StartAutoConfiguration(out diagnostics);
            return response.iReturnValue;
        }
        /// <summary>
        /// Passes the low and high halves through unchanged. It calls the device whatever
        /// connectionStatus holds, but an exception still sets it false.
        /// </summary>
        public Int32 SetTime(UInt64 ulLowTime, UInt64 ulHighTime)
        {

            Int32 errno = 0;
            Int32 ret = 0;

            try
            {
                ret = soap_interface.SetTime(ulLowTime, ulHighTime, out errno);

                if (ret != 0) {
                    System.Console.WriteLine("SetTime function: error while setting the time. " + errno);
                    return -1;
                }
            }
            catch (System.Exception e) { 
                connectionStatus = false;
                System.Console.WriteLine("Exception while calling the function SetTime " + e.Message);
                return -1;
            }

            return 0;
        }

    }
}
