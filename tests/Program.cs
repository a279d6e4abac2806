using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VellaVex.Tests
{
    /// <summary>
    /// Helpers shared by the tests: the program folder they run in, private members of the forms, and
    /// closing the dialogs a job opens.
    /// </summary>
    static class Program
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, flags);
                if (field != null)
                    return (T)field.GetValue(owner is Type ? null : owner);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            Type type = owner as Type ?? owner.GetType();
            MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(owner is Type ? null : owner, args);
        }

        /// <summary>
        /// Runs the action while every dialog it opens is answered by <paramref name="answer"/>, or
        /// closed if it is a message box; returns the texts of the dialogs seen, each as
        /// "title|labels...".
        /// </summary>
        public static List<string> WithDialogs(Action action, Func<Form, bool> answer = null, params Form[] keep)
        {
            List<string> seen = new List<string>();
            HashSet<Form> known = new HashSet<Form>(keep);
            foreach (Form f in Application.OpenForms) known.Add(f);
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(f) || !f.Visible) continue;
                    known.Add(f);
                    string text = f.Text;
                    foreach (Control c in f.Controls) text += "|" + c.Text;
                    seen.Add(text);
                    if ((answer == null || !answer(f)) && f is libCommonFunctions.JalvaVia) f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Starts the host's main window as Main does. Only the newest window listens to the logger:
        /// the program has one window, the tests make many.
        /// </summary>
        public static global::VellaVex.VellaVex StartHost()
        {
            DetachClosedHosts();
            global::VellaVex.VellaVex host = new global::VellaVex.VellaVex();
            host.Show();
            return host;
        }

        /// <summary>The logger's listeners are the host windows of earlier tests, now closed.</summary>
        public static void DetachClosedHosts()
        {
            typeof(libCommonFunctions.Logger).GetField("newLog", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(libCommonFunctions.Logger.Instance, null);
        }

        /// <summary>
        /// Answers a file dialog with this path (the dialog must not list pictures: Mono's picture
        /// preview deadlocks on closing). Returns false for any other dialog.
        /// </summary>
        public static bool AnswerFileDialog(Form dialog, string path)
        {
            Label label = dialog.Controls.OfType<Label>().FirstOrDefault(l => l.Text == "File name:");
            if (label == null) return false;
            dialog.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            return true;
        }

        /// <summary>
        /// Drops the data on a list of the form as a drag would: through the list's DragEnter, which must
        /// accept it, and its DragDrop handler.
        /// </summary>
        public static void Drop(Form form, string list, object data)
        {
            DragEventArgs drag = new DragEventArgs(new DataObject(data.GetType().FullName, data), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            Call(form, list + "_DragEnter", form, drag);
            Assert.Equal(DragDropEffects.Copy, drag.Effect);
            Call(form, list + "_DragDrop", form, drag);
        }

        /// <summary>Clicks the button of a message box that carries this text.</summary>
        public static bool Click(Form dialog, string text)
        {
            foreach (Control c in dialog.Controls)
                if (c is Button && c.Text == text) { ((Button)c).PerformClick(); return true; }
            return false;
        }

        /// <summary>
        /// Scans as the host does and builds a function plug-in's Form1 for the named device as the
        /// host's button does: the device's information, "current directory" and "dll name".
        /// </summary>
        public static Form OpenFunction(string category, string deviceName, string dll, Action<System.Collections.Hashtable> change = null)
        {
            DetachClosedHosts();
            Model model = new Model();
            System.Collections.Hashtable arguments = new System.Collections.Hashtable();
            if (category == "Tools")
                foreach (string[] pair in model.GetInformationForDevice(deviceName, "", category)) arguments.Add(pair[0], pair[1]);
            else
                foreach (List<string[]> device in (System.Collections.ArrayList)model.GetAllDevicesConnected()[category])
                    if (device.Exists(pair => pair[0] == "name" && pair[1] == deviceName))
                        foreach (string[] pair in device) arguments.Add(pair[0], pair[1]);
            arguments.Add("current directory", model.GetCurrentDirectory());
            arguments.Add("dll name", dll);
            if (change != null) change(arguments);
            Form form = (Form)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(model.GetCurrentDirectory() + "/Function/" + dll, "VellaVex.Form1", false, BindingFlags.Default, null, new object[] { arguments }, null, null);
            return form;
        }

        /// <summary>
        /// Selects the device's node in the host and clicks its function's button as a user does: the
        /// host builds the plug-in's window and shows it modal. <paramref name="answer"/> works that
        /// window and the dialogs it opens, as in WithDialogs; returns once the window is closed.
        /// </summary>
        public static List<string> RunFromHost(global::VellaVex.VellaVex host, string node, string dll, Func<Form, bool> answer)
        {
            TreeView tree = Get<TreeView>(host, "devicesExplorationMenu");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text.StartsWith(node));
            Button button = Get<Panel>(host, "actionButtonPanel").Controls.Find(dll, true).OfType<Button>().First(b => b.Text != "");
            // A window that does not close within a minute is disposed, and the test fails.
            bool late = false;
            Timer limit = new Timer { Interval = 60000 };
            limit.Tick += delegate { late = true; Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "Form1").ToList().ForEach(f => f.Dispose()); };
            limit.Start();
            try { return WithDialogs(button.PerformClick, answer); }
            finally { limit.Dispose(); Assert.False(late, dll + " was still open after a minute."); }
        }

        /// <summary>
        /// Starts the MSX-E stand-in playing these systems ("ip;type;serial;firmware" each) and points
        /// the AdScan stand-in's probe at their addresses.
        /// </summary>
        public static System.Diagnostics.Process StartMsxe(params string[] systems)
        {
            string conf = Path.Combine(Path.GetTempPath(), "vellavex-msxe-" + Guid.NewGuid() + ".conf");
            File.WriteAllLines(conf, systems);
            Environment.SetEnvironmentVariable("ADSCAN_TARGETS", string.Join(",", systems.Select(s => s.Split(';')[0]).Distinct()));
            var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + Folder + "../stubs/MsxeStandIn.exe\" \"" + conf + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.StandardOutput.ReadLine();
            return process;
        }

        /// <summary>The stand-in's shipped setting of the system of this type, moved to this address.</summary>
        public static string Shipped(string type, string ip)
        {
            string line = File.ReadLines(Folder + "../stubs/systems.conf").First(l => l.Contains(";" + type + ";"));
            return ip + line.Substring(line.IndexOf(';'));
        }

        /// <summary>
        /// Ends the stand-in and listens on the system's SOAP port in its place: whether anything asks
        /// the system within a second and a half.
        /// </summary>
        public static bool AskedAfter(System.Diagnostics.Process msxe, string ip)
        {
            msxe.Kill();
            msxe.WaitForExit();
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Parse(ip), 5555);
            listener.Server.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, true);
            listener.Start();
            try { return WaitFor(listener.Pending, 1500); }
            finally { listener.Stop(); }
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}
