/*
 * Checks the network scan for one system category and the address helpers that scan and plug-ins
 * share. ScanMsxe runs the scan through Model and returns only that category, as an ArrayList with
 * one List<string[]> of key/value pairs for each system found. The host test reads the tree and
 * log the host builds from the same scan. The last two tests call the MAC derivation and the
 * Netmask and IpAddressHelper functions directly, with no system process.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The scan of the MSX-E systems: ScanMSXE over AdScan_NET and its stand-in, answered by the MSX-E
    /// stand-in; and the network helpers the plug-ins check addresses with.
    /// </summary>
    public class MsxeScanTests
    {
        static ArrayList ScanMsxe()
        {
            // Hosts closed by earlier tests are detached first, so that a new Model scan is not
            // mixed with their state.
            DetachClosedHosts();
            return (ArrayList)new Model().GetAllDevicesConnected()["MSX-E"];
        }

        [Fact]
        public void ScanListsEveryAnsweringSystemWithItsInformation()
        {
            using (var msxe = StartMsxe("127.0.0.12;MSX-E3711-HB-4;A-D 100201;1.4.0", "127.0.0.13;MSX-E3121-6-4;A-D 100501;1.1.0"))
            {
                try
                {
                    ArrayList systems = ScanMsxe();
                    Assert.Equal(2, systems.Count);
                    // Each pair holds the key in [0] and the value in [1], so the list becomes a
                    // dictionary looked up by key.
                    var first = ((List<string[]>)systems[0]).ToDictionary(p => p[0], p => p[1]);
                    Assert.Equal("MSX-E3121-6-4", first["name"]);
                    var second = ((List<string[]>)systems[1]).ToDictionary(p => p[0], p => p[1]);
                    Assert.Equal("MSX-E3711-HB-4", second["name"]);
                    Assert.Equal("A-D 100201", second["serial"]);
                    Assert.Equal("127.0.0.12", second["ip"]);
                    // The MAC ends with the serial number in hex: 100201 is 0x018769, giving
                    // 01:87:69 after the fixed prefix.
                    Assert.Equal("00:0F:6C:01:87:69", second["mac"]);
                    Assert.Equal("1.4.0", second["osVersion"]);
                    Assert.Equal("lo", second["networkInterfaceName"]);
                    Assert.Equal("255.0.0.0", second["networkInterfaceNetmask"]);
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void SystemsSharingAnIpAreShownInRedAndLogged()
        {
            using (var msxe = StartMsxe("127.0.0.14;MSX-E3711-HB-4;A-D 100201;1.4.0", "127.0.0.14;MSX-E3701-HB-8;A-D 100301;1.4.0", "127.0.0.15;MSX-E3311;A-D 100401;1.2.0"))
            {
                global::VellaVex.VellaVex host = null;
                try
                {
                    host = StartHost();
                    // The category node is looked up by its text under the first root node, not by
                    // its position.
                    TreeNode category = Get<TreeView>(host, "devicesExplorationMenu").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "MSX-E");
                    var red = category.Nodes.Cast<TreeNode>().Where(n => n.ForeColor == System.Drawing.Color.Red).Select(n => n.Text);
                    // The red nodes are expected in this order, with the system started second
                    // first.
                    Assert.Equal(new[] { "MSX-E3701-HB-8: A-D 100301", "MSX-E3711-HB-4: A-D 100201" }, red);
                    Assert.Contains("IP address conflict", Get<libCommonFunctions.ExRichTextBox>(host, "logTextBox").Text);
                }
                finally
                {
                    // host can still be null if StartHost threw, hence the null check before
                    // Close.
                    host?.Close();
                    msxe.Kill();
                }
            }
        }

        [Fact]
        public void WithNoSystemAnsweringTheCategoryIsEmpty()
        {
            // The variable is set for the whole test process and points the scan at an address no
            // started system uses.
            System.Environment.SetEnvironmentVariable("ADSCAN_TARGETS", "127.0.0.99");
            Assert.Empty(ScanMsxe());
        }

        [Fact]
        public void MacAddressIsDerivedFromTheSerial()
        {
            // GetMacFromSerialNumber is called through reflection on the type loaded from the scan
            // plug-in file.
            System.Type scan = System.Reflection.Assembly.LoadFrom(Folder + "ScanPlugin/ScanMSXE.dll").GetType("VellaVex.ProductTypeClass");
            // 16777215 is 2^24 − 1, the largest number three bytes hold, so it gives FF:FF:FF. A
            // larger number gets XX in those bytes. A serial without an "A-D" number gets YY.
            Assert.Equal("00:0F:6C:FF:FF:FF", Call(scan, "GetMacFromSerialNumber", "A-D 16777215"));
            Assert.Equal("00:0F:6C:XX:XX:XX", Call(scan, "GetMacFromSerialNumber", "A-D 99999999999"));
            Assert.Equal("00:0F:6C:YY:YY:YY", Call(scan, "GetMacFromSerialNumber", "Board 0"));
        }

        [Fact]
        public void NetworkHelpersCheckAddressesAndRanges()
        {
            Assert.True(Netmask.IsAddressInNetmask("127.0.0.1", "255.0.0.0", "127.0.0.12"));
            // An address with only three parts is rejected, even though its parts match the
            // network.
            Assert.False(Netmask.IsAddressInNetmask("127.0.0.1", "255.0.0.0", "127.0.0"));
            string bottom = "", top = "";
            Assert.Equal(0, Netmask.GetAddressRange("192.168.10.7", "255.255.255.0", ref bottom, ref top));
            Assert.Equal("192.168.10.0", bottom);
            Assert.Equal("192.168.10.255", top);
            Assert.True(IpAddressHelper.IsIpCorrect("10.0.0.1"));
            Assert.False(IpAddressHelper.IsIpCorrect("10.0.0.256"));
            Assert.False(IpAddressHelper.IsIpCorrect("10.0.1"));
            Assert.True(IpAddressHelper.IsNetmaskCorrect("255.255.240.0"));
            Assert.False(IpAddressHelper.IsNetmaskCorrect("255.255.0"));
            // An address of all zeros is rejected although each of its parts is in range.
            Assert.False(IpAddressHelper.IsIpCorrect("0.0.0.0"));
        }
    }
}
