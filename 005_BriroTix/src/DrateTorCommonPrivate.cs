/*
 * Reads a configuration value for an IP address and key by calling a native function in
 * DrateTorCommonPrivate.dll through P/Invoke. The wrapper hands the native side a 255-character
 * buffer, copies it into the ref string only when the call returns zero, and returns the native
 * code unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace BriroTix
{
    class DllImport
    {
        [System.Runtime.InteropServices.DllImport("DrateTorCommonPrivate.dll",
            EntryPoint = "admxcommonprivateGetConfigurationValue")]
        public static extern int admxcommonprivateGetConfigurationValue(
                    string ipaddress,
                    String   key, 
                    System.Text.StringBuilder value,
                    int      valueLength
            );
    }

    public class DrateTorCommonPrivate
    {
        public static int GetConfigurationValue(
            string ipaddress,
            string key, 
            ref string value
            )
        {
            // The buffer capacity and the valueLength argument are both 255 and must be changed
            // together.
            System.Text.StringBuilder someString = new System.Text.StringBuilder(255);

            int retCode =
                    DllImport.admxcommonprivateGetConfigurationValue(ipaddress,
                        @key,
                        someString,
                        255
                    );

            if (retCode == 0)
            {
                value = someString.ToString();
            }
            else
            {
                // On any nonzero code the caller gets an empty string, never partial buffer
                // content.
                value = string.Empty;
            }

            return retCode;
        }
    }
}
