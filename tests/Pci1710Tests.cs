/*
 * Tests the board's scan extension, the FM Maker tool and the Set1710 function against the board
 * driver. The scan tests read the serial number the extension takes from two EEPROM words, and
 * write and restore those words to check the out-of-range case. FillFm fills every field of the
 * maker so it can write an FM file. The Set1710 tests then list that file, and choose and program
 * a function for each of the four slaves through Choose and Slaves.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The PCI-1710 on its driver stand-in: the scan extension, Set1710 and the FM Maker tool that
    /// makes the FM files Set1710 offers.
    /// </summary>
    public class Pci1710Tests
    {
        /// <summary>A folder with no pictures for the file dialogs.</summary>
        static readonly string Files = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vellavex-fm")).FullName;

        /// <summary>
        /// Every numeric field is first set to 0, then only the revision, maximum quartz, module
        /// positions, identifier and description are set. It also writes a 3-byte icon file and a
        /// logic file whose text names the identifier, so the file's size and content can be
        /// checked later.
        /// </summary>
        internal static void FillFm(Form maker, string id, byte revision, string description)
        {
            foreach (var field in new[] { "revision_high_value", "revision_low_value", "revision_fm_low_value", "fm_freq_min", "bitmask_in_value",
                "bitmask_out_value", "module_bus_0_in", "module_bus_0_out", "module_bus_1_input", "module_bus_1_output", "master_version_value" }
                .Concat(Enumerable.Range(0, 4).SelectMany(i => new[] { "flex_bus_" + i + "_input", "flex_bus_" + i + "_output", "dma_bus_" + i + "_input", "dma_bus_" + i + "_output" })))
                Get<Control>(maker, field).Text = "0";
            Get<Control>(maker, "revision_fm_high_value").Text = revision.ToString();
            Get<Control>(maker, "fm_freq_max").Text = "40";
            for (int i = 1; i <= 4; i++) Get<Control>(maker, "fm_position_" + i).Text = i.ToString();
            Get<Control>(maker, "fm_id_value").Text = id;
            Get<Control>(maker, "description_value").Text = description;
            File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "vellavex-fm.ico"), new byte[] { 1, 2, 3 });
            File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "vellavex-fm.rbf"), Encoding.ASCII.GetBytes("logic of " + id));
            Get<Control>(maker, "icone_text_box").Text = Path.Combine(Path.GetTempPath(), "vellavex-fm.ico");
            Get<Control>(maker, "rbf_text_box").Text = Path.Combine(Path.GetTempPath(), "vellavex-fm.rbf");
        }

        [Fact]
        public void ScanReadsTheSerialFromTheEeprom()
        {
            DetachClosedHosts();
            Hashtable scan = new Model().GetAllDevicesConnected();
            // The serial is read from the board's EEPROM by the scan extension, which adds it to
            // the board's scan entry.
            Assert.Equal("A-D 171001", PciScanTests.Value(PciScanTests.Board(scan, "PCI-1710"), "serial"));
        }

        [Fact]
        public void ScanKeepsTheSerialWhenTheEepromNumberIsOutOfRange()
        {
            PCI1710_NET.PCI1710 board = PCI1710_NET.PCI1710.OpenBoard(0);
            uint word0, word1;
            // The two EEPROM words are saved first so they can be put back.
            board.EepromRead(0x102, out word0);
            board.EepromRead(0x104, out word1);
            Type extension = System.Reflection.Assembly.LoadFrom(Folder + "ScanPlugin/PCI1710_ScanExtension.dll").GetType("VellaVex.scanExtension");
            try
            {
                // 1000000 is past the 6 digits a serial number has.
                board.EepromWrite(0x102, 0x4240);
                board.EepromWrite(0x104, 0x0F);
                var device = new System.Collections.Generic.List<string[]> { new[] { "serial", "Board 0" }, new[] { "board_index", "0" } };
                Call(extension, "completeInformation", device);
                // With the number out of range, the serial passed in is left as it was.
                Assert.Equal("Board 0", device[0][1]);
                board.EepromWrite(0x102, word0);
                board.EepromWrite(0x104, word1);
                // With the saved words back, the same call gives the serial read from the EEPROM.
                Call(extension, "completeInformation", device);
                Assert.Equal("A-D 171001", device[0][1]);
            }
            finally
            {
                // The words are restored again in case an assertion failed before the restore
                // inside the try block.
                board.EepromWrite(0x102, word0);
                board.EepromWrite(0x104, word1);
            }
        }

        [Fact]
        public void FmMakerCreatesAndLoadsAnFmFile()
        {
            Form maker = OpenFunction("Tools", "FM Maker", "WF_FMMaker.dll");
            maker.Show();
            string file = Path.Combine(Files, "XY12.FM");
            File.Delete(file);
            try
            {
                // Each quartz box has its name on its left.
                Func<string, string> beside = box => Get<Control>(maker, box).Parent.Controls.OfType<Label>().Where(l => l.Right <= Get<Control>(maker, box).Left)
                    .OrderBy(l => Math.Abs(l.Top - Get<Control>(maker, box).Top)).First().Text;
                Assert.Equal("Quartz minimum", beside("fm_freq_min"));
                Assert.Equal("Quartz maximum", beside("fm_freq_max"));
                FillFm(maker, "XY", 1, "A test function");
                // create_file_Click asks for a file name through a file dialog, which
                // AnswerFileDialog fills with the chosen path.
                WithDialogs(() => Call(maker, "create_file_Click", maker, EventArgs.Empty), d => AnswerFileDialog(d, file));
                byte[] content = File.ReadAllBytes(file);
                Assert.Equal("FM", Encoding.ASCII.GetString(content, 0, 2));
                Assert.Equal("XY", Encoding.ASCII.GetString(content, 8, 2));
                Assert.Equal(1, content[10]);
                // The description is a 256-byte field starting at offset 20, padded with NUL
                // characters, which are trimmed before comparing.
                Assert.Equal("A test function", Encoding.ASCII.GetString(content, 20, 256).TrimEnd('\0'));
                // The file is 380 bytes followed by the 3-byte icon and the 11-byte logic file,
                // 394 bytes in all.
                Assert.Equal(380 + 3 + "logic of XY".Length, content.Length);

                // The identifier and description are changed before loading, so the check shows
                // that loading wrote them back.
                Get<Control>(maker, "fm_id_value").Text = "ZZ";
                Get<Control>(maker, "description_value").Text = "";
                WithDialogs(() => Call(maker, "load_file_Click", maker, EventArgs.Empty), d => AnswerFileDialog(d, file));
                // Only the start is compared, since the loaded fields may carry padding after the
                // text.
                Assert.StartsWith("XY", Get<Control>(maker, "fm_id_value").Text);
                Assert.StartsWith("A test function", Get<Control>(maker, "description_value").Text);

                // With 300 the field turns red and creating a file is refused.
                Get<Control>(maker, "revision_high_value").Text = "300";
                Assert.Equal(System.Drawing.Color.Red, Get<Control>(maker, "revision_high_value").BackColor);
                var refused = WithDialogs(() => Call(maker, "create_file_Click", maker, EventArgs.Empty));
                Assert.Contains(refused, d => d.Contains("Some fields hold invalid values."));

                Call(maker, "label7_Click", maker, EventArgs.Empty);
                // Exactly one open form may have this title; Single throws if the help window did
                // not open or opened twice.
                Form help = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Module position");
                Assert.Contains("slave 1", help.Controls[0].Text);
                help.Close();
            }
            finally { maker.Close(); }
        }

        [Fact]
        public void Set1710ListsTheFmFilesTheMakerWrites()
        {
            Form maker = OpenFunction("Tools", "FM Maker", "WF_FMMaker.dll");
            maker.Show();
            // The function list reads FM files from the Function/FM_SET1710 folder under its
            // current directory, so the file is copied there.
            string dir = Path.Combine(Path.GetTempPath(), "vellavex-set1710");
            Directory.CreateDirectory(Path.Combine(dir, "Function/FM_SET1710"));
            string file = Path.Combine(Files, "QQ34.FM");
            File.Delete(file);
            FillFm(maker, "QQ", 3, "Made by the maker");
            WithDialogs(() => Call(maker, "create_file_Click", maker, EventArgs.Empty), d => AnswerFileDialog(d, file));
            maker.Close();
            File.Copy(file, Path.Combine(dir, "Function/FM_SET1710/QQ34.FM"), true);

            Form set1710 = OpenFunction("PCI boards", "PCI-1710", "WF_PCI1710_Set1710.dll");
            Type selection = set1710.GetType().Assembly.GetType("VellaVex.FunctionSelectionForm");
            // The selection form is built directly through reflection with the current directory
            // and DLL name it reads, bypassing Set1710's own buttons.
            Form list = (Form)Activator.CreateInstance(selection, new Hashtable { { "current directory", dir }, { "dll name", "WF_PCI1710_Set1710.dll" } },
                new Hashtable(), new libCommonFunctions.Translation(), (byte)2);
            ListViewItem row = Get<ListView>(list, "functionListView").Items.Cast<ListViewItem>().Single();
            // The first three columns are the identifier, the revision shown as "3.0", and the
            // description.
            Assert.Equal(new[] { "QQ", "3.0", "Made by the maker" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(i => i.Text));
            list.Close();
            // The Set1710 window is never shown; any dialog its close raises is collected.
            WithDialogs(set1710.Close);
        }

        /// <summary>
        /// The handler acts only on the selection form: it selects the row with the given
        /// identifier and clicks OK. Every other dialog, such as a refusal, is returned for the
        /// caller to check.
        /// </summary>
        static System.Collections.Generic.List<string> Choose(Form set1710, int slave, string function)
        {
            return WithDialogs(() => Get<Button>(set1710, "selectFunction" + slave + "Button").PerformClick(), d =>
            {
                if (!(d.GetType().Name == "FunctionSelectionForm")) return false;
                ListView list = Get<ListView>(d, "functionListView");
                list.Items.Cast<ListViewItem>().First(i => i.Text == function).Selected = true;
                Get<Button>(d, "okButton").PerformClick();
                return true;
            });
        }

        static string[] Slaves(Form set1710)
        {
            // Returns the description label of each slave, 0 to 3; each holds a four-character
            // code.
            return Enumerable.Range(0, 4).Select(i => Get<Label>(set1710, "slave" + i + "DescLabel").Text).ToArray();
        }

        [Fact]
        public void Set1710ProgramsTheChosenFunctions()
        {
            Form set1710 = OpenFunction("PCI boards", "PCI-1710", "WF_PCI1710_Set1710.dll");
            set1710.Show();
            try
            {
                Assert.Equal("1712 as 1710", Get<Label>(set1710, "boardType").Text);
                string[] before = Slaves(set1710);
                Assert.All(before, s => Assert.Equal(4, s.Length));
                // The choice depends on whether slave 0 starts out as "PW01", so that the first
                // slave gets a function other than PW01.
                string[] wanted = before[0] == "PW01" ? new[] { "IN", "SS", "TL", "IN" } : new[] { "PW", "IN", "TL", "SS" };
                for (int i = 0; i < 4; i++) Choose(set1710, i, wanted[i]);
                Assert.True(Get<Button>(set1710, "validate_button").Enabled);
                var dialogs = WithDialogs(() => Get<Button>(set1710, "validate_button").PerformClick());
                Assert.Contains(dialogs, d => d.Contains("The slaves are programmed."));
                // Only the first two characters, the function identifier, are compared, since the
                // rest of the code can differ.
                Assert.Equal(wanted, Slaves(set1710).Select(s => s.Substring(0, 2)));

                // A second TTL slave is refused.
                Choose(set1710, 0, "TL");
                // Slave 0 already has TTL, so choosing it for slave 1 is refused, and programming
                // stays unavailable.
                var refused = Choose(set1710, 1, "TL");
                Assert.Contains(refused, d => d.Contains("Only one slave can have the TTL function."));
                Assert.False(Get<Button>(set1710, "validate_button").Enabled);
            }
            finally { WithDialogs(set1710.Close); }
        }
    }
}
