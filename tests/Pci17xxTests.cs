/*
 * Checks the PCI-1712 and APCIe-1711 boards from the scan result through their function plug-ins:
 * the serials the scan reports, the EEPROM editors writing and refusing values, and Set1711
 * programming four slaves. The tests share the boards' EEPROM and slave settings, which persist
 * between openings, so each test reopens a form to read back what it wrote and puts back what it
 * changed. The extern alias lets the Set1711 plug-in's own VellaVex.Model be named beside the
 * host's Model, so its slave checks can be driven without a window.
 */
extern alias Set1711;
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The PCI-1712 and APCIe-1711 on their driver stand-ins: scan extensions, EEPROM editors and
    /// Set1711.
    /// </summary>
    public class Pci17xxTests
    {
        /// <summary>
        /// Erases the EEPROM image of the board at this index in the driver library, so the next
        /// editor opens on a blank EEPROM.
        /// </summary>
        [DllImport("PCI1712.dll")]
        static extern int i_PCI1712_StandIn_EraseEeprom(byte index);

        [DllImport("PCIe1711.dll")]
        static extern int i_PCIe1711_StandIn_EraseEeprom(byte index);

        [Fact]
        public void ScanReadsTheSerialsFromTheEepromImages()
        {
            // Clears the logger's listener first, so host windows closed by earlier tests receive
            // no log events during the scan.
            DetachClosedHosts();
            // The result maps each category to its devices; under "PCI boards" each board is a
            // list of name/value pairs, read here through the PciScanTests helpers.
            Hashtable scan = new Model().GetAllDevicesConnected();
            Assert.Equal("A-D 171201", PciScanTests.Value(PciScanTests.Board(scan, "PCI-1712"), "serial"));
            Assert.Equal("A-D 171101", PciScanTests.Value(PciScanTests.Board(scan, "APCIe-1711"), "serial"));
        }

        static DataGridViewRow Row(Form editor, string field)
        {
            // The first cell holds the field name and the second its value; Single throws if the
            // field is missing or listed twice, so a renamed field fails the test at once.
            return Get<DataGridView>(editor, "fieldsGrid").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == field);
        }

        /// <summary>Types the text into the field's value cell as a user does, and leaves the cell.</summary>
        static void Type(Form editor, string field, string text)
        {
            DataGridView grid = Get<DataGridView>(editor, "fieldsGrid");
            // Editing through the editing control and EndEdit runs the grid's commit path as a
            // user edit does, whereas setting Cells[1].Value directly does not go through the
            // editing control.
            grid.CurrentCell = Row(editor, field).Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Theory]
        [InlineData("PCI-1712", "WF_PCI1712_EepromEditor.dll")]
        [InlineData("APCIe-1711", "WF_APCIe1711_EepromEditor.dll")]
        public void EditorWritesAChangedFieldBack(string board, string dll)
        {
            Form editor = OpenFunction("PCI boards", board, dll);
            editor.Show();
            string quartz = Row(editor, "quartz_frequency").Cells[1].Value.ToString();
            // Toggles the value so the write always changes the EEPROM, whatever an earlier run
            // left: 40000000 becomes 33000000, and any other value becomes 40000000.
            string next = quartz == "40000000" ? "33000000" : "40000000";
            Type(editor, "quartz_frequency", next);
            Type(editor, "FM2 port 3 speed", "1000000");
            // The confirmation message box is closed by WithDialogs; its text is kept to check the
            // outcome.
            var written = WithDialogs(() => Get<Button>(editor, "writeButton").PerformClick());
            Assert.Contains(written, d => d.Contains("The EEPROM is written."));
            editor.Close();

            // A new form rebuilds its grid from the board, so these reads prove the values reached
            // the EEPROM rather than staying in the old grid.
            editor = OpenFunction("PCI boards", board, dll);
            editor.Show();
            Assert.Equal(next, Row(editor, "quartz_frequency").Cells[1].Value.ToString());
            Assert.Equal("1000000", Row(editor, "FM2 port 3 speed").Cells[1].Value.ToString());
            // Each pair is a field and a text the write must refuse.
            foreach (var wrong in new[] { new[] { "slave_count", "300" }, new[] { "BOMRevision", "abc" }, new[] { "io_voltage_1", "70000" } })
            {
                // Keeps the valid value so it can be put back afterwards, which leaves only one
                // refused field in the grid for each try.
                string kept = Row(editor, wrong[0]).Cells[1].Value.ToString();
                Type(editor, wrong[0], wrong[1]);
                var refused = WithDialogs(() => Get<Button>(editor, "writeButton").PerformClick());
                Assert.Contains(refused, d => d.Contains("This value does not fit the field."));
                Assert.DoesNotContain(refused, d => d.Contains("The EEPROM is written."));
                Type(editor, wrong[0], kept);
            }
            editor.Close();
        }

        [Fact]
        public void EditorGivesABlankEepromTheDefaultImage()
        {
            Form editor = OpenFunction("PCI boards", "PCI-1712", "WF_PCI1712_EepromEditor.dll");
            // Reads the serial before the erase so it can be written back once the default image
            // is loaded.
            string serial = Row(editor, "serial_number").Cells[1].Value.ToString();
            editor.Close();
            i_PCI1712_StandIn_EraseEeprom(0);
            // The form is assigned inside the action so the dialog shown while it is built is
            // captured.
            var dialogs = WithDialogs(() => editor = OpenFunction("PCI boards", "PCI-1712", "WF_PCI1712_EepromEditor.dll"));
            Assert.Contains(dialogs, d => d.Contains("The EEPROM is filled with 0xFFFFFFFF. We use the default configuration"));
            editor.Show();
            // The default image carries 12345678 as its serial.
            Assert.Equal("12345678", Row(editor, "serial_number").Cells[1].Value.ToString());
            // Puts the earlier serial back into the default image and writes it, so the board
            // keeps its serial for other tests; the remaining fields stay at their defaults.
            Row(editor, "serial_number").Cells[1].Value = serial;
            WithDialogs(() => Get<Button>(editor, "writeButton").PerformClick());
            editor.Close();
        }

        static Form OpenSet1711()
        {
            Form form = OpenFunction("PCI boards", "APCIe-1711", "WF_APCIe1711_Set1711.dll");
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks the slave's choose button (index from 0) and answers the function dialog by
        /// selecting the item with this text and pressing OK; returning true keeps WithDialogs from
        /// closing that dialog itself.
        /// </summary>
        static void Choose(Form set1711, int slave, string function)
        {
            WithDialogs(() => Get<Button[]>(set1711, "chooseButtons")[slave].PerformClick(), d =>
            {
                ListView list = Get<ListView>(d, "functionListView");
                list.Items.Cast<ListViewItem>().First(i => i.Text == function).Selected = true;
                Get<Button>(d, "okButton").PerformClick();
                return true;
            });
        }

        static string[] Slaves(Form set1711)
        {
            // One label per slave, showing the slave's current setting.
            return Get<Label[]>(set1711, "currentLabels").Select(l => l.Text).ToArray();
        }

        [Fact]
        public void Set1711ProgramsAValidChoiceAndRefusesAConflict()
        {
            Form set1711 = OpenSet1711();
            try
            {
                Assert.Equal(4, Slaves(set1711).Length);
                // Slaves 1 and 2 (indexes 0 and 1) both get MB, which the program button must
                // refuse as sharing lines of module bus A.
                Choose(set1711, 0, "MB");
                Choose(set1711, 1, "MB");
                Choose(set1711, 2, "SS");
                Choose(set1711, 3, "TL");
                var refused = WithDialogs(() => Get<Button>(set1711, "programButton").PerformClick());
                Assert.Contains(refused, d => d.Contains("Slaves 1 and 2 use the same lines of module bus A (0)"));
                // After the refusal no slave shows a programmed MB, so nothing was written.
                Assert.DoesNotContain("MB 0.1", Slaves(set1711));

                // Giving slave 2 another function removes the conflict.
                Choose(set1711, 1, "IN");
                var programmed = WithDialogs(() => Get<Button>(set1711, "programButton").PerformClick());
                Assert.Contains(programmed, d => d.Contains("The slaves are programmed."));
                Assert.Equal(new[] { "MB 0.1", "IN 0.1", "SS 0.1", "TL 0.1" }, Slaves(set1711));
            }
            finally { set1711.Close(); }
            // Reopening reads the slaves back from the board, so the programmed functions
            // persisted.
            set1711 = OpenSet1711();
            Assert.Equal(new[] { "MB 0.1", "IN 0.1", "SS 0.1", "TL 0.1" }, Slaves(set1711));
            set1711.Close();
        }

        [Fact]
        public void SlaveChecksRefuseQuartzMasterVersionAndBusOverlap()
        {
            // Builds the plug-in's Model directly with only the folder and DLL name, so its checks
            // run without a form or a scan.
            Hashtable device = new Hashtable { { "current directory", Folder }, { "dll name", "WF_APCIe1711_Set1711.dll" } };
            var translation = new libCommonFunctions.Translation();
            var model = new Set1711::VellaVex.Model(device, translation.LoadLanguages(device), translation);
            // Each call gives a fresh configuration whose quartz_max of 50000000 lies above the
            // 40000000 quartz set below, so the four slots pass until one case spoils a slot; that
            // slot is then replaced with a new one.
            Func<Set1711::VellaVex.CFG_file> cfg = () => new Set1711::VellaVex.CFG_file { quartz_max = 50000000, module_position_1 = 15, module_position_2 = 15, module_position_3 = 15, module_position_4 = 15 };
            model.set_master_version("MA 2.0");
            model.quartz_frequency = 40000000;
            for (int i = 0; i < 4; i++) model.cfg_files[i] = cfg();
            // Passed by reference; each check must leave exactly its own message, since the
            // assertions compare the whole string.
            string error = "";

            // Slot index 2 now allows at most 1000 Hz against the board's 40000000, and the
            // message names it FM 3, counting from 1.
            model.cfg_files[2].quartz_max = 1000;
            Assert.Equal(1, model.are_slaves_correct(ref error));
            Assert.Equal(" - FM 3: the quartz of the board is out of the range of this function.", error);
            model.cfg_files[2] = cfg();

            // Slot index 1 asks for a master version above the board's MA 2.0, reported as FM 2.
            model.cfg_files[1].master_version_required = 31;
            Assert.Equal(1, model.are_slaves_correct(ref error));
            Assert.Equal(" - FM 2: the master version of the board is too low for this function.", error);
            model.cfg_files[1] = cfg();

            // These two module bus values for slots 2 and 3 are expected to overlap on bus B,
            // reported as slaves 3 and 4.
            model.cfg_files[2].modulebus_position_2_3_out = 6;
            model.cfg_files[3].modulebus_position_2_3_out = 4;
            Assert.Equal(1, model.are_slaves_correct(ref error));
            Assert.Equal("Slaves 3 and 4 use the same lines of module bus B (2)", error);
        }
    }
}
