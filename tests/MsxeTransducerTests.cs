/*
 * Tests the transducer diagnostic and the transducer database functions against system processes
 * started with fault or module options in their argument string. The diagnostic tests start a test
 * and read the primary-line label, the secondary-line table and the log. The database tests go
 * through TransducerMSXE directly, then through the database window: they drag transducers between
 * the maker, system and customer lists and check what survives a save and a reopen. Each test
 * kills its system process in a finally block.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    /// <summary>
    /// The MSX-E transducer diagnostic (034) on stand-in 3711 and 370x systems whose lines carry faults.
    /// </summary>
    public class MsxeTransducerTests
    {
        /// <summary>
        /// The form is shown before it is returned, so callers get a window whose controls are
        /// already created.
        /// </summary>
        static Form OpenDiagnostic(string name)
        {
            Form form = OpenFunction("MSX-E", name, "WF_MSXE_TransducerDiagnostic.dll");
            form.Show();
            return form;
        }

        /// <summary>
        /// The start button is disabled while the test runs, so the test is done once it is enabled
        /// again and the primary result label holds text.
        /// </summary>
        static void Start(Form form)
        {
            Get<Button>(form, "startButton").PerformClick();
            Assert.True(WaitFor(() => Get<Button>(form, "startButton").Enabled && Get<Label>(form, "primary_short_circuit_value").Text != ""));
        }

        [Fact]
        public void DiagnosticTablesTheSecondaryLineFaults()
        {
            // The trailing "open1,short2" options give the system faults on its secondary lines.
            using (var msxe = StartMsxe("127.0.0.61;MSX-E3711-HB-4;A-D 100611;1.4.0;open1,short2"))
            {
                try
                {
                    Form form = OpenDiagnostic("MSX-E3711-HB-4");
                    Start(form);
                    Assert.Equal("No short circuit", Get<Label>(form, "primary_short_circuit_value").Text);
                    // Each row's cells are joined with "/", so an empty cell shows as nothing
                    // between two slashes, as in "2//X".
                    var rows = Get<ListView>(form, "secondary_status").Items.Cast<ListViewItem>()
                        .Select(i => string.Join("/", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                    Assert.Equal(new[] { "1/OK/OK", "2//X", "3/X/", "4/OK/OK" }, rows);
                    Assert.Contains("Test of the secondary lines\r\nOpen line detected", Get<TextBox>(form, "log_box").Text);
                    Assert.DoesNotContain("%", Get<TextBox>(form, "log_box").Text);
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }

        [Fact]
        public void DiagnosticFindsAPrimaryShortCircuitThatRearmClears()
        {
            // With the "primary" option the system reports a short circuit on the primary line,
            // and MODULETYPE gives the module type it answers with.
            using (var msxe = StartMsxe("127.0.0.62;MSX-E3701-HB-8;A-D 100621;1.4.0;primary,MODULETYPE=MSX-E3701-8"))
            {
                try
                {
                    Form form = OpenDiagnostic("MSX-E3701-HB-8");
                    Start(form);
                    Assert.Equal("Short circuit detected", Get<Label>(form, "primary_short_circuit_value").Text);
                    // No secondary line was tested, so none is shown as OK.
                    Assert.Empty(Get<ListView>(form, "secondary_status").Items);
                    // Rearm reports through a dialog, which WithDialogs collects so the test can
                    // check its text.
                    var rearm = WithDialogs(() => Get<Button>(form, "rearmButton").PerformClick());
                    Assert.Contains(rearm, d => d.Contains("The primary line is rearmed."));
                    Start(form);
                    // The wait is needed because Start returns once the label is no longer empty,
                    // which is before the label changes from its earlier text.
                    Assert.True(WaitFor(() => Get<Label>(form, "primary_short_circuit_value").Text == "No short circuit"));
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }

        /// <summary>
        /// The same steps run for both system types, each on its own address.
        /// </summary>
        [Theory]
        [InlineData("MSX-E3711-HB-4", "127.0.0.63")]
        [InlineData("MSX-E3701-HB-8", "127.0.0.64")]
        public void SystemDatabaseKeepsWhatIsSavedToIt(string type, string ip)
        {
            using (var msxe = StartMsxe(ip + ";" + type + ";A-D 100631;1.4.0"))
            {
                try
                {
                    TransducerMSXE system = TransducerMSXE.CreateTransducer(type, ip);
                    Assert.Equal(0, system.LoadDatabase());
                    // Names come back padded with NUL characters, so they are trimmed before
                    // comparing.
                    Assert.Equal("HB 2mm", system.transducerDatabase.GetTransducerByIdentifier(1).name.TrimEnd('\0'));
                    // The transducer is added under identifier 200, and the one with identifier 1
                    // is removed, so the saved database should hold exactly one entry.
                    Assert.Equal(0, system.AddTransducer(new Transducer(200, "Customer HB", 0, (ulong)TransducerType.HB, 13000, 300, 1.0, 73.0, 1.5)));
                    Assert.Equal(0, system.RemoveTransducer(1));
                    Assert.Equal(0, system.SaveDatabase());

                    // A new TransducerMSXE loads from the system again, which shows the save
                    // reached the system and not just the first object.
                    TransducerMSXE reopened = TransducerMSXE.CreateTransducer(type, ip);
                    Assert.Equal(0, reopened.LoadDatabase());
                    Assert.Equal(1, reopened.transducerDatabase.GetTransducersCount());
                    Transducer saved = reopened.transducerDatabase.GetTransducerByIdentifier(200);
                    Assert.Equal("Customer HB", saved.name.TrimEnd('\0'));
                    Assert.Equal(13000UL, saved.frequency);
                    Assert.Equal(1.5, saved.range);
                }
                finally { msxe.Kill(); }
            }
        }

        /// <summary>
        /// Returns the first-column text, the identifier, of every row in the named list view.
        /// </summary>
        static string[] Ids(Form form, string list)
        {
            return Get<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void TransducerDatabaseCopiesMakerTransducersToTheSystem()
        {
            using (var msxe = StartMsxe("127.0.0.65;MSX-E3711-HB-4;A-D 100651;1.4.0"))
            {
                Form form = null;
                try
                {
                    form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE_TransducerDatabase.dll");
                    form.Show();
                    // The maker list offers identifiers 1 to 3, and the system starts with only
                    // identifier 1.
                    Assert.Equal(new[] { "1", "2", "3" }, Ids(form, "callalor_transducer"));
                    Assert.Equal(new[] { "1" }, Ids(form, "remote_transducer"));
                    object model = Get<object>(form, "model");
                    TransducerDatabase maker = Get<TransducerDatabase>(model, "callalorTransducers");
                    Transducer hb5 = maker.GetTransducer(1);
                    // Maker transducer 1 fits this system type and maker transducer 2 does not,
                    // which the private model method checks.
                    Assert.True((bool)Call(model, "isValidTransducerForType", hb5.type));
                    Assert.False((bool)Call(model, "isValidTransducerForType", maker.GetTransducer(2).type));

                    // Identifier 1 is already taken on the system, so after the drop the list
                    // reads 1 and 2.
                    Drop(form, "remote_transducer", hb5);
                    Assert.Equal(new[] { "1", "2" }, Ids(form, "remote_transducer"));
                    var saved = WithDialogs(() => Get<Button>(form, "remoteSaveButton").PerformClick());
                    Assert.Contains(saved, d => d.Contains("The database is saved."));

                    // Cancel answers any question the close raises, and the window closes.
                    WithDialogs(form.Close, d => Click(d, "Cancel"));

                    form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE_TransducerDatabase.dll");
                    form.Show();
                    Assert.Equal(new[] { "1", "2" }, Ids(form, "remote_transducer"));
                    // Drops transducers from identifier 100 on until the list reaches 14 entries.
                    // Starting from 2, that is 12 drops, identifiers 100 to 111.
                    for (int id = 100; Ids(form, "remote_transducer").Length < 14; id++)
                        Drop(form, "remote_transducer", new Transducer((ulong)id, "HB " + id, 0, (ulong)TransducerType.HB, 5000, 350, 1.0, id, 2.0));
                    // A fifteenth drop is refused with a dialog stating the limit of 14.
                    var full = WithDialogs(() => Drop(form, "remote_transducer", new Transducer(150, "One more", 0, (ulong)TransducerType.HB, 5000, 350, 1.0, 99.0, 2.0)));
                    Assert.Contains(full, d => d.Contains("The system database is full (14 transducers)."));
                }
                finally
                {
                    // form can be null if OpenFunction threw; any question the close raises is
                    // answered with Cancel.
                    WithDialogs(() => form?.Close(), d => Click(d, "Cancel"));
                    msxe.Kill();
                }
            }
        }
        [Fact]
        public void TransducerDatabaseKeepsTheCustomerTransducers()
        {
            // Where an installer puts the empty customer database the program ships.
            string customers = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                "VELVANO-DATA", "VellaVex", "Database", "CUSTOMERS_Transducers.conf");
            // The folder is created and the empty database copied over any earlier one, so each
            // run starts with no customer transducers.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(customers));
            System.IO.File.Copy(Folder + "Database/CUSTOMERS_Transducers.conf", customers, true);
            using (var msxe = StartMsxe("127.0.0.71;MSX-E3711-HB-4;A-D 100711;1.4.0"))
            {
                try
                {
                    Form form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE_TransducerDatabase.dll");
                    form.Show();
                    Assert.Empty(Ids(form, "custom_transducer"));
                    Drop(form, "custom_transducer", Get<TransducerDatabase>(Get<object>(form, "model"), "callalorTransducers").GetTransducer(1));
                    // Closing after the drop raises the save question, and OK saves the customer
                    // database.
                    var asked = WithDialogs(form.Close, d => Click(d, "OK"));
                    Assert.Contains(asked, d => d.Contains("The database has changed. Save it?"));

                    form = OpenFunction("MSX-E", "MSX-E3711-HB-4", "WF_MSXE_TransducerDatabase.dll");
                    form.Show();
                    // The reopened list holds the one saved transducer under identifier 200.
                    Assert.Equal(new[] { "200" }, Ids(form, "custom_transducer"));
                    form.Close();
                }
                finally { msxe.Kill(); }
            }
        }
    }
}
