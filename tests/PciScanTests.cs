/*
 * Checks the PCI part of the host's scan: the board lists it finds, the information the host shows
 * for a selected board, and how ScanPCI numbers boards of one type. The scan result maps "PCI
 * boards" to a list of boards, each a list of name/value pairs, and the Board and Value helpers
 * read that shape for these and the PCI-17xx tests.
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
    /// The scan of the PCI boards: ScanPCI over the registry stand-in, then each board's scan extension.
    /// </summary>
    public class PciScanTests
    {
        /// <summary>
        /// Returns the first board with a name pair equal to the name, or null when none matches.
        /// </summary>
        internal static List<string[]> Board(Hashtable scan, string name)
        {
            foreach (List<string[]> board in (ArrayList)scan["PCI boards"])
                if (board.Exists(pair => pair[0] == "name" && pair[1] == name))
                    return board;
            return null;
        }

        internal static string Value(List<string[]> device, string key)
        {
            // First throws when the key is missing, so a lost key fails the test rather than
            // returning null.
            return device.First(pair => pair[0] == key)[1];
        }

        [Fact]
        public void ScanFindsEveryRegistryBoardAndThe3701FromItsDriver()
        {
            DetachClosedHosts();
            Hashtable scan = new Model().GetAllDevicesConnected();
            ArrayList boards = (ArrayList)scan["PCI boards"];
            // Four boards in all, among them the PCI-3701-8, found through its driver.
            Assert.Equal(4, boards.Count);
            List<string[]> pci3701 = Board(scan, "PCI-3701-8");
            Assert.Equal("A-D 400101", Value(pci3701, "serial"));
            // It is the first board of its type, so its index is 0.
            Assert.Equal("0", Value(pci3701, "board_index"));
        }

        [Fact]
        public void SelectingTheBoardShowsItsInformation()
        {
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                TreeView tree = Get<TreeView>(host, "devicesExplorationMenu");
                TreeNode pci = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "PCI boards");
                // Board nodes are titled with the name and serial.
                tree.SelectedNode = pci.Nodes.Cast<TreeNode>().First(n => n.Text == "PCI-3701-8: A-D 400101");
                var texts = Get<FlowLayoutPanel>(host, "devicesInformationPanel").Controls.Cast<Control>().Select(c => c.Text).ToList();
                // The panel lists each caption followed by its value, so the value is the control
                // after the caption.
                Assert.Equal("A-D 400101", texts[texts.IndexOf("Serial number") + 1]);
                Assert.Equal("PCI-3701", texts[texts.IndexOf("Board type") + 1]);
            }
            finally { host.Close(); }
        }

        [Fact]
        public void BoardIndexCountsTheBoardsOfTheSameType()
        {
            // Two boards already found, one of each type, each given only by its type pair.
            ArrayList found = new ArrayList
            {
                new List<string[]> { new[] { "type_card", "PCI-1710" } },
                new List<string[]> { new[] { "type_card", "PCI-3701" } },
            };
            System.Type scanPci = System.Reflection.Assembly.LoadFrom(Folder + "ScanPlugin/ScanPCI.dll").GetType("VellaVex.ProductTypeClass");
            // One PCI-1710 is already in the list, so the next one gets index 1, while a type not
            // in the list gets 0.
            Assert.Equal(1, Call(scanPci, "get_board_index", found, "PCI-1710"));
            Assert.Equal(0, Call(scanPci, "get_board_index", found, "APCIe-1711"));
        }
    }
}
