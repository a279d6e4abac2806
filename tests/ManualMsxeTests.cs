/*
 * Drives the manual MSX-E list and the functions that act on listed systems, against MSX-E
 * processes started per test from semicolon strings whose first fields are address, type and
 * serial number. The list lives in ScanPlugin/manualmsxe.xml under the application folder.
 * WriteManualList rewrites it at the start of a test and empties it afterwards, so each test
 * begins from a known list. Tests open a function's form by category, device name and library,
 * then drive its controls by name. They read back both the controls and the XML file. Dialogs are
 * answered through callbacks that recognise the expected form by its type name and return true
 * once they have handled it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using libCommonFunctions;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// MSX-E systems listed by address (manual list tool 032, its scan 023) and the auto-configuration
    /// download (033), on the MSX-E stand-in.
    /// </summary>
    public class ManualMsxeTests
    {
        /// <summary>
        /// The one list file shared by every test here, so each test that changes it must restore
        /// it.
        /// </summary>
        static readonly string ManualList = Folder + "ScanPlugin/manualmsxe.xml";

        static void WriteManualList(params string[] systems)
        {
            File.WriteAllText(ManualList, "<MSX-E>" + string.Concat(systems.Select(s => s.Split(';')).Select(s =>
                "<Device name=\"" + s[0] + "\"><serial>" + s[1] + "</serial><ip>" + s[2] + "</ip><alias>" + s[3] + "</alias></Device>")) + "</MSX-E>");
        }

        static void Select(ComboBox box, string item)
        {
            // Matches the items by their ToString text. An item that is not present gives IndexOf
            // -1, and assigning -1 clears the selection instead of throwing.
            box.SelectedIndex = box.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(item);
        }

        /// <summary>
        /// Presses the form's check button and returns the text of the first control of the
        /// CheckConnectionForm that appears, closing that form. The result stays null if no such
        /// form shows.
        /// </summary>
        static string Check(Form form)
        {
            string result = null;
            WithDialogs(() => Get<Button>(form, "checkButton").PerformClick(), d =>
            {
                if (d.GetType().Name != "CheckConnectionForm") return false;
                result = d.Controls[0].Text;
                d.Close();
                return true;
            });
            return result;
        }

        [Fact]
        public void ManualListAddsEditsChecksAndDeletesSystems()
        {
            // An empty list makes the first add the only item.
            WriteManualList();
            // The system names itself MSX-E3711-4, shown as MSX-E3711-HB-4.
            using (var msxe = StartMsxe("127.0.0.22;MSX-E3711-HB-4;A-D 100221;1.4.0;MODULETYPE=MSX-E3711-4"))
            {
                Form tool = OpenFunction("Tools", "Manual MSX-E", "WF_ManualMSXE.dll");
                tool.Show();
                try
                {
                    ListView systems = Get<ListView>(tool, "systemsListView");
                    // add opens the New dialog, fills it for a MSX-E3711-HB-4 with the given
                    // serial and address and presses OK. It returns false for any other dialog.
                    Func<string, string, List<string>> add = (serial, ip) => WithDialogs(() => Get<Button>(tool, "newButton").PerformClick(), d =>
                    {
                        if (d.GetType().Name != "NewForm") return false;
                        Select(Get<ComboBox>(d, "systemComboBox"), "MSX-E3711-HB-4");
                        Get<TextBox>(d, "serialTextBox").Text = serial;
                        Get<TextBox>(d, "ipTextBox").Text = ip;
                        Get<TextBox>(d, "aliasTextBox").Text = "bench";
                        Get<Button>(d, "okButton").PerformClick();
                        return true;
                    });
                    add("100221", "127.0.0.22");
                    Assert.Single(systems.Items);
                    Assert.Contains("<ip>127.0.0.22</ip>", File.ReadAllText(ManualList));
                    // The same serial with another address must leave the list at one item, with
                    // the status strip giving the reason.
                    add("100221", "127.0.0.23");
                    Assert.Single(systems.Items);
                    Assert.Equal("A system with this serial number is already listed.", Get<ToolStripStatusLabel>(tool, "toolStripStatusLabel").Text);

                    systems.Items[0].Selected = true;
                    // The check compares the system that answers with the type chosen in the combo
                    // box: first the listed type, then MSX-E3311 to get the mismatch message.
                    Assert.Equal("A MSX-E3711-HB-4 answers at 127.0.0.22.", Check(tool));
                    Select(Get<ComboBox>(tool, "systemComboBox"), "MSX-E3311");
                    Assert.Equal("The system at 127.0.0.22 is not a MSX-E3311.", Check(tool));

                    // An octet of 300, and then a serial containing a letter, each keep Save
                    // disabled, so the fields are validated as they change and before any save.
                    Get<TextBox>(tool, "ipTextBox").Text = "127.0.0.300";
                    Assert.False(Get<Button>(tool, "saveButton").Enabled);
                    Get<TextBox>(tool, "ipTextBox").Text = "127.0.0.22";
                    Get<TextBox>(tool, "serialTextBox").Text = "1002x";
                    Assert.False(Get<Button>(tool, "saveButton").Enabled);
                    Get<TextBox>(tool, "serialTextBox").Text = "100222";
                    Get<TextBox>(tool, "aliasTextBox").Text = "line 2";
                    // Saving rewrites the selected system's entry in the file, here with a new
                    // serial and alias.
                    Get<Button>(tool, "saveButton").PerformClick();
                    Assert.Contains("<alias>line 2</alias>", File.ReadAllText(ManualList));

                    systems.Items[0].Selected = true;
                    // Delete asks for confirmation, and answering Yes removes both the list item
                    // and the Device element.
                    WithDialogs(() => Get<Button>(tool, "deleteButton").PerformClick(), d => Click(d, "Yes"));
                    Assert.Empty(systems.Items);
                    Assert.DoesNotContain("<Device", File.ReadAllText(ManualList));
                }
                finally
                {
                    tool.Close();
                    // The process is killed in finally so it does not outlive a failing test.
                    msxe.Kill();
                }
            }
        }

        [Fact]
        public void ScanListsTheManualSystemsThatAnswerWithTheirType()
        {
            // Five listed systems. The ones at .31, .34 and .35 answer with their listed types,
            // .32 answers as a MSX-E3311, and no process is started for .33.
            WriteManualList("MSX-E3711-HB-4;100231;127.0.0.31;bench", "MSX-E3701-HB-8;100232;127.0.0.32;wrong", "MSX-E3311;100233;127.0.0.33;off",
                "MSX-E3701-HB-8;100234;127.0.0.34;line", "MSX-E3121-6-4;100235;127.0.0.35;outputs");
            List<string> logged = new List<string>();
            using (var msxe = StartMsxe(Shipped("MSX-E3711-HB-4", "127.0.0.31"), "127.0.0.32;MSX-E3311;A-D 100232;1.2.0",
                Shipped("MSX-E3701-HB-8", "127.0.0.34"), Shipped("MSX-E3121-6-4", "127.0.0.35")))
            {
                try
                {
                    DetachClosedHosts();
                    // Messages from the shared logger are collected so the scan's reasons for
                    // dropping systems can be checked.
                    Logger.Instance.newLog += (sender, log) => logged.Add(log.message);
                    // The scan result maps a category name to an ArrayList of devices, each a list
                    // of name/value pairs. The manual category keeps only the systems whose answer
                    // matches their listed type, in list order.
                    ArrayList manual = (ArrayList)new Model().GetAllDevicesConnected()["MSX-E manual"];
                    Assert.Equal(new[] { "MSX-E3711-HB-4", "MSX-E3701-HB-8", "MSX-E3121-6-4" }, manual.Cast<List<string[]>>().Select(d => d.First(p => p[0] == "name")[1]));
                    var found = ((List<string[]>)manual[0]).ToDictionary(p => p[0], p => p[1]);
                    Assert.Equal("127.0.0.31", found["ip"]);
                    // The pair manual=y marks the device as coming from the manual list.
                    Assert.Equal("y", found["manual"]);
                    // The mismatched system and the silent one are each dropped with their own log
                    // message.
                    Assert.Contains("MSX-E3701-HB-8 (127.0.0.32) is a MSX-E3311.", logged);
                    Assert.Contains("MSX-E3311 (127.0.0.33): its SOAP server does not answer.", logged);
                }
                finally
                {
                    msxe.Kill();
                    WriteManualList();
                }
            }
        }

        [Fact]
        public void SavesTheAutoConfigurationTheSystemSends()
        {
            // The target file sits in a temporary folder and is deleted first, so its content can
            // only come from this run.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vellavex-fm")).FullName, "system.msxe_autoconfig");
            File.Delete(file);
            using (var msxe = StartMsxe("127.0.0.26;MSX-E3711-HB-4;A-D 100261;1.4.0"))
            {
                try
                {
                    Form save = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WFSaveModuleConfig.dll");
                    // The form is shown inside WithDialogs, and the test waits until it disposes
                    // or hides itself. Every dialog goes to AnswerFileDialog with the target path,
                    // and the collected texts include the confirmation.
                    var dialogs = WithDialogs(() => { save.Show(); WaitFor(() => save.IsDisposed || !save.Visible); }, d => AnswerFileDialog(d, file));
                    Assert.Contains(dialogs, d => d.Contains("The auto-configuration is saved."));
                    string saved = File.ReadAllText(file);
                    // The file is made of key=value lines ending in \n. Type and serial match what
                    // the process was started with, and ack_mode=n is the last line.
                    Assert.Contains("type=MSX-E3711-HB-4\nserial=A-D 100261\n", saved);
                    Assert.EndsWith("ack_mode=n\n", saved);
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void ChangeIpAppliesTheNewAddressAndTheListFollows()
        {
            WriteManualList("MSX-E3711-HB-4;100241;127.0.0.41;bench");
            using (var msxe = StartMsxe("127.0.0.41;MSX-E3711-HB-4;A-D100241;1.4.0"))
            {
                try
                {
                    Form change = OpenFunction("MSX-E manual", "MSX-E3711-HB-4", "WF_MSXE_ChangeIP.dll");
                    change.Show();
                    // The current address is split over the text boxes TB_oldIP0 to TB_oldIP3,
                    // joined here with dots.
                    Assert.Equal("127.0.0.41", string.Join(".", Enumerable.Range(0, 4).Select(i => Get<TextBox>(change, "TB_oldIP" + i).Text)));
                    // A system taken from the manual list shows the full address range, while one
                    // found by the scan shows its interface's range, as the next test checks.
                    Assert.Equal("0.0.0.0 - 255.255.255.255", Get<Label>(change, "lProposedIP").Text);
                    string[] next = { "127", "0", "0", "256" };
                    // An octet of 256 keeps Apply disabled, and replacing it with 42 makes the
                    // address valid.
                    for (int i = 0; i < 4; i++) Get<TextBox>(change, "TB_newIP" + i).Text = next[i];
                    Assert.False(Get<Button>(change, "applyButton").Enabled);
                    Get<TextBox>(change, "TB_newIP3").Text = "42";
                    Assert.True(Get<Button>(change, "applyButton").Enabled);
                    // Click(d, "OK") && false presses OK on each dialog while the callback always
                    // returns false.
                    var dialogs = WithDialogs(() => Get<Button>(change, "applyButton").PerformClick(), d => Click(d, "OK") && false);
                    Assert.Contains(dialogs, d => d.Contains("The IP address of the system is changed."));
                    Assert.Equal(DialogResult.OK, change.DialogResult);
                    // The new address also replaces the old one in the list file, and a fresh scan
                    // afterwards reports it.
                    Assert.Contains("<ip>127.0.0.42</ip>", File.ReadAllText(ManualList));
                    change.Close();

                    DetachClosedHosts();
                    ArrayList manual = (ArrayList)new Model().GetAllDevicesConnected()["MSX-E manual"];
                    Assert.Equal("127.0.0.42", ((List<string[]>)manual[0]).Single(p => p[0] == "ip")[1]);
                }
                finally
                {
                    msxe.Kill();
                    WriteManualList();
                }
            }
        }

        [Fact]
        public void ChangeIpShowsTheRangeOfTheInterfaceTheSystemWasFoundOn()
        {
            using (var msxe = StartMsxe("127.0.0.43;MSX-E3311;A-D 100431;1.2.0"))
            {
                try
                {
                    Form change = OpenFunction("MSX-E", "MSX-E3311", "WF_MSXE_ChangeIP.dll");
                    change.Show();
                    Assert.Equal("127.0.0.0 - 127.255.255.255", Get<Label>(change, "lProposedIP").Text);
                    change.Close();
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void ManualListRefusesASerialAnotherSystemHas()
        {
            WriteManualList("MSX-E3711-HB-4;100251;127.0.0.51;a", "MSX-E3311;100252;127.0.0.52;b");
            try
            {
                // Works on the list file directly, with no form. Edit takes a zero-based index.
                // Giving index 1 the first system's serial returns -3. Index 2, one past the last
                // of the two entries, returns -2. Index 1 with its own serial is accepted with 0.
                MSXEXmlConfigurationFile list = new MSXEXmlConfigurationFile();
                Assert.Equal(-3, list.Edit(new MSXEXmlInfo("MSX-E3311", "127.0.0.52", "100251", "b"), 1));
                Assert.Equal(-2, list.Edit(new MSXEXmlInfo("MSX-E3311", "127.0.0.52", "100253", "b"), 2));
                Assert.Equal(0, list.Edit(new MSXEXmlInfo("MSX-E3311", "127.0.0.53", "100252", "c"), 1));
                // Add refuses a serial that is already listed with a non-zero result.
                Assert.NotEqual(0, list.Add(new MSXEXmlInfo("MSX-E3021", "127.0.0.54", "100251", "d")));
                // Takes the new address, then the old one, then the serial in the system's A-D
                // form, while the list itself stores the plain number.
                list.UpdateIpAddress("127.0.0.55", "127.0.0.51", "A-D100251");
                // A second instance rereads the file, so these checks show the changes reached
                // disk and the refused Add left the count at 2.
                MSXEXmlConfigurationFile reread = new MSXEXmlConfigurationFile();
                Assert.Equal("127.0.0.55", reread.GetInfoByIndex(0).Ip);
                Assert.Equal("c", reread.GetInfoByIndex(1).Alias);
                Assert.Equal(2, reread.MsxeCount);
            }
            finally { WriteManualList(); }
        }

        [Fact]
        public void TransducerDatabaseSavesWhatItLoads()
        {
            string path = Path.Combine(Path.GetTempPath(), "vellavex-msxe-transducers.xml");
            TransducerDatabase database = new TransducerDatabase();
            // AddTransducer returns 0 on success, and -1 for identifier 200 again even with
            // another name and type.
            Assert.Equal(0, database.AddTransducer(new Transducer(200, "Probe", 0, (ulong)TransducerType.LVDT, 5000, 300, 3.0, 80.0, 2.0)));
            Assert.Equal(-1, database.AddTransducer(new Transducer(200, "Same id", 0, (ulong)TransducerType.HB, 5000, 300, 3.0, 80.0, 2.0)));
            // A name containing <, > and & checks that saving and loading carry XML special
            // characters intact, and the non-ASCII letter checks the encoding.
            Assert.Equal(0, database.AddTransducer(new Transducer(201, "Half bridge <Müller & Co>", 0, (ulong)TransducerType.HB_MAHR, 10000, 350, 1.0, 40.0, 5.0)));
            Assert.Equal(0, database.SaveToFile(path));
            TransducerDatabase reloaded = new TransducerDatabase();
            Assert.Equal(0, reloaded.LoadFromFile(path));
            Assert.Equal(2, reloaded.GetTransducersCount());
            Transducer halfBridge = reloaded.GetTransducerByIdentifier(201);
            Assert.Equal("Half bridge <Müller & Co>", halfBridge.name);
            Assert.Equal((ulong)TransducerType.HB_MAHR, halfBridge.type);
            Assert.Equal(5.0, halfBridge.range);
            // Removing an identifier that was never added returns -1.
            Assert.Equal(-1, reloaded.RemoveTransducer(202));
        }
    }
}
