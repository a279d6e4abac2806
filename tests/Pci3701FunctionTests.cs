/*
 * Exercises the PCI-3701 function plug-ins: the transducer database with its three lists and the
 * customer file, the primary-line diagnostic, and the firmware update, both opened alone and from
 * the host's button. The board's transducer list, the customer database file and the board's
 * firmware version persist between tests, so each test puts back what it changes: transducers are
 * dropped again, the file is rewritten in a finally block, and the version toggles between two
 * values. Private handlers and fields are reached through the Program helpers to do what a drag, a
 * double click or a file dialog would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using libCommonFunctions;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The PCI-3701 function plug-ins opened from the board's node: transducer database, primary-line
    /// diagnostic and firmware update, on the driver stand-in.
    /// </summary>
    public class Pci3701FunctionTests
    {
        /// <summary>
        /// Sets the primary line state the driver reports for the board at this index; the tests
        /// use 2 before expecting a short circuit and 1 before expecting an open line.
        /// </summary>
        [DllImport("PCI3701.dll")]
        static extern int PCI3701_StandIn_SetPrimaryLine(byte index, byte state);

        static List<string> Ids(ListView list)
        {
            // The first column holds each transducer's id.
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
        }

        [Fact]
        public void TransducerDatabaseAddsAndRemovesBoardTransducers()
        {
            Form form = OpenFunction("PCI boards", "PCI-3701-8", "WF_PCI3701_TransducerDatabase.dll");
            form.Show();
            try
            {
                ListView maker = Get<ListView>(form, "callalorDatabaseListView");
                ListView board = Get<ListView>(form, "boardDatabaseListView");
                // Starting contents: ids 1, 2 and 3 in the first list, 200 in the customer list,
                // and a board list without 3.
                Assert.Equal(new[] { "1", "2", "3" }, Ids(maker));
                Assert.Equal(new[] { "200" }, Ids(Get<ListView>(form, "customDatabaseListView")));
                Assert.DoesNotContain("3", Ids(board));

                // Drops the third record through the board list's DragEnter and DragDrop handlers,
                // as a drag from the first list would.
                Drop(form, "boardDatabaseListView", Get<FileDatabase>(form, "adDatabase").Records[2]);
                Assert.Contains("3", Ids(board));

                List<string> boardIds = Ids(board);
                board.Items[boardIds.IndexOf("3")].Selected = true;
                // Removing asks for confirmation, answered by clicking OK.
                WithDialogs(() => Get<Button>(form, "boardRemoveButton").PerformClick(), d => Click(d, "OK"));
                Assert.DoesNotContain("3", Ids(board));

                // The board keeps at least one transducer.
                while (board.Items.Count > 1)
                {
                    board.Items[0].Selected = true;
                    WithDialogs(() => Get<Button>(form, "boardRemoveButton").PerformClick(), d => Click(d, "OK"));
                }
                board.Items[0].Selected = true;
                var refused = WithDialogs(() => Get<Button>(form, "boardRemoveButton").PerformClick());
                Assert.Contains(refused, d => d.Contains("You cannot have an empty database."));
                Assert.Single(board.Items);
                // Drops back any of the first two records the board lost, so the board is left
                // with them again.
                foreach (FileDatabaseRecord record in Get<FileDatabase>(form, "adDatabase").Records.Take(2))
                    if (!Ids(board).Contains(record.Index.ToString())) Drop(form, "boardDatabaseListView", record);
            }
            finally { WithDialogs(form.Close); }
        }

        [Fact]
        public void TransducerDatabaseEditsAndSavesTheCustomerDatabase()
        {
            // The customer database on disk; its content is kept so the finally block can restore
            // it.
            string path = Folder + "Database/Customer_PCI3701_Transducers.conf";
            string shipped = File.ReadAllText(path);
            Form form = OpenFunction("PCI boards", "PCI-3701-8", "WF_PCI3701_TransducerDatabase.dll");
            form.Show();
            try
            {
                ListView customer = Get<ListView>(form, "customDatabaseListView");
                WithDialogs(() => Get<Button>(form, "customNewButton").PerformClick(), d =>
                {
                    // The test expects the sixth identifier to give id 205 beside the existing
                    // 200.
                    Get<ComboBox>(d, "identifierComboBox").SelectedIndex = 5;
                    foreach (var field in new[] { "impedanceTextBox", "sensitivityTextBox", "frequencyTextBox", "veffTextBox", "rangeTextBox" })
                        Get<TextBox>(d, field).Text = "12";
                    Get<TextBox>(d, "nameTextBox").Text = "New probe";
                    Get<Button>(d, "newSaveButton").PerformClick();
                    return true;
                });
                Assert.Equal(new[] { "200", "205" }, Ids(customer));

                customer.Items[1].Selected = true;
                // Invokes the private double-click handler directly, which opens the selected
                // record for editing.
                WithDialogs(() => Call(form, "customDatabaseListView_DoubleClick", form, EventArgs.Empty), d =>
                {
                    Get<TextBox>(d, "nameTextBox").Text = "Edited probe";
                    Get<Button>(d, "newSaveButton").PerformClick();
                    return true;
                });
                Assert.Equal("Edited probe", customer.Items[1].SubItems[1].Text);

                customer.Items[0].Selected = true;
                // Removes 200 before saving, so the file must then hold exactly the edited 205
                // record; Single fails otherwise.
                Get<Button>(form, "customRemoveButton").PerformClick();
                var saved = WithDialogs(() => Get<Button>(form, "customSaveButton").PerformClick());
                Assert.Contains(saved, d => d.Contains("The customer database is saved."));
                FileDatabase file = new FileDatabase(path);
                Assert.Equal("Edited probe", file.Records.Single().Name);
                Assert.Equal(205, file.Records.Single().Index);

                Get<ListView>(form, "boardDatabaseListView").Items[0].Selected = true;
                // Board transducers open read-only: the save button is hidden and the name cannot
                // be edited.
                var details = WithDialogs(() => Call(form, "boardDatabaseListView_DoubleClick", form, EventArgs.Empty), d =>
                {
                    Assert.False(Get<Button>(d, "newSaveButton").Visible);
                    Assert.True(Get<TextBox>(d, "nameTextBox").ReadOnly);
                    d.Close();
                    return true;
                });
                Assert.Contains(details, d => d.StartsWith("Transducer details"));
                // Saved: closing asks nothing.
                Assert.Empty(WithDialogs(form.Close));
            }
            finally
            {
                WithDialogs(form.Close);
                // Restores the shipped customer file so later tests start from ids 200 alone.
                File.WriteAllText(path, shipped);
            }
        }

        [Fact]
        public void TransducerDetailsRefuseAnEmptyNameAndKeepIdsInTheirRange()
        {
            Form form = OpenFunction("PCI boards", "PCI-3701-8", "WF_PCI3701_TransducerDatabase.dll");
            Type details = form.GetType().Assembly.GetType("VellaVex.TransducerDetailsForm");
            // Builds the details form through reflection with an empty name and an id of 150, to
            // check the save refuses and corrects them.
            Form edit = (Form)Activator.CreateInstance(details, Get<System.Collections.Hashtable>(form, "device"), Get<System.Collections.Hashtable>(form, "lang"),
                Get<Translation>(form, "translation"), 150UL, "Unknown type", 300.0, 40.0, "", 5000.0, 1.0, 2.0, false);
            edit.Show();
            Get<Button>(edit, "newSaveButton").PerformClick();
            // An empty name turns its box red and leaves the dialog without an OK result.
            Assert.Equal(System.Drawing.Color.Red, Get<TextBox>(edit, "nameTextBox").BackColor);
            Assert.NotEqual(DialogResult.OK, edit.DialogResult);
            Get<TextBox>(edit, "nameTextBox").Text = "Probe";
            // A negative range is refused the same way.
            Get<TextBox>(edit, "rangeTextBox").Text = "-1";
            Get<Button>(edit, "newSaveButton").PerformClick();
            Assert.Equal(System.Drawing.Color.Red, Get<TextBox>(edit, "rangeTextBox").BackColor);
            Get<TextBox>(edit, "rangeTextBox").Text = "2";
            Get<Button>(edit, "newSaveButton").PerformClick();
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            // Once the name and range are valid, the test expects the id 150 to come back as 200
            // and the unknown type as HB.
            Assert.Equal(200UL, Get<ulong>(edit, "Index"));
            Assert.Equal("HB", Get<string>(edit, "TransducerType"));
            edit.Close();
            form.Close();
        }

        [Fact]
        public void DiagnosticShowsTheLineStateAndRearmClearsIt()
        {
            Form form = OpenFunction("PCI boards", "PCI-3701-8", "WF_PCI3701_Diagnostic.dll");
            form.Show();
            try
            {
                // Sets the short circuit state before the diagnostic starts, so its first reading
                // shows it.
                PCI3701_StandIn_SetPrimaryLine(0, 2);
                Get<Button>(form, "startButton").PerformClick();
                Assert.True(WaitFor(() => Get<Label>(form, "primary_short_circuit_value").Text == "Short circuit detected"));

                // The rearm clears the state, so the next start must read no short circuit; its
                // message box is dismissed.
                WithDialogs(() => Get<Button>(form, "rearmButton").PerformClick());
                Get<Button>(form, "startButton").PerformClick();
                Assert.True(WaitFor(() => Get<Label>(form, "primary_short_circuit_value").Text == "No short circuit"));

                PCI3701_StandIn_SetPrimaryLine(0, 1);
                Get<Button>(form, "startButton").PerformClick();
                Assert.True(WaitFor(() => Get<Label>(form, "primary_open_line_value").Text == "Open line detected"));
                // Rearms again, as after the short circuit.
                WithDialogs(() => Get<Button>(form, "rearmButton").PerformClick());
            }
            finally { WithDialogs(form.Close); }
        }

        /// <summary>
        /// The optional action edits the device arguments before Form1 is built, for example to
        /// give the board another serial.
        /// </summary>
        static Form OpenFirmwareUpdate(Action<System.Collections.Hashtable> change = null)
        {
            Form form = OpenFunction("PCI boards", "PCI-3701-8", "WF_PCI3701_FirmwareUpdate.dll", change);
            form.Show();
            return form;
        }

        /// <summary>Chooses the file as the file dialog does, then runs the update to its end.</summary>
        static List<string> Update(Form form, byte[] image)
        {
            // The file name carries the image length, so two image sizes do not share a file.
            string file = Path.Combine(Path.GetTempPath(), "vellavex-firmware-" + image.Length + ".rbf");
            File.WriteAllBytes(file, image);
            // Sets the private file the file dialog would set, and enables the update button the
            // dialog's choice would enable.
            form.GetType().GetField("selectedFirmwareFile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, file);
            Get<Button>(form, "updateButton").Enabled = true;
            return WithDialogs(() =>
            {
                Get<Button>(form, "updateButton").PerformClick();
                // The form sets its DialogResult when the update ends, so waiting on it, for up to
                // a minute, waits for the whole update.
                Assert.True(WaitFor(() => form.DialogResult != DialogResult.None, 60000));
            });
        }

        static byte[] Image(string version, int size)
        {
            byte[] image = new byte[size];
            // Seeding with the size gives the same bytes for the same size on every run; the
            // version text then overwrites the first bytes, so Image("1.07", 3000) starts with the
            // four characters 1.07.
            new Random(size).NextBytes(image);
            System.Text.Encoding.ASCII.GetBytes(version).CopyTo(image, 0);
            return image;
        }

        [Fact]
        public void FirmwareUpdateFlashesTheNewVersionAndTheHostRescans()
        {
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                string next = null;
                // Keeps the first tree node so the rescan after the update can be seen as a new
                // node.
                TreeNode scanned = Get<TreeView>(host, "devicesExplorationMenu").Nodes[0];
                var dialogs = RunFromHost(host, "PCI-3701-8", "WF_PCI3701_FirmwareUpdate.dll", form =>
                {
                    // Dialogs other than the plug-in's Form1 get false, so WithDialogs closes them
                    // if they are message boxes.
                    if (form.GetType().Name != "Form1") return false;
                    string before = Get<TextBox>(form, "currentFwVersionTextBox").Text;
                    Assert.Equal(4, before.Length);
                    // Toggles between 1.06 and 1.07 so the update always changes the version.
                    next = before == "1.06" ? "1.07" : "1.06";
                    string file = Path.Combine(Path.GetTempPath(), "vellavex-firmware.rbf");
                    File.WriteAllBytes(file, Image(next, 3000));
                    form.GetType().GetField("selectedFirmwareFile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, file);
                    Get<Button>(form, "updateButton").Enabled = true;
                    Get<Button>(form, "updateButton").PerformClick();
                    return true;
                });
                // The window closes by itself after the update and the host scans again.
                Assert.Contains(dialogs, d => d.Contains("The firmware is updated."));
                Assert.DoesNotContain(dialogs, d => d.Contains("cannot be stopped"));
                // The host rebuilt its tree, so it scanned again after the window closed.
                Assert.NotSame(scanned, Get<TreeView>(host, "devicesExplorationMenu").Nodes[0]);
                Form again = OpenFirmwareUpdate();
                // A new form reads the version from the board, which must be the one just flashed.
                Assert.Equal(next, Get<TextBox>(again, "currentFwVersionTextBox").Text);
                again.Close();
            }
            finally { host.Close(); }
        }

        [Fact]
        public void FirmwareUpdateKeepsTheVersionWhenVerifyFails()
        {
            Form form = OpenFirmwareUpdate();
            string before = Get<TextBox>(form, "currentFwVersionTextBox").Text;
            // The test expects the verify to fail for this image, and then the board keeps its
            // earlier version.
            var dialogs = Update(form, Image("9.99", 17000));
            Assert.Contains(dialogs, d => d.Contains("The firmware written differs from the file."));
            Assert.Equal(DialogResult.Yes, form.DialogResult);
            form.Close();
            form = OpenFirmwareUpdate();
            Assert.Equal(before, Get<TextBox>(form, "currentFwVersionTextBox").Text);
            form.Close();
        }

        [Fact]
        public void FirmwareUpdateRefusesAnOlderBoard()
        {
            Form form = null;
            // Gives the board an older serial before the form is built, so the refusal appears
            // while the form is constructed.
            var dialogs = WithDialogs(() => form = OpenFirmwareUpdate(device => device["serial"] = "A-D 100000"));
            Assert.Contains(dialogs, d => d.Contains("This board cannot be updated with this tool."));
            Assert.Equal(DialogResult.Yes, form.DialogResult);
            // The refused board shows no current version.
            Assert.Equal("", Get<TextBox>(form, "currentFwVersionTextBox").Text);
            form.Close();
        }
    }
}
