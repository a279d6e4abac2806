/*
 * Exercises the NetPcap wrapper against libpcap on the loopback device: listing devices, opening a
 * connection by name pattern or index, sending UDP frames built by EthernetPacket, and reading
 * them back with SniffPacket under a capture filter. A last test checks the bytes of a built
 * frame. Tests that capture open a connection and close it in a finally block, asserting that the
 * close returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NetPcap;
using Xunit;

namespace VellaVex.Tests
{
    /// <summary>
    /// NetPcap on this machine's libpcap, on the loopback device (capture needs root, as CI runs).
    /// </summary>
    public class NetPcapTests
    {
        /// <summary>
        /// Builds a UDP frame with zeroed MAC addresses and loopback IPs; a non-zero return fails
        /// the test before the content is read.
        /// </summary>
        static byte[] Frame(string payload, int port)
        {
            EthernetPacket packet = new EthernetPacket();
            Assert.Equal(0, packet.ConstructWholePacket("00:00:00:00:00:00", "00:00:00:00:00:00", "127.0.0.1", "127.0.0.1", 40000, port,
                InternetPacketType.UDPPACKET, System.Text.Encoding.ASCII.GetBytes(payload)));
            return packet.GetPacketContent();
        }

        [Fact]
        public void ListsTheLoopbackDeviceWithItsIpv4Address()
        {
            DeviceDetail lo = NetPcap.NetPcap.GetDeviceList().Single(d => d.Name == "lo");
            Assert.Equal("127.0.0.1", lo.IpAddress);
            Assert.Equal("255.0.0.0", lo.Netmask);
        }

        [Fact]
        public void SendsOnLoopbackAndSniffsThePacketBackThroughAFilter()
        {
            // The pattern is anchored at both ends, so it matches the device named lo only.
            IntPtr connection = NetPcap.NetPcap.OpenConnection("^lo$");
            Assert.NotEqual(IntPtr.Zero, connection);
            try
            {
                EthernetPacket packet = new EthernetPacket("00:00:00:00:00:00", "00:00:00:00:00:00", "127.0.0.1", "127.0.0.1", 40000, 40123,
                    InternetPacketType.UDPPACKET, "sniffed back");
                Assert.Equal(0, packet.SendPacket(connection));
                // The read ends a second after the last frame, as WinPcap's does.
                var sniff = System.Threading.Tasks.Task.Run(() => NetPcap.NetPcap.SniffPacket(connection, "udp dst port 40123", 1000));
                Assert.True(sniff.Wait(5000));
                List<IntPtr> received = sniff.Result;
                Assert.NotEmpty(received);
                byte[] content = new byte[packet.GetPacketContent().Length];
                // Frames come back as unmanaged pointers; the last one is copied for the sent
                // frame's length and compared byte for byte.
                Marshal.Copy(received.Last(), content, 0, content.Length);
                Assert.Equal(packet.GetPacketContent(), content);
            }
            finally { Assert.Equal(0, NetPcap.NetPcap.CloseConnection(connection)); }
        }

        [Fact]
        public void EachSniffedPacketKeepsItsOwnContent()
        {
            IntPtr connection = NetPcap.NetPcap.OpenConnection("^lo$");
            try
            {
                var sniff = System.Threading.Tasks.Task.Run(() => NetPcap.NetPcap.SniffPacket(connection, "udp dst port 40124", 1000));
                // The pause lets the sniff task start capturing before the frames go out.
                System.Threading.Thread.Sleep(300);
                for (int i = 0; i < 10; i++)
                    Assert.Equal(0, new EthernetPacket("00:00:00:00:00:00", "00:00:00:00:00:00", "127.0.0.1", "127.0.0.1", 40000, 40124,
                        InternetPacketType.UDPPACKET, "frame " + i.ToString("D3")).SendPacket(connection));
                Assert.True(sniff.Wait(10000));
                // Each frame carries its number in its last 3 bytes; they come in the order sent.
                List<int> numbers = sniff.Result.Select(frame => int.Parse(Marshal.PtrToStringAnsi(frame + NetPcap.NetPcap.ETHERNET_HEADER_LENGTH + NetPcap.NetPcap.IP_HEADER_LENGTH + NetPcap.NetPcap.UDP_HEADER_LENGTH + 6, 3))).Distinct().ToList();
                Assert.Equal(Enumerable.Range(0, 10), numbers);
            }
            finally { Assert.Equal(0, NetPcap.NetPcap.CloseConnection(connection)); }
        }

        [Fact]
        public void OpeningAnUnknownDeviceGivesNoConnection()
        {
            Assert.Equal(IntPtr.Zero, NetPcap.NetPcap.OpenConnection("^no-such-device$"));
            // Both overloads, by name pattern and by index 999, must give IntPtr.Zero when nothing
            // matches.
            Assert.Equal(IntPtr.Zero, NetPcap.NetPcap.OpenConnection(999));
        }

        [Fact]
        public void EthernetPacketHeadersAndChecksums()
        {
            byte[] frame = Frame("abc", 0x1234);
            // 14 Ethernet, 20 IP and 8 UDP header bytes plus 3 payload bytes: 45.
            Assert.Equal(14 + 20 + 8 + 3, frame.Length);
            // Bytes 12 and 13 hold the EtherType 0x0800, IPv4.
            Assert.Equal(new byte[] { 0x08, 0x00 }, frame.Skip(12).Take(2));
            // 0x45 is IP version 4 with a five-word header.
            Assert.Equal(0x45, frame[14]);
            // The protocol byte at IP offset 9 is 17, UDP.
            Assert.Equal(17, frame[14 + 9]);
            // The total length at IP offset 2 covers the IP header, the UDP header and the
            // payload: 31.
            Assert.Equal(20 + 8 + 3, frame[16] << 8 | frame[17]);
            // Offset 26, IP offset 12, is the source address.
            Assert.Equal(new byte[] { 127, 0, 0, 1 }, frame.Skip(26).Take(4));
            // The one's-complement sum of a header with its checksum is 0xFFFF.
            long sum = 0;
            // Sums the 20 header bytes as ten big-endian 16-bit words.
            for (int i = 14; i < 34; i += 2) sum += frame[i] << 8 | frame[i + 1];
            while (sum > 0xFFFF) sum = (sum & 0xFFFF) + (sum >> 16);
            Assert.Equal(0xFFFF, sum);
            // The destination port is at UDP offset 2, after the 34 bytes of Ethernet and IP
            // headers.
            Assert.Equal(0x1234, frame[36] << 8 | frame[37]);
            // The UDP length of 11 covers the 8-byte header and 3 payload bytes.
            Assert.Equal(8 + 3, frame[38] << 8 | frame[39]);
            // UDP checksum over the pseudo header, the UDP header and the data.
            byte[] pseudo = new byte[] { 127, 0, 0, 1, 127, 0, 0, 1, 0, 17, 0, 11 }.Concat(frame.Skip(34)).Concat(new byte[] { 0 }).ToArray();
            sum = 0;
            for (int i = 0; i + 1 < pseudo.Length; i += 2) sum += pseudo[i] << 8 | pseudo[i + 1];
            while (sum > 0xFFFF) sum = (sum & 0xFFFF) + (sum >> 16);
            Assert.Equal(0xFFFF, sum);
            // A null source IP must make ConstructWholePacket return -1.
            Assert.Equal(-1, new EthernetPacket().ConstructWholePacket("00:00:00:00:00:00", "00:00:00:00:00:00", null, "127.0.0.1", 1, 2,
                InternetPacketType.UDPPACKET, new byte[1]));
        }
    }
}
