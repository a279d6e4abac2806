/*
 * Wraps wpcap.dll calls to list capture devices, open and close adapter handles, send raw frames
 * and capture filtered frames. GetDeviceList walks pcap's linked device list into DeviceDetail
 * objects, filling in the name, the description, a MAC taken from the .NET NetworkInterface list,
 * and the IPv4 address and netmask. The open, info and index methods each rebuild that list and
 * address devices by their position in it, so an index holds only while the set of devices stays
 * the same. OpenConnection returns a pcap handle that SendPacket and SniffPacket take and that
 * CloseConnection releases. SendPacket copies each frame into unmanaged memory for the call, while
 * SniffPacket returns frames as unmanaged copies that the caller owns.
 */
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Collections.Generic;


namespace NetPcap
{
    /// <summary>
    /// NetPcap provide a toolset to communicate with an EPC that support Pcap interface.
    /// It is based on the pcap library : winpcap (http://www.winpcap.org/)
    /// This library provide function in order to send and receive packet.
    /// </summary>
    public class NetPcap
    {
        /// <summary>
        /// Matches libpcap's error-buffer size, and the error buffers below are built from this
        /// many null characters.
        /// </summary>
        private const int PCAP_ERR_BUFF_SIZE = 256;
        /// <summary>
        /// Passed to pcap_open as its flags argument, so the adapter also captures frames that are
        /// not addressed to it.
        /// </summary>
        private const int PCAP_OPEN_FLAGS_PROMISCUOUS = 1;
        private const string PCAP_SRC_IF_STRING = "rpcap://";
        /// <summary>
        /// 14 = 6-byte destination MAC + 6-byte source MAC + 2-byte EtherType.
        /// </summary>
        public const int ETHERNET_HEADER_LENGTH = 14;
        /// <summary>
        /// An IPv4 header without options.
        /// </summary>
        public const int IP_HEADER_LENGTH = 20;
        /// <summary>
        /// Source port, destination port, length and checksum, 2 bytes each.
        /// </summary>
        public const int UDP_HEADER_LENGTH = 8;

        /// <summary>
        /// One IPv4 address as four bytes, with byte1 first on the wire.
        /// </summary>
        public struct ip_address_t
        {
            public byte byte1;
            public byte byte2;
            public byte byte3;
            public byte byte4;
        }

        public struct mac_address_t
        {
            public byte byte1;
            public byte byte2;
            public byte byte3;
            public byte byte4;
            public byte byte5;
            public byte byte6;
        }

        public struct ip_header_t
        {
            /// <summary>
            /// The high nibble holds the version and the low nibble the header length in 32-bit
            /// words, so 0x45 means version 4 with a 20-byte header.
            /// </summary>
            public byte verIhl;
            public byte tos;
            public ushort tLen;
            public ushort identification;
            public ushort flags_fo;
            public byte ttl;
            public byte proto;
            public ushort crc;
            public ip_address_t srcAddr;
            public ip_address_t dstAddr;
            public ushort opPad;
        }

        public struct udp_header_t
        {
            public ushort srcPort;
            public ushort dstPort;
            public ushort len;
            public ushort check;
        }

        /// <summary>
        /// pcap_compile fills this struct in unmanaged memory and pcap_setfilter reads it; bfInsns
        /// points at the compiled instructions and bfLen is their count.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct bpf_program
        {
            public int bfLen;
            public IntPtr bfInsns;
        }
        /// <summary>
        /// Mirrors the C sockaddr_in: a 2-byte family, a 2-byte port, 4 address bytes and 8 bytes
        /// of padding. GetDeviceList reads only addr from it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct sockaddr_in
        {
            public Int16 sinFamily;
            public Int16 sinPort;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4,
                ArraySubType = UnmanagedType.U1)]
            public byte[] addr;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string sinZero;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct pcap_addr
        {
            /// <summary>
            /// next is the first field, so the same pointer reads as the next link whether a node
            /// is viewed as pcap_addr or as pcap_if, and GetDeviceList relies on this.
            /// </summary>
            public IntPtr next; /* struct pcap_addr */
            /// <summary>
            /// Each of these points at a sockaddr whose first two bytes hold the address family.
            /// </summary>
            public IntPtr addr;
            public IntPtr netmask;
            public IntPtr broadaddr;
            public IntPtr dstaddr;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct pcap_rmtauth
        {
            public int type;
            public string username;
            public string password;
        }

        /// <summary>
        /// One node of the list from pcap_findalldevs. PtrToStructure copies name and description
        /// into managed strings, so they stay valid after pcap_freealldevs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct pcap_if
        {
            public IntPtr next; /* struct pcap_if */
            public string name; /* non null */
            public string description; /* may be null */
            public IntPtr addresses;
            public int flags;

        }

        /// <summary>
        /// Every import uses cdecl, and errbuff points at caller-allocated memory into which pcap
        /// writes an error message.
        /// </summary>
        [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_open")]
        private static extern IntPtr
            pcap_open(string source, int snaplen, int flags, int read_timeout, IntPtr auth, IntPtr errbuff);
        
        [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_freealldevs")]
        private static extern void pcap_freealldevs(IntPtr alldevs);

        [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_findalldevs")]
        private static extern int pcap_findalldevs(ref IntPtr alldevs, IntPtr errbuff);

       /// <summary>
       /// Returns 1 when header and packetdata are set for a frame, 0 when the read timeout
       /// expires, and a negative value on error or at the end of a capture file.
       /// </summary>
       [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_next_ex")]
        private static extern int pcap_next_ex(IntPtr conn, ref IntPtr header, ref IntPtr packetdata);

        [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_close")]
        private static extern void pcap_close(IntPtr conn);

        /// <summary>
        /// Returns 0 on success and -1 on failure.
        /// </summary>
        [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_sendpacket")]
        private static extern int pcap_sendpacket(IntPtr conn, IntPtr buff, int sz);

        [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_compile")]
        private static extern int pcap_compile(IntPtr conn, IntPtr program, string filter, int optimize, int netmask);

        [DllImport("wpcap.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
            EntryPoint = "pcap_setfilter")]
        private static extern int pcap_setfilter(IntPtr conn, IntPtr program);

        /// <summary>
        /// Perfom sniffing on one the head of the connection.
        /// </summary>
        /// <param name="connection">connection to sniff on</param>
        /// <param name="filter">filter to apply on each packet</param>
        /// <param name="timeout">timout before returning</param>
        /// <returns>list of received packets as tIntPtr, each a copy the caller frees with Marshal.FreeHGlobal</returns>
        public static List<IntPtr> SniffPacket(IntPtr connection, string filter, int timeout)
        {
            // Space for the compiled filter: pcap_compile writes a bpf_program here and
            // pcap_setfilter reads it back.
            IntPtr prog = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(bpf_program)));
            if (prog == IntPtr.Zero)
            {
                Console.WriteLine("Cannot alloc space");
                return null;
            }

            IntPtr header = IntPtr.Zero;
            IntPtr packet = IntPtr.Zero;

            int error = 0;

            List<IntPtr> packetList = new List<IntPtr>();

            // Optimization is on. libpcap uses the netmask argument only when the filter tests for
            // IPv4 broadcast, and a bad filter expression gives a non-zero result.
            if ((error = pcap_compile(connection, prog, filter, 1, 0xffffff)) != 0)
            {
                Console.WriteLine("Cannot compile filter : " + error);
                Marshal.FreeHGlobal(prog);
                return null;
            }
            if ((error = pcap_setfilter(connection, prog)) != 0)
            {
                Console.WriteLine("Cannot set filter : " + error);
                Marshal.FreeHGlobal(prog);
                return null;
            }

            header = IntPtr.Zero;
            packet = IntPtr.Zero;

            // The loop stops at the first timeout (0) or at any negative result. With the 1000 ms
            // read timeout set by OpenConnection, capturing ends once a read times out with no
            // matching frame.
            while ((error = pcap_next_ex(connection, ref header, ref packet)) >= 0)
            {
                if (error == 0)
                    break;
                // pcap reuses its buffer on the next read, so each frame is copied. Its captured
                // length follows the capture time, two C longs: 4 bytes each on Windows.
                int length = Marshal.ReadInt32(header, Environment.OSVersion.Platform == PlatformID.Unix ? 2 * IntPtr.Size : 8);
                // The frame goes through a managed array because Marshal.Copy has no
                // unmanaged-to-unmanaged overload.
                byte[] content = new byte[length];
                Marshal.Copy(packet, content, 0, length);
                IntPtr copy = Marshal.AllocHGlobal(length);
                Marshal.Copy(content, 0, copy, length);
                packetList.Add(copy);
            }
            
            // An empty list means a timeout or an error came before any frame, while null means
            // allocation or filter setup failed.
            return packetList;
        }
    
        /// <summary>
        /// return the list of device connectable.
        /// </summary>
        /// <returns>List of DeviceDetail.</returns>
        public static List<DeviceDetail> GetDeviceList()
        {
            IntPtr devPointer;
            devPointer = new IntPtr();
            IntPtr curDev = IntPtr.Zero;
            IntPtr addresses = IntPtr.Zero;
            // A string of PCAP_ERR_BUFF_SIZE null characters, copied to unmanaged memory as
            // UTF-16, gives pcap a zeroed buffer to write its error into.
            string errorBuff = new string(new char[PCAP_ERR_BUFF_SIZE]);
            IntPtr errorBuffPtr = Marshal.StringToHGlobalUni(errorBuff);
            List<DeviceDetail> deviceDetailList = new List<DeviceDetail>();

            // On success devPointer holds the head of a list that pcap owns until
            // pcap_freealldevs. It is null when no device exists, which gives an empty result
            // list.
            if (pcap_findalldevs(ref devPointer, errorBuffPtr) != 0)
            {
                Console.WriteLine("Error finding all devs : " + Marshal.PtrToStringUni(errorBuffPtr));
                return null;
            }

            curDev = devPointer;
            while (curDev != IntPtr.Zero)
            {
                DeviceDetail deviceDetail = new DeviceDetail();
                pcap_if pcapIf = (pcap_if)Marshal.PtrToStructure(curDev, typeof(pcap_if));
                deviceDetail.Name = pcapIf.name;
                deviceDetail.Description = pcapIf.description;
                // Stays null when no .NET interface Id matches the pcap name.
                deviceDetail.MacAddress = GetMacAddress(pcapIf.name);
                addresses = pcapIf.addresses;
                // Every IPv4 address node overwrites IpAddress and Netmask, so the last one in the
                // list wins. With none both stay null.
                while (addresses != IntPtr.Zero)
                {
                    pcap_if ifa = (pcap_if)Marshal.PtrToStructure(addresses, typeof(pcap_if));
                    pcap_addr pcapAddress = (pcap_addr)Marshal.PtrToStructure(addresses, typeof(pcap_addr));
                    // Only IPv4 nodes (family AF_INET = 2) with a netmask are read.
                    if (pcapAddress.addr != IntPtr.Zero && pcapAddress.netmask != IntPtr.Zero && Marshal.ReadInt16(pcapAddress.addr) == 2)
                    {
                        sockaddr_in sin = (sockaddr_in)Marshal.PtrToStructure(pcapAddress.addr, typeof(sockaddr_in));
                        sockaddr_in sinMask = (sockaddr_in)Marshal.PtrToStructure(pcapAddress.netmask, typeof(sockaddr_in));
                        deviceDetail.IpAddress = sin.addr[0] + "." + sin.addr[1] + "." + sin.addr[2] + "." + sin.addr[3];
                        deviceDetail.Netmask = sinMask.addr[0] + "." + sinMask.addr[1] + "." + sinMask.addr[2] + "." + sinMask.addr[3];
                    }
                    addresses = ifa.next;
                }
                // Devices are added in pcap's list order, and that order gives the indexes used by
                // every index-based method here.
                deviceDetailList.Add(deviceDetail);
                curDev = pcapIf.next;
            }
            // This call must come after the loop, because it frees every node and the sockaddr
            // memory that the loop reads.
            pcap_freealldevs(devPointer);
            return deviceDetailList;
        }

        /// <summary>
        /// return the interface detail for the required index.
        /// </summary>
        /// <param name="interfaceIndex">interface index, use GetDeviceList() in order to determine what is available.</param>
        /// <returns>DeviceDetail for the interface.</returns>
        public static DeviceDetail GetNetworkInterfaceInformation(int interfaceIndex)
        {
            // Rebuilds the whole device list on each call, so the index refers to the current
            // enumeration order.
            List<DeviceDetail> deviceDetailList = GetDeviceList();
            if (deviceDetailList == null || deviceDetailList.Count == 0)
            {
                Console.WriteLine("Error, no interface available");
                return null;
            }
            // Valid indexes run from 0 to Count - 1, so with 3 devices an index of 3 returns null.
            if (interfaceIndex < 0 || deviceDetailList.Count <= interfaceIndex)
            {
                Console.WriteLine("Error, invalid index : " + interfaceIndex);
                return null;
            }
            return deviceDetailList[interfaceIndex];
        }

        /// <summary>
        /// return the connection opened for the corresponding interface index requested.
        /// </summary>
        /// <param name="deviceIndex">interface index</param>
        /// <returns>Connection as IntPtr</returns>
        public static IntPtr OpenConnection(int deviceIndex)
        {
            IntPtr adapterHandle = IntPtr.Zero;
            string errorBuff = new string(new char[PCAP_ERR_BUFF_SIZE]);
            IntPtr errorBuffPtr = Marshal.StringToHGlobalUni(errorBuff);            
            List<DeviceDetail> deviceList = GetDeviceList();
            DeviceDetail device = GetNetworkInterfaceInformation(deviceIndex);

            if (deviceList == null || deviceList.Count <= 0)
            {
                Console.WriteLine("No device available");
                return IntPtr.Zero;
            }

            if (deviceIndex >= deviceList.Count || deviceIndex < 0 || device == null)
            {
                Console.WriteLine("Invalid device index");
                return IntPtr.Zero;
            }

            // snaplen 65536 keeps whole frames, flag 1 turns on promiscuous mode, and the 1000 ms
            // read timeout is what ends SniffPacket's loop. No remote authentication is given, and
            // the device name is passed as the source string.
            adapterHandle = pcap_open(device.Name, 65536, PCAP_OPEN_FLAGS_PROMISCUOUS, 1000, IntPtr.Zero, errorBuffPtr);
            if (adapterHandle == IntPtr.Zero)
            {
                Console.WriteLine("Error opening device : " + Marshal.PtrToStringUni(errorBuffPtr));
                return IntPtr.Zero;
            }
            // The caller owns this handle and releases it with CloseConnection.
            return adapterHandle;
        }

        /// <summary>
        /// return the connection opened for the matched interface match on deviceId requested.
        /// </summary>
        /// <param name="deviceId">interface id</param>
        /// <returns>Connection as IntPtr</returns>
        public static IntPtr OpenConnection(string deviceId)
        {
            List<DeviceDetail> deviceList = GetDeviceList();
            if (deviceList == null || deviceList.Count <= 0)
            {
                throw new Exception("No device available");
            }

            for (int i = 0; i < deviceList.Count; i++ )
            {
                Match m = null;
                // deviceId is a regular expression matched anywhere in the device name, so a
                // fragment of the name is enough. The first matching device in list order wins.
                m = Regex.Match(deviceList[i].Name, deviceId);
                if (m.Success)
                    return OpenConnection(i);
            }

            // No match returns IntPtr.Zero, whereas an empty device list throws.
            return IntPtr.Zero;
        }

        /// <summary>
        /// close the connection.
        /// </summary>
        /// <param name="connection">Connection to close</param>
        /// <returns>0 if OK</returns>
        public static int CloseConnection(IntPtr connection)
        {
            if (connection == IntPtr.Zero)
            {
                // Throws on IntPtr.Zero instead of returning an error code; otherwise the method
                // returns 0.
                throw new Exception("Invalid connection");
            }
            pcap_close(connection);
            return 0;
        }

        /// <summary>
        /// send packet on the connection opened.
        /// </summary>
        /// <param name="connection">connection to send on</param>
        /// <param name="packet">Packet to send.</param>
        /// <returns>0 if OK</returns>
        public int SendPacket(IntPtr connection, byte[] packet)
        {
            // Bad arguments throw, while a pcap failure is reported through the return value.
            if (connection == IntPtr.Zero || packet == null || packet.Length == 0)
            {
                throw new Exception("SendPacket: Invalid arguments");
            }
            int returnValue = -1;
            IntPtr data = new IntPtr();
            // sizeof(byte) is 1, so this is the frame length in bytes.
            int packetSize = sizeof(byte) * packet.Length;
            data = Marshal.AllocHGlobal(packetSize);
            try
            {
                Marshal.Copy(packet, 0, data, packet.Length);
                // The pcap_sendpacket result is returned as is: 0 when sent, -1 otherwise.
                returnValue = pcap_sendpacket(connection, data, packetSize);
            }
            catch (Exception e)
            {
                Console.WriteLine("SendPacket: Error while sending packet with pcap. " + e.Message);
                returnValue = -1;
            }
            finally
            {
                // The unmanaged copy is freed whether or not the send succeeded, since
                // pcap_sendpacket has finished with it by the time it returns.
                Marshal.FreeHGlobal(data);
            }
            return returnValue;
        }
        
        /// <summary>
        /// return the mac address of the interface.
        /// </summary>
        /// <param name="id">id of the interface</param>
        /// <returns>MAc address associated</returns>
        public static string GetMacAddress(string id)
        {
            string mac = string.Empty;

            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                Match m = null;
                // The .NET interface Id serves as the regular expression and is matched anywhere
                // in the pcap device name.
                m = Regex.Match(id, networkInterface.Id);
                if (m.Success)
                {
                    byte[] bytes = networkInterface.GetPhysicalAddress().GetAddressBytes();
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        if (i != 0)
                            mac += ":";
                        // Bytes are written in lowercase hex without padding, so 00-1B-0A gives
                        // "0:1b:a". EthernetPacket.ConvertStringMacToByte accepts this form
                        // because each of its groups takes any number of hex digits.
                        mac += bytes[i].ToString("x");
                    }
                    // An interface with no physical address yields an empty string, and no
                    // matching interface yields null.
                    return mac;
                }
            }
            return null;
        }


        /// <summary>
        /// return the corresponding interface index for the name.
        /// </summary>
        /// <param name="name">interface name</param>
        /// <returns>interface index</returns>
        public static int GetInterfaceIndexByName(string name)
        {
            List<DeviceDetail> deviceList = GetDeviceList();
            for (int i = 0; i < deviceList.Count; i++)
            {
                Match m = null;
                // name is a regular expression matched anywhere in the device name. The first
                // matching index in GetDeviceList order is returned, ready for
                // OpenConnection(int).
                m = Regex.Match(deviceList[i].Name, name);
                if (m.Success)
                    return i;
            }
            return -1;
        }
    }
}
