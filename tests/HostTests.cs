/*
 * Exercises the main VellaVex window end to end. Each test starts a host window and reaches its
 * private controls and handlers by name. It then asserts on what they show and closes the window
 * in a finally block, so a failed assertion does not leave it open for the next test. The tests
 * cover the device tree's root and its rebuild, the single-instance guard, the language menu and
 * its stored choice, log colouring, and the About and Contact dialogs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using libCommonFunctions;
using Xunit;
using static VellaVex.Tests.Program;

namespace VellaVex.Tests
{
    public class HostTests
    {
        [Fact]
        public void StartShowsThisPcAndTools()
        {
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                TreeView tree = Get<TreeView>(host, "devicesExplorationMenu");
                // The tree's first root node carries the machine name, and the Tools category sits
                // directly under it.
                Assert.Equal(Environment.MachineName, tree.Nodes[0].Text);
                Assert.Contains(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Tools");
            }
            finally { host.Close(); }
        }

        [Fact]
        public void SecondStartIsRefused()
        {
            bool createdNew;
            // Taking the mutex named VellaVex before calling Main makes the entry point find it
            // already held, so it is expected to refuse with a message instead of opening a
            // window.
            using (Mutex running = new Mutex(true, "VellaVex", out createdNew))
            {
                // Main is invoked through reflection, and the dialog texts gathered while it runs
                // are searched for the refusal.
                var dialogs = WithDialogs(() => Call(typeof(global::VellaVex.VellaVex), "Main"));
                Assert.Contains(dialogs, d => d.Contains("VellaVex is already running"));
                running.ReleaseMutex();
            }
        }

        [Fact]
        public void RefreshAndF5RebuildTheTree()
        {
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                TreeView tree = Get<TreeView>(host, "devicesExplorationMenu");
                TreeNode before = tree.Nodes[0];
                Call(host, "RefreshButtonClick", host, EventArgs.Empty);
                // NotSame proves the root node object was replaced, not merely relabelled. The
                // reference is taken again before F5, so each trigger is checked on its own.
                Assert.NotSame(before, tree.Nodes[0]);
                before = tree.Nodes[0];
                Call(host, "keyPressListener", host, new KeyEventArgs(Keys.F5));
                Assert.NotSame(before, tree.Nodes[0]);
                // A rebuild must replace the single root rather than add a second one beside it.
                Assert.Single(tree.Nodes);
            }
            finally { host.Close(); }
        }

        [Fact]
        public void LanguageMenuTranslatesAndIsKeptForTheNextStart()
        {
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                // PerformClick runs the menu item's click handler, so the label, the category
                // nodes and the stored language all change together.
                Get<ToolStripMenuItem>(host, "frenchToolStripMenuItem").PerformClick();
                Assert.Equal("Journal", Get<Label>(host, "lab_logs").Text);
                var categories = Get<TreeView>(host, "devicesExplorationMenu").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t);
                Assert.Equal(new[] { "Cartes PCI", "MSX-E", "MSX-E manuel", "Outils" }, categories);
                // The choice is written to Lang/Current_Lang.conf under the application folder,
                // and a fresh Model reads the same value back, which is what the next start
                // depends on.
                Assert.Equal("fr", File.ReadAllText(Folder + "Lang/Current_Lang.conf").Trim());
                Assert.Equal("fr", new Model().GetCurrentLang());
                Get<ToolStripMenuItem>(host, "germanToolStripMenuItem").PerformClick();
                Assert.Equal("Protokoll", Get<Label>(host, "lab_logs").Text);
            }
            finally
            {
                // Switching back to English inside finally restores the stored language for later
                // tests even when an assertion above fails. The check after the block confirms it.
                Get<ToolStripMenuItem>(host, "englishToolStripMenuItem").PerformClick();
                host.Close();
            }
            Assert.Equal("en", new Model().GetCurrentLang());
        }

        [Fact]
        public void LogPanelColoursEntriesByType()
        {
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                Logger.Instance.AddLog("a failure", "details", LoggerLog.LogType.Error);
                Logger.Instance.AddLog("a warning", "", LoggerLog.LogType.Warning);
                ExRichTextBox log = Get<ExRichTextBox>(host, "logTextBox");
                // An error's details follow its message in parentheses.
                Assert.Contains("a failure (details)", log.Text);
                // Selecting the first 9 characters of a message and reading SelectionColor checks
                // the colour of the text itself. ToArgb is compared because Color equality also
                // compares how the colour was named.
                log.Select(log.Text.IndexOf("a failure"), 9);
                Assert.Equal(Color.Red.ToArgb(), log.SelectionColor.ToArgb());
                log.Select(log.Text.IndexOf("a warning"), 9);
                Assert.Equal(Color.Orange.ToArgb(), log.SelectionColor.ToArgb());
            }
            finally { host.Close(); }
        }

        [Fact]
        public void AboutShowsTheVersionAndContactOpens()
        {
            global::VellaVex.VellaVex host = StartHost();
            try
            {
                // The callback closes each dialog and returns true. The About text is searched for
                // a bar followed by the assembly version, the same separator the Contact check
                // expects after its title.
                var about = WithDialogs(() => Get<ToolStripMenuItem>(host, "aboutToolStripMenuItem").PerformClick(), d => { d.Close(); return true; });
                Assert.Contains(about, d => d.Contains("|" + typeof(global::VellaVex.VellaVex).Assembly.GetName().Version));
                var contact = WithDialogs(() => Get<ToolStripMenuItem>(host, "contactToolStripMenuItem").PerformClick(), d => { d.Close(); return true; });
                Assert.Contains(contact, d => d.StartsWith("Contact|VELVANO-DATA GmbH"));
            }
            finally { host.Close(); }
        }
    }
}
