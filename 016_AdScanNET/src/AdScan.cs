using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AdScan_NET
{
    public class AdScan
    {
        public static int GetVersion()
        {
            return DllImport.adscanGetVersion();
        }

        public static int Scan()
        {
            return DllImport.adscanScan();
        }

        public static int GetSystemCount()
        {
            return DllImport.adscanGetSystemCount();
        }

        /// <summary>
        /// Wraps the native lookup for the device at index and returns its status code, where 0
        /// means success. The native side may also write interfaceIndex.
        /// </summary>
        public static int GetSystemInfo(Int32 index, ref string ip, ref string type, ref string firmware, ref string serial, ref Int32 interfaceIndex)
        {
            int status = 0;
            // The native call writes null-terminated ANSI text into these buffers: 32 bytes for
            // the address and 255 for each of the other fields.
            IntPtr ptrIp = Marshal.AllocHGlobal(32);
            IntPtr ptrType = Marshal.AllocHGlobal(255);
            IntPtr ptrFirmware = Marshal.AllocHGlobal(255);
            IntPtr ptrSerial = Marshal.AllocHGlobal(255);
            // The outputs are set to empty first, so a caller that gets a nonzero status still
            // sees empty strings rather than unassigned values.
            ip = string.Empty;
            type = string.Empty;
            firmware = string.Empty;
            serial = string.Empty;
            status = DllImport.adscanGetSystemInfo(index, ref interfaceIndex, ptrIp, ptrType, ptrFirmware, ptrSerial);
            if (status != 0)
            {
                return status;
            }
            // The buffers are read only after a zero status, because on failure their contents
            // were never written by the call.
            ip = Marshal.PtrToStringAnsi(ptrIp);
            type = Marshal.PtrToStringAnsi(ptrType);
            firmware = Marshal.PtrToStringAnsi(ptrFirmware);
            serial = Marshal.PtrToStringAnsi(ptrSerial);
            return 0;
        }

        public static int Release()
        {
            return DllImport.adscanRelease();
        }

        public static int GetInterfaceCount()
        {
            return DllImport.adscanGetInterfaceCount();
        }

        /// <summary>
        /// This follows the same pattern as GetSystemInfo, with 32-byte buffers for the address and
        /// netmask and 255-byte buffers for the description and name.
        /// </summary>
        public static int GetInterfaceInfo(Int32 index, out string description, out string ip, out string netmask, out string name)
        {
            int status = 0;
            IntPtr ptrDescription = Marshal.AllocHGlobal(255);
            IntPtr ptrIp = Marshal.AllocHGlobal(32);
            IntPtr ptrNetmask = Marshal.AllocHGlobal(32);
            IntPtr ptrName = Marshal.AllocHGlobal(255);
            description = string.Empty;
            ip = string.Empty;
            netmask = string.Empty;
            name = string.Empty;
            status = DllImport.adscanGetInterfaceInfo(index, ptrDescription, ptrIp, ptrNetmask, ptrName);
            if (status != 0)
            {
                return status;
            }
            description = Marshal.PtrToStringAnsi(ptrDescription);
            ip = Marshal.PtrToStringAnsi(ptrIp);
            netmask = Marshal.PtrToStringAnsi(ptrNetmask);
            name = Marshal.PtrToStringAnsi(ptrName);
            return 0;
        }

        /// <summary>
        /// Name, id and IPv4 addresses of the interface the scan numbered interfaceIndex.
        /// </summary>
        public static int GetInterfaceInfo(Int32 index, ref string name, ref string id, ref List<StrIpInfo> ipInfo)
        {
            string description, ip, netmask;
            int status = GetInterfaceInfo(index, out description, out ip, out netmask, out id);
            if (status != 0)
            {
                return status;
            }
            name = description;
            ipInfo = new List<StrIpInfo> { new StrIpInfo { ip = ip, netmask = netmask } };
            return 0;
        }

        /// <summary>
        /// The arrays are handed to the native side as they are, with no length check made here.
        /// </summary>
        public static int SendPacket(int interfaceIndex, byte[] srcmac, byte[] srcip, int srcport, byte[] dstmac, byte[] dstip, int dstport, string message)
        {
            return DllImport.adscanSendPacket(interfaceIndex, srcmac, srcip, srcport, dstmac, dstip, dstport, message);
        }

    }
}
