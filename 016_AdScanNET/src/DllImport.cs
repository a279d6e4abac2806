/*
 * Declares static P/Invoke bindings to functions exported by the native AdScan.dll, covering a
 * scan, release, counts and per-index details of systems and network interfaces, and sending a
 * packet. Every binding returns an int.
 */
using System;
using System.Runtime.InteropServices;

namespace AdScan_NET
{
    public class DllImport
    {
        [DllImport("AdScan.dll", EntryPoint = "adscanScan")]
        public static extern int adscanScan();
        [DllImport("AdScan.dll", EntryPoint = "adscanRelease")]
        public static extern int adscanRelease();
        [DllImport("AdScan.dll", EntryPoint = "adscanGetSystemCount")]
        public static extern int adscanGetSystemCount();
        [DllImport("AdScan.dll", EntryPoint = "adscanGetSystemInfo")]
        public static extern int adscanGetSystemInfo(Int32 index, ref Int32 interfaceIndex, IntPtr ip, IntPtr type, IntPtr firmware, IntPtr serial);
        [DllImport("AdScan.dll", EntryPoint = "adscanGetVersion")]
        public static extern int adscanGetVersion();
        [DllImport("AdScan.dll", EntryPoint = "adscanGetInterfaceCount")]
        public static extern int adscanGetInterfaceCount();
        [DllImport("AdScan.dll", EntryPoint = "adscanGetInterfaceInfo")]
        public static extern int adscanGetInterfaceInfo(Int32 index, IntPtr description, IntPtr ip, IntPtr netmask, IntPtr name);
        [DllImport("AdScan.dll", EntryPoint = "adscanSendPacket")]
        public static extern int adscanSendPacket(int interfaceIndex, byte[] srcmac, byte[] srcip, int srcport, byte[] dstmac, byte[] dstip, int dstport, string message);
    }
}
