/*
 * Runs the single-instance main window that lists detected boards, modules and tools in a tree and
 * launches per-function plug-in forms for the selected device. Main takes a named mutex, sends
 * console output to a file and runs the form. On load and on each refresh,
 * ShowConnectedDevicesAndTools builds the tree from the model and CheckSameAddressIP marks devices
 * that share an IP. Selecting a device node parses its text back into name, serial and category,
 * gives them to the model, and fills the info panel and one button per function. A button click
 * passes the device details to the plug-in's form, and its DialogResult decides whether the tree
 * is rebuilt and the node reselected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using libCommonFunctions;

namespace VellaVex
{
    public partial class VellaVex : Form
    {
        /// <summary>
        /// Shared with the rest of the program; supplies device scans, device details, function
        /// lists, translated texts and the current language, and holds the device set by
        /// SetCurrentDevice for buttonActionClick.
        /// </summary>
        private Model model;
        /// <summary>
        /// IP values for the non-manual module category, in the order their devices were added to
        /// the tree; CheckSameAddressIP reads each position as a child-node index.
        /// </summary>
        private ArrayList ipAddresses;
        /// <summary>
        /// Texts of tree nodes whose IP is shared; DrawNode keeps these red when the selection
        /// moves. Replaced on every scan.
        /// </summary>
        private ArrayList addressIpConflict = new System.Collections.ArrayList();
        /// <summary>
        /// One ArrayList per distinct IP: element 0 is the IP, the rest are positions in
        /// ipAddresses that carry it.
        /// </summary>
        private List<ArrayList> list_SameAddressIP;
        /// <summary>
        /// Kept so ChangeCurrentLanguage can rerun explorationModuleAfterSelect and rebuild the
        /// panels in the new language.
        /// </summary>
        private TreeViewEventArgs lastNodeClickedEvent;
        /// <summary>
        /// Node behind the current panels; after a rebuild its Text is used with FindNode to
        /// reselect the matching new node.
        /// </summary>
        private TreeNode lastNodeClicked;
        /// <summary>
        /// The four plug-in arrays are indexed by the function position j, which each button and
        /// its panel carry as Tag, so the mouse handlers can swap images.
        /// </summary>
        private Bitmap[] pluginsImages;
        private Bitmap[] pluginsImagesMouseOver;
        private Panel[] pluginsPanel;
        private Button[] pluginsButton;
            
        /// <summary>
        /// Stream that receives console output; closed in VellaVex_FormClosed.
        /// </summary>
        private static StreamWriter consoleOutputFile;
        Logger logger;

        /// <summary>
        /// WinForms controls and the shell dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool createdNew;
            // createdNew is false when another process already holds a mutex of this name, which
            // is how a second start is detected.
            Mutex mutex = new Mutex(true, "VellaVex", out createdNew);

            if (!createdNew)
            {
                JalvaVia msg = new JalvaVia("Error", "VellaVex is already running", JalvaViaImage.Error);
                msg.ShowDialog();
                return;
            }

            // Per-user application data folder; created if absent so the redirected log file can
            // be opened.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Velvano-Data GmbH\\VellaVex";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
			// Console output is written to this file for the rest of the run. The stream is closed
			// in VellaVex_FormClosed.
			consoleOutputFile = StreamRedirect.RedirectOutputStream(path + "\\velvano_private_log.log");

            try
            {
                Application.Run(new VellaVex());
                // Keeps the mutex reachable until Run returns, so the named mutex stays held while
                // the window is open.
                GC.KeepAlive(mutex);
            }
            catch (Exception e)
            {
                // Any exception escaping the message loop ends the program after this dialog.
                JalvaVia msg = new JalvaVia("Error", "Error while executing VellaVex : "+e.Message);
                msg.ShowDialog();
            }
        }

        public VellaVex()
        {
            InitializeComponent();
            // KeyPreview lets the form see F5 before the focused child control does.
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyPressListener);
            model = new Model();
            logger = Logger.Instance;
            // The logger is a singleton, so messages from any part of the program show up in this
            // window's log box.
            logger.newLog += new Logger.NewLogEventHandler(this.logger_newLog);
        }

        private void logger_newLog(object sender, LoggerLog log)
        {
            // Log events can be raised on worker threads; Invoke runs AddLog on the UI thread and
            // blocks until it is done.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<LoggerLog>(AddLog), new object[] { log });
                return;
            }
            AddLog(log);
        }

        private void AddLog(LoggerLog log)
        {
            Color fgColor = Color.Black;
            string message= String.Empty;
            string extra = String.Empty;
            // Moving the caret to the end before setting SelectionColor makes the colour apply to
            // the text appended next; Normal entries stay black.
            logTextBox.SelectionStart = logTextBox.Text.Length;
            switch (log.logType)
            {
                case LoggerLog.LogType.Warning:
                    fgColor = Color.Orange;
                    break;
                case LoggerLog.LogType.Error:
                    fgColor = Color.Red;
                    break;
            }
            logTextBox.SelectionColor = fgColor;
            if (log.extra != null && log.extra.Length > 0)
                extra = "(" + log.extra + ")";
            else
                extra = String.Empty;
            // Produces a line such as time, a tab, the message and a space, then "(extra)" when
            // extra is non-empty; with no extra the line ends in a single trailing space.
            message =log.logTime + "\t" + log.message + " " + extra + Environment.NewLine;
            logTextBox.AppendText(message);
            logTextBox.SelectionStart = logTextBox.Text.Length;
            logTextBox.ScrollToCaret();
        }


        /// <summary>
        /// Unchecks all four items and then checks the one matching the code; a code other than fr,
        /// en, de or ch leaves none checked.
        /// </summary>
        private void SetCorrectLangMenuChecked(string currentLang)
        {
            englishToolStripMenuItem.Checked = false;
            germanToolStripMenuItem.Checked = false;
            frenchToolStripMenuItem.Checked = false;
            chineseToolStripMenuItem.Checked = false;

            if (currentLang == "fr")
            {
                frenchToolStripMenuItem.Checked = true;
            }
            if (currentLang == "en")
            {
                englishToolStripMenuItem.Checked = true;
            }
            if (currentLang == "de")
            {
                germanToolStripMenuItem.Checked = true;
            }
            if (currentLang == "ch")
            {
                chineseToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Fills every visible caption from the model's "comp" texts for the current language;
        /// called on load and after each language change.
        /// </summary>
        private void InitText()
        {
            configurationLabel.Text = model.GetText("comp", "noDeviceSelected");
            bRefresh.Text = model.GetText("comp", "refresh");
            lab_logs.Text = model.GetText("comp", "logs");
            contactToolStripMenuItem.Text = model.GetText("comp", "contact");
            languageToolStripMenuItem.Text = model.GetText("comp", "language");
            frenchToolStripMenuItem.Text = model.GetText("comp", "french");
            englishToolStripMenuItem.Text = model.GetText("comp", "english");
            germanToolStripMenuItem.Text = model.GetText("comp", "german");
            chineseToolStripMenuItem.Text = model.GetText("comp", "chinese");
            aboutToolStripMenuItem.Text = model.GetText("comp", "infoMenu");
            lVellaVexExplorer.Text = model.GetText("comp", "explorer");
            deviceInformationTitleLabel.Text = model.GetText("comp", "deviceInformation");
            helpRefreshToolTip.SetToolTip(bRefresh, model.GetText("comp", "TipReflash"));
            helpToolStripMenuItem1.Text = model.GetText("comp", "help");
        }

        private void ShowConnectedDevicesAndTools()
        {
            int deviceTypeIndex = 0;
            System.Windows.Forms.TreeNode ConnectedDeviceNode = null;
            Hashtable HashMessDesUsb = new Hashtable();
            ipAddresses = new ArrayList();
            // The designer sets TopMost; it is cleared here so dialogs opened later are not kept
            // under the main window.
            this.TopMost = false;
            HashMessDesUsb = model.GetAllDevicesConnected();
            // A null scan returns before the root node is added, so after RefreshConnectedDevices
            // the tree stays empty.
            if (HashMessDesUsb == null)
            {
                return;
            }
            /* we need to bring form to front to be enable to focus it */
            this.BringToFront();
            // Root node keyed "0_head", showing the machine name with image 0; every category node
            // hangs under it.
            ConnectedDeviceNode = this.devicesExplorationMenu.Nodes.Add("0_head", Environment.MachineName, 0, 0);
            foreach (string key in HashMessDesUsb.Keys)
            {
                ArrayList moduleList = null;
                System.Windows.Forms.TreeNode moduleNode = null;
                // The image index also serves as the category number: 1 for PCI boards, 2 for both
                // module keys; any other key is skipped by the continue, which applies to the
                // foreach.
                switch(key)
                {
                    case "PCI boards":
                        deviceTypeIndex = 1;
                        break;
                    case "MSX-E":
                    case "MSX-E manual":
                        deviceTypeIndex = 2;
                        break;
                    default:
                        continue;
                }

                // The category caption is the translated key, which GetInformationFromNode and
                // ChangeCurrentLanguage later match by text.
                moduleNode = ConnectedDeviceNode.Nodes.Add(deviceTypeIndex + "_head", model.GetText("mess",key), deviceTypeIndex, deviceTypeIndex);
                moduleNode.ImageIndex = deviceTypeIndex;
                moduleList = (ArrayList)HashMessDesUsb[key];
                if (moduleList==null || moduleList.Count==0)
                {
                    // Placeholder child named "Nodevice"; ChangeCurrentLanguage finds it by that
                    // name. Its text key is built from the category, e.g. "noPCI boardsFound".
                    moduleNode.Nodes.Add("Nodevice", model.GetText("mess","no"+key+"Found"), deviceTypeIndex, deviceTypeIndex);

                    continue;
                }
                for (int i = 0; i < moduleList.Count; i++)
                {
                    // Each device is a list of [key, value] pairs; only name, serial and ip are
                    // read here.
                    List<String[]> informations = (List<String[]>)moduleList[i];
                    String deviceName = String.Empty;
                    String deviceSerial = String.Empty;
                    if (informations != null)
                    {
                        for (int j = 0; j < informations.Count; j++)
                        {
                            if (informations[j][0] == "name")
                                deviceName = informations[j][1];
                            if (informations[j][0] == "serial")
                                deviceSerial = informations[j][1];
							// Only the exact non-manual module key collects IPs; manual modules
							// are not checked for conflicts.
							if (informations[j][0] == "ip" && key=="MSX-E")
							{
								ipAddresses.Add(informations[j][1]);
							}
                        }

						// Node text is "name: serial", the form GetInformationFromNode splits; the
						// key is category plus position, e.g. "20" for the first module.
						moduleNode.Nodes.Add(deviceTypeIndex + "" + i, deviceName + ": " + deviceSerial, deviceTypeIndex, deviceTypeIndex);
                    }
                }

            }

			// Must run after the device nodes exist, because it colours them by position under the
			// category node.
			CheckSameAddressIP();
            Hashtable HastTools = model.GetTools();
            if (HastTools != null)
            {
                // Tools get a category node with image 3 and one child per table key; tool nodes
                // have no serial.
                System.Windows.Forms.TreeNode nodeDeviceType = ConnectedDeviceNode.Nodes.Add("3_head", model.GetText("mess","Tools"), 3, 3);
                IDictionaryEnumerator Enu = HastTools.GetEnumerator();
                while (Enu.MoveNext())
                {
                    nodeDeviceType.Nodes.Add("0", Enu.Key.ToString(), 3, 3);

                }
            }
            devicesExplorationMenu.ExpandAll();
            logger.AddLog(model.GetText("mess","ScanOfProducts"), String.Empty, LoggerLog.LogType.Normal);
            this.Refresh();
            this.BringToFront();
        }

        /// <summary>
        /// Get informations from node selected in Tree View 
        /// </summary>
        /// <param name="deviceName">out : device name</param>
        /// <param name="deviceSerial">out : device serial</param>
        /// <param name="deviceCategory">out : device type (PCI, MSX-E, MSX-E maual) </param>
        /// <param name="node">node selected in tree view</param>
        /// <exception cref="System.NullReferenceException"></exception>
        private void GetInformationFromNode(ref string deviceName, ref string deviceSerial, ref string deviceCategory, TreeNode node)
        {
            // Relies on TreeNode.ToString() returning "TreeNode: " followed by the node text.
            String[] categSplited = null;
            if (node == null || node.Parent==null)
            {
                throw new NullReferenceException("Arguement and its parent cannot be null");
            }
            // we split it in two (device name & device serial)
            categSplited = node.ToString().Split(':');
            // A device node "Board: 123" becomes "TreeNode: Board: 123", which splits into three
            // parts; Substring(1) removes the space after each colon, giving "Board" and "123". A
            // colon inside a name or serial gives more parts and lands in the tools branch.
            if (categSplited.Length == 3)
            {
                deviceName = categSplited[1];
                deviceName = deviceName.Substring(1, deviceName.Length - 1);
                deviceSerial = categSplited[2];
                deviceSerial = deviceSerial.Substring(1, deviceSerial.Length - 1);
                // The parent category text is parsed the same way; any text containing "PCI" maps
                // to the PCI key, the exact non-manual module text to its key, and everything else
                // to the manual key.
                categSplited = node.Parent.ToString().Split(':');
                deviceCategory = categSplited[1];
                deviceCategory = deviceCategory.Substring(1, deviceCategory.Length - 1);
                if (deviceCategory.Contains("PCI"))
                {
                    deviceCategory = "PCI boards";
                }
                else if (deviceCategory == "MSX-E")
                {
                    deviceCategory = "MSX-E";
                }
                else
                {
                    deviceCategory = "MSX-E manual";
                }
            }
            else
            {
                // A tool node "Scope" gives "TreeNode: Scope", so two parts and the name "Scope"
                // with an empty serial.
                deviceCategory = "Tools";
                deviceName = categSplited[1].Substring(1, categSplited[1].Length-1);
                deviceSerial = String.Empty;
            }

        }
        /// <summary>
        /// Adds one caption and one value label per pair into the flow panel, with a 1-pixel line
        /// between pairs; entries that are null, shorter than two, or marked "not" in a third
        /// element are skipped.
        /// </summary>
        private void CreateDevicesInformationsGraphics(List<String[]> selectedDeviceInformation)
        {
            if (selectedDeviceInformation == null)
            {
                throw new NullReferenceException("Parameters cannot be null");
            }
            for (int i = 0; i < selectedDeviceInformation.Count; i++)
            {
                Label lb = null;
                Label ld = null;
                Panel borderLine = null;
                /* we don't show for exemple the information marked as "not"*/
                if (selectedDeviceInformation[i] == null || selectedDeviceInformation[i].Length < 2 || (selectedDeviceInformation[i].Length == 3 && selectedDeviceInformation[i][2] == "not"))
                {
                    continue;
                }
				lb = new System.Windows.Forms.Label();
				lb.Size = new Size(200, 15);
				// The caption is the translated text for the info key; the raw value goes in the
				// second label.
				lb.Text = model.GetText("info", selectedDeviceInformation[i][0]);
				lb.Font = new System.Drawing.Font("Arial", 8.5F, FontStyle.Regular);
				ld = new Label();
				ld.Font = new System.Drawing.Font("Arial", 8.5F, FontStyle.Regular);
				ld.Size = new Size(300, 15);
				/* 40 is the number of characters we can show in one line with the current font-size & size */
				if (selectedDeviceInformation[i][1].Length / 40 >= 1)
				{
					// A 95-character value gives 95 / 40 = 2 and a height of 16 × 3 = 48; values
					// under 40 characters keep the 15-pixel height.
					ld.Height = 16 * (selectedDeviceInformation[i][1].Length / 40 + 1);
				}
				ld.Text = selectedDeviceInformation[i][1];
				// A separator goes in front of every pair except when the panel is still empty, so
				// the first pair has none.
				if (devicesInformationPanel.Controls.Count != 0)
				{
					borderLine = new System.Windows.Forms.Panel();
					borderLine.BorderStyle = BorderStyle.FixedSingle;
					borderLine.Size = new Size(500, 1);
					devicesInformationPanel.Controls.Add(borderLine);
				}

				devicesInformationPanel.Controls.Add(lb);
				devicesInformationPanel.Controls.Add(ld);
            }

        }

       

        /// <summary>
        /// event done when an node is selected in the tree view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void explorationModuleAfterSelect(object sender, TreeViewEventArgs e)
        {
            System.Windows.Forms.TreeNode nodeParent = null;
            // Both panels are emptied first so every exit path below leaves no stale buttons or
            // details.
            actionButtonPanel.Controls.Clear();
            ClearDevicesInfo();
            lastNodeClicked = e.Node;

            lastNodeClickedEvent = e;
            nodeParent = lastNodeClicked.Parent;
            // The root node has no parent; category nodes have the root as parent. Neither is a
            // device, so both show the no-device text.
            if (nodeParent == null)
            {
                configurationLabel.Text = model.GetText("comp", "noDeviceSelected");
                return;
            }
            /* this a device (not a category type like MSX-E, PCI , TOOLS)*/
            if (nodeParent.Parent == null)
            {
                configurationLabel.Text = model.GetText("comp", "noDeviceSelected");
                return;
            }
            try
            {
                string deviceName = String.Empty;
                string deviceSerial = String.Empty;
                string deviceType = String.Empty;
                int yPosition = 0;
                ArrayList usbFunctionAvailable = null;
                List<String[]> selectedDeviceInformation = null;
                int i = 0; 
                // Throws for nodes without a parent; the outer catch writes the message to the
                // console.
                GetInformationFromNode(ref deviceName, ref deviceSerial, ref deviceType, e.Node);
                /* Give the selected device in model*/
                model.SetCurrentDevice(deviceType,deviceName,deviceSerial);
                /* Get all informations for the selected device*/
                selectedDeviceInformation = model.GetInformationForDevice(deviceName,deviceSerial,deviceType);
                // Null means the model no longer knows this device; the panels stay empty.
                if (selectedDeviceInformation == null)
                {
                    /* the device has not been retreaved by GetAllDevicesConnected() so we can say to the user its not connected */
                    configurationLabel.Text = model.GetText("comp", "noDeviceSelected");
                    this.ClearDevicesInfo();
                    return;
                }

                this.deviceInformationTitleLabel.Visible = true;
                configurationLabel.Text = model.GetText("comp", "configuration");
                this.CreateDevicesInformationsGraphics(selectedDeviceInformation);

                /* Get all function available for the selected device*/
                usbFunctionAvailable = model.GetFunctionsForDevice(deviceType, deviceName);

                if (usbFunctionAvailable == null || usbFunctionAvailable.Count == 0)
                {
                    configurationLabel.Text = model.GetText("comp", "noAvailableFunctions");
                    return;
                }

                // All four arrays are sized to the function count; slots of functions that fail to
                // load stay null.
                pluginsImages =new Bitmap[usbFunctionAvailable.Count] ;
                pluginsImagesMouseOver = new Bitmap[usbFunctionAvailable.Count];
                pluginsPanel=new Panel[usbFunctionAvailable.Count];
                pluginsButton=new Button[usbFunctionAvailable.Count];
                //affichages des bouttons pour les fonctions
                for (int j = 0; j < usbFunctionAvailable.Count; j++)
                {
                    Function funct=(Function)usbFunctionAvailable[j];
                    Button button = new Button();
                    button.Text = model.GetText("func",funct.name);
                    try
                    {
                        // The plug-in assembly is loaded from the Function folder to read its two
                        // button images as embedded resources.
                        Assembly a = Assembly.LoadFrom(model.GetCurrentDirectory()+ "/Function/" + funct.dllPath);
                        Stream onmouseover_stream = a.GetManifestResourceStream("VellaVex.button_onmouseover.png");
                        Stream normal_stream = a.GetManifestResourceStream("VellaVex.button.png");
                        String fileNotFoundPath = model.GetCurrentDirectory() + "/Picture/file_not_found.jpg";
                        // Both images start as the placeholder picture from the Picture folder; if
                        // that file cannot be loaded the constructor throws and the catch below
                        // logs the function as unloadable.
                        Bitmap normal_image = new Bitmap(fileNotFoundPath);
                        Bitmap onmouseover_image = new Bitmap(fileNotFoundPath);
                        if (normal_stream != null)
                        {
                            normal_image = new Bitmap(normal_stream);
                        }
                        else
                        {
                            this.logger.AddLog(model.GetText("mess","imagenotFound"), funct.name, LoggerLog.LogType.Error);
                            if (File.Exists(fileNotFoundPath))
                            {
                                normal_image = new Bitmap(Image.FromFile(fileNotFoundPath));
                            }
                        }
                        if (onmouseover_stream != null)
                        {
                            onmouseover_image= new Bitmap(onmouseover_stream);
                        }
                        else
                        {
                            this.logger.AddLog(model.GetText("mess","imagenotFound"), funct.name, LoggerLog.LogType.Error);
                            fileNotFoundPath = model.GetCurrentDirectory() + "/Picture/file_not_found.jpg";
                            if (File.Exists(fileNotFoundPath))
                            {
                                onmouseover_image = new Bitmap(Image.FromFile(fileNotFoundPath));
                            }
                        }
                        

                        Panel bordersButton = new Panel();
				        bordersButton.BackgroundImage = normal_image;
				        bordersButton.Tag = j.ToString();
						pluginsImages[j] = normal_image;
						pluginsPanel[j] = bordersButton;
						pluginsButton[j] = button;

						button.BackgroundImage = normal_image;
				        // Cells fill two rows per column: j = 0 at (0, 0), j = 1 at (0, 125), j =
				        // 2 at (125, 0). Position counters only advance after a successful load,
				        // so a failed function leaves no gap.
				        bordersButton.Location = new System.Drawing.Point(i, 125 * yPosition);
				        bordersButton.Size = new System.Drawing.Size(120, 120);

				        button.TabStop = false;
				        button.Size = new System.Drawing.Size(120, 120);
				        // The button's Name is the plug-in file name; buttonActionClick uses it to
				        // pick the assembly.
				        button.Name = funct.dllPath;
				        button.Visible = true;
				        button.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold);
				        button.TextAlign = System.Drawing.ContentAlignment.TopCenter;

				        button.Click += new System.EventHandler(buttonActionClick);
				        button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bRefresh_MouseOver);
				        button.Cursor = Cursors.Hand;
				        button.MouseLeave += new System.EventHandler(this.bRefresh_MouseLeave);
				        // The Tag index links the button back to its slot in the image, panel and
				        // button arrays.
				        button.Tag = j.ToString();
				        button.FlatAppearance.BorderSize = 0;
				        button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				        button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
				        button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;

				        /*  Create info button*/
				        System.Windows.Forms.Button buttonHelp = new System.Windows.Forms.Button();
				        buttonHelp.BackColor = System.Drawing.Color.Transparent;
				        buttonHelp.BackgroundImageLayout = ImageLayout.Center;
				        buttonHelp.Cursor = Cursors.Help;
				        buttonHelp.TabStop = false;
				        buttonHelp.FlatAppearance.BorderSize = 0;
				        buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				        // The button is still at (0, 0) here, so the info button sits at (90, 90)
				        // in the 120-pixel cell, over the lower-right corner of the main button.
				        buttonHelp.Location = new System.Drawing.Point(button.Location.X + 90, button.Location.Y + 90);
				        buttonHelp.Name = funct.dllPath;
				        buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
				        buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
				        buttonHelp.Tag = j.ToString();
				        // The info button shares the Name, Tag and click handler of the main
				        // button, so clicking it launches the same plug-in.
				        buttonHelp.Click += new System.EventHandler(this.buttonActionClick);
				        buttonHelp.Size = new System.Drawing.Size(25, 25);
				        buttonHelp.TabIndex = 0;
				        buttonHelp.UseVisualStyleBackColor = false;
				        buttonHelp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bRefresh_MouseOver);
				        buttonHelp.Cursor = Cursors.Hand;
				        buttonHelp.MouseLeave += new System.EventHandler(this.bRefresh_MouseLeave);
				        /* Create ToolTip et link it to button Help */
				        System.Windows.Forms.ToolTip TooltipHelp = new System.Windows.Forms.ToolTip
				        {
					        ToolTipTitle = model.GetText("func", funct.name),
					        ShowAlways = true,
					        // Show tooltip immediately
					        InitialDelay = 0,
					        AutomaticDelay = 0,
					        AutoPopDelay = 0,
					        ReshowDelay = 0
				        };

				        // The help text key is the function name with "_HELP" appended, read from
				        // the "info" texts.
				        TooltipHelp.SetToolTip(buttonHelp, model.GetText("info",funct.name + "_HELP"));
				        bordersButton.Controls.Add(buttonHelp);

				        bordersButton.Controls.Add(button);
						pluginsImagesMouseOver[j] = onmouseover_image;
				        actionButtonPanel.Controls.Add(bordersButton);
				        yPosition++;
				        // After two rows the column moves right by 125 pixels, the 120-pixel cell
				        // plus a 5-pixel gap.
				        if (yPosition == 2)
				        {
					        yPosition = 0;
					        i += 125;
				        }
			        }
			        catch (Exception)
			        {
				        this.logger.AddLog(model.GetText("mess","UnableToLoadFunction"), funct.name, LoggerLog.LogType.Error);
			        }
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Also called by the selection and refresh paths; hides the title so an empty area shows
        /// no heading.
        /// </summary>
        private void ClearDevicesInfo()
        {
            this.deviceInformationTitleLabel.Visible = false;
            this.devicesInformationPanel.Controls.Clear();
			actionButtonPanel.Controls.Clear();
        }

        /// USB function button click
        /// <summary>
        /// On button click to open Function dll
        /// </summary>
        /// <param name="sender">buttonSender</param>
        /// <param name="e">arg</param>
        private void buttonActionClick(object sender, EventArgs e)
        {
            Device device = null;
            this.TopMost = false;
			Hashtable hashArguments=new Hashtable();
            if (sender.GetType() == typeof(Button))
            {
                Console.WriteLine("click sur le bouton : " + ((Button)sender).Name);
            }
            // Uses the device stored by the last successful selection, not the sender.
            device = model.GetCurrentDevice();
            /* Get informations, make a hashtable with them & give it to the Function*/
            List<String[]> selectedDeviceInformation = model.GetInformationForDevice(device.name, device.serial, device.category);
            /* hastable will store al informations to transfert it to the function (dll) */
            for (int j = 0; j < selectedDeviceInformation.Count; j++)
            {
                // Every info pair becomes an argument; Hashtable.Add throws on a repeated key, and
                // this loop is outside the try.
                hashArguments.Add(selectedDeviceInformation[j][0], selectedDeviceInformation[j][1]);
            }
            // The working directory is added only when the device info does not already carry one.
            if (!hashArguments.Contains("current directory"))
            {
                hashArguments.Add("current directory", model.GetCurrentDirectory());
            }

            //creation de l'instance de fonction
            try
            {
                // The plug-in file name from the sender always ends up under "dll name", whether
                // the key was already present or not.
                if (!hashArguments.Contains("dll name"))
                {
                    if (sender.GetType() == typeof(Button))
                    {
                        hashArguments.Add("dll name", ((Button)sender).Name);
                    }
                    else
                    {
                        hashArguments.Add("dll name", ((PictureBox)sender).Name);
                    }
                }
                else
                {
                    if (sender.GetType() == typeof(Button))
                    {
                        hashArguments["dll name"] = ((Button)sender).Name;
                    }
                    else
                    {
                        hashArguments["dll name"] = ((PictureBox)sender).Name;
                    }
                }

                object[] obj = new object[1];
                obj[0] = (Hashtable)hashArguments;

                ((Button)sender).Enabled = false;
                
                // Path of the plug-in assembly; the same file name used to load the button images.
                String formName =  model.GetCurrentDirectory() + "/Function/" + ((Button)sender).Name;
                // The plug-in must expose a type "VellaVex.Form1" that derives from Form and
                // has a constructor taking this one Hashtable.
                Form configInstanceForm = (Form)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(formName, "VellaVex.Form1", false, BindingFlags.Default, null, obj, null, null);

                #region the end here is how the return should act
                try
                {
                    // The plug-in's constructor can set DialogResult to Abort to skip showing the
                    // dialog; the Abort branch below then handles it.
                    if (configInstanceForm.DialogResult != DialogResult.Abort)
						configInstanceForm.ShowDialog();
				}
                catch(Exception)
                {
					this.logger.AddLog(model.GetText("mess","UnableToLoadFunction"), ((Button)sender).Text, LoggerLog.LogType.Error);
					// A rebuild replaces every node, so the previous selection is found again by
					// text; FindNode starts from the node at the top-left of the tree, the root
					// when it is not scrolled.
					this.RefreshConnectedDevices();
					if (FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text) == null)
					{
						logger.AddLog(model.GetText("mess", "NoConnect"), lastNodeClicked.Text, LoggerLog.LogType.Error);
					}
					else
						devicesExplorationMenu.SelectedNode = FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text);
				}
                // OK rescans the devices and reselects the node; selecting it raises the select
                // events, which rebuild the info and button panels.
                if (configInstanceForm.DialogResult == DialogResult.OK)
                {
					this.RefreshConnectedDevices();
					if (FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text) != null)
					{
                        devicesExplorationMenu.SelectedNode = FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text);

                    }
                    else
                    {
					logger.AddLog(model.GetText("mess", "NoConnect"), lastNodeClicked.Text, LoggerLog.LogType.Error);

                    }
					this.Refresh();

                }

                
                // No is handled like a failure: rescan, log the function as unloadable, and
                // reselect if the device is still present.
                if (configInstanceForm.DialogResult == DialogResult.No)
                {
                    this.RefreshConnectedDevices();
					logger.AddLog(model.GetText("mess", "UnableToLoadFunction"), ((Button)sender).Text, LoggerLog.LogType.Error);
					if (FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text) == null)
						logger.AddLog(model.GetText("mess", "NoConnect"), lastNodeClicked.Text, LoggerLog.LogType.Error);
					else
						devicesExplorationMenu.SelectedNode = FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text);
				}
                // Abort reselects without rescanning, so the tree keeps its existing nodes.
                if (configInstanceForm.DialogResult == DialogResult.Abort)
                {
					this.devicesExplorationMenu.SelectedNode = FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text);
					logger.AddLog(model.GetText("mess","UnableToLoadFunction"), ((Button)sender).Text, LoggerLog.LogType.Error);
				}

				// What the closed window still runs (pollers, timers) ends with it.
				configInstanceForm.Dispose();
				// Brings the main window back to the front after the modal plug-in closes.
				this.Activate();
                this.Text = "VellaVex - VELVANO-DATA GmbH";
                ((Button)sender).Enabled = true;
                #endregion
            }

            catch (Exception ex)
            {
	            // Reached when argument setup, loading or creating the plug-in form fails;
	            // recovers the same way as the dialog failure above.
	            Console.WriteLine("error starting dll : " + ex.Message); 
	            this.logger.AddLog(model.GetText("mess","UnableToLoadFunction"), ((Button)sender).Text, LoggerLog.LogType.Error);
				this.RefreshConnectedDevices();
				if (FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text) == null)
					logger.AddLog(model.GetText("mess", "NoConnect"), lastNodeClicked.Text, LoggerLog.LogType.Error);
				else
					devicesExplorationMenu.SelectedNode = FindNode(devicesExplorationMenu.GetNodeAt(0, 0), lastNodeClicked.Text);
            }
        }

        /// <summary>
        /// Check if any conflict Address IP MSX-E exist , if so ,displays them in red color
        /// </summary>

        private void CheckSameAddressIP()
        {
            // Rebuilds the groups from ipAddresses. For [A, B, A] it produces [[A, 0, 2], [B, 1]];
            // group A has more than one index, so children 0 and 2 under the category are marked.
            addressIpConflict = new ArrayList();
            list_SameAddressIP = new List<ArrayList>();
            /*we store all MSX-E ip addresses in a arraylist*/
            if (ipAddresses.Count != 0)
            {
                for (int i = 0; i < ipAddresses.Count; i++)
                {
                    /* Clear the flag*/
                    bool found = false;
                    if (list_SameAddressIP.Count == 0)
                    {
                        
                        list_SameAddressIP.Add(new ArrayList());
                        // The list is empty only when i is 0, so index i is the group just added.
                        list_SameAddressIP[i].Add(ipAddresses[i]);
                        list_SameAddressIP[i].Add(i);
                    }
                    else
                    {
                        /* serach in all arraylist*/
                        for (int j = 0; j < list_SameAddressIP.Count; j++)
                        {
                            /*if this address ip exist in the list , we put the same ip address in the same rang of the list  */
                            if (ipAddresses[i].ToString() == list_SameAddressIP[j][0].ToString())
                            {
                                found = true;
                                list_SameAddressIP[j].Add(i);
                                break;
                            }
                        }
                        if (!found)
                        {
                            list_SameAddressIP.Add(new ArrayList());
                            list_SameAddressIP[list_SameAddressIP.Count - 1].Add(ipAddresses[i]);
                            list_SameAddressIP[list_SameAddressIP.Count - 1].Add(i);
                        }
                    }
                }
                for (int i = 0; i < list_SameAddressIP.Count; i++)
                {
                    // A count of 2 is one IP with one device; more means the IP is shared.
                    if (list_SameAddressIP[i].Count != 2)
                    {
                        for (int j = 1; j < list_SameAddressIP[i].Count; j++)
                        {
	                        int index = 0;
	                        // The MSX-E category is the child of the root with its text; "MSX-E
	                        // manual" has the same image.
	                        for (index = 0; index < devicesExplorationMenu.Nodes[0].Nodes.Count; index++)
	                        {
		                        // The category is found by comparing with the translated caption,
		                        // so this must run with the same language used to build the tree.
		                        if (devicesExplorationMenu.Nodes[0].Nodes[index].Text == model.GetText("mess", "MSX-E"))
			                        break;;
	                        }
                            // The stored position becomes the child index under the category node,
                            // so ipAddresses order must match the order of the nodes.
                            devicesExplorationMenu.Nodes[0].Nodes[index].Nodes[Convert.ToInt32(list_SameAddressIP[i][j])].ForeColor = Color.Red;
                            addressIpConflict.Add(devicesExplorationMenu.Nodes[0].Nodes[index].Nodes[Convert.ToInt32(list_SameAddressIP[i][j])].Text);
                        }
                        string errorText =null;
                        // Joins every conflicting node text gathered so far with " , ", including
                        // texts from earlier groups, and then adds the translated suffix.
                        for (int h = 0; h < addressIpConflict.Count - 1; h++)
                        {
                            errorText = errorText + addressIpConflict[h] + " , ";    
                        }
                       errorText = errorText + addressIpConflict[addressIpConflict.Count - 1]+" ";
					    try
                        {
                        errorText= errorText + model.GetText("mess","HaveSameIP");
                        }
                        catch (Exception error)
                        {
                        // If the translation lookup throws, an English suffix is used so the
                        // message is still logged.
                        errorText = errorText + "have same address IP";
                        Console.WriteLine(error.Message);
                       }

                        logger.AddLog(model.GetText("mess","AddressIPConflict") , errorText, LoggerLog.LogType.Error);
                        
                    }
                }
            }
        }
        /// <summary>
        /// Depth-first search in tree order that returns the first node whose Text equals the
        /// value; among same-text nodes the first one wins, and null means none.
        /// </summary>
        private TreeNode FindNode(TreeNode tnParent, string strValue) 
		{
			if (tnParent == null) return null;
			if (tnParent.Text == strValue) return tnParent;
			TreeNode tnRet = null;
			foreach (TreeNode tn in tnParent.Nodes) 
			{
				tnRet = FindNode(tn, strValue);
				if (tnRet != null) break;
			}
			return tnRet;
		}
		/// <summary>
        /// Actualise the refresh button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshButtonClick(object sender, EventArgs e)
        {
            RefreshConnectedDevices();
        }

        /// <summary>
        /// Reaches this handler from any focused control because KeyPreview is set; F5 works like
        /// the refresh icon.
        /// </summary>
        private void keyPressListener(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F5)
            {
                RefreshConnectedDevices();
            }

        }


        /// <summary>
        /// Actualise the Connected Devices List
        /// </summary>
        private void RefreshConnectedDevices()
        {
            devicesExplorationMenu.Nodes.Clear();
            ClearDevicesInfo();
            this.configurationLabel.Text = "";
            ShowConnectedDevicesAndTools();
            this.configurationLabel.Text = model.GetText("comp", "noDeviceSelected");
        }

        private void VellaVex_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the redirected console stream opened in Main.
            if (consoleOutputFile != null)
                consoleOutputFile.Close();
            GC.Collect();
        }

        #region EnglishLanguage Event
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCurrentLanguage("en", sender);
        }
        #endregion English Language Event

        #region French Language Event
        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCurrentLanguage("fr", sender);
        }
        #endregion French Language Event

        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCurrentLanguage("de",sender);
        }

        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCurrentLanguage("ch", sender);
        }

        /// <summary>
        /// Updates the check marks, switches the model language, and retranslates captions and tree
        /// node texts without rescanning devices.
        /// </summary>
        private void ChangeCurrentLanguage(String newLanguage, object sender)
        {
            frenchToolStripMenuItem.Checked = false;
            englishToolStripMenuItem.Checked = false;
            germanToolStripMenuItem.Checked = false;
            chineseToolStripMenuItem.Checked = false;
            switch (newLanguage)
            {
                case "en":
                    englishToolStripMenuItem.Checked = true;
                    break;
                case "de":
                    germanToolStripMenuItem.Checked = true;
                    break;
                case "fr":
                    frenchToolStripMenuItem.Checked = true;
                    break;
                case "ch":
                    chineseToolStripMenuItem.Checked = true;
                    break;
            }
            model.SetCurrentLang(newLanguage);
            InitText();
            /* traslate nodes in the connected devices menu */
            foreach (TreeNode categNode in devicesExplorationMenu.Nodes[0].Nodes)
            {
                /* change the name of node device */
                if (categNode.Text == "MSX-E")
                {
                    categNode.Text = model.GetText("mess","MSX-E");
                }
                else if (categNode.Text.Contains("MSX-E"))
                {
                    categNode.Text = model.GetText("mess","MSX-E manual");
                }
                else if (categNode.Text.Contains("PCI"))
                {
                    categNode.Text = model.GetText("mess","PCI boards");
                }
                else
                {
                    categNode.Text = model.GetText("mess","Tools");
                }
                /* change the device name when no device found of the current category */
                if (categNode.Nodes.Count == 1 && categNode.Nodes[0].Name =="Nodevice")
                {
                    if (categNode.Text.Contains("MSX-E"))
                    {
                        categNode.Nodes[0].Text = model.GetText("mess","noMSX-EFound");
                    }
                    else if (categNode.Text.Contains("PCI"))
                    {
                        categNode.Nodes[0].Text = model.GetText("mess","noPCI boardsFound");
                    }
                }
            }
            /* retrigger the event when select a device in the list to refresh functions */
            if (lastNodeClickedEvent != null)
            {
                // Replaying the last selection event rebuilds the info labels and function buttons
                // in the new language.
                explorationModuleAfterSelect(null, lastNodeClickedEvent);
            }
            else
            {
                configurationLabel.Text = model.GetText("comp", "noDeviceSelected");
            }
            // The sender must be a menu item; its just-translated caption is logged.
            this.logger.AddLog(model.GetText("mess","languageChange"), ((ToolStripMenuItem)sender).Text, LoggerLog.LogType.Normal);
        }

        private void contactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            ContactForm contact = new ContactForm();
            contact.ShowDialog();
        }
        private void panelpanelbordercolor1_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(this.menuStrip1.BackColor, 1);
            // Draws a 1-pixel frame in the menu strip colour around the clipped area of the log
            // panel.
            e.Graphics.DrawRectangle(pen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e); 
        }

        public void v_dontAcceptChar(object sender, KeyPressEventArgs e)
        {
            // Marking the key press handled drops the typed character.
            e.Handled = true;
        }

        private void tbModule_Information_Click(object sender, EventArgs e)
        {
            this.devicesExplorationMenu.Focus();
        }

        private void bRefresh_MouseOver(object sender, EventArgs e)
        {
			// The Tag holds the function index j; both the cell panel and the button switch to the
			// hover image of that slot.
			pluginsPanel[short.Parse((((Button)sender).Tag.ToString()))].BackgroundImage = pluginsImagesMouseOver[int.Parse(((Button)sender).Tag.ToString())];
	        pluginsButton[short.Parse((((Button)sender).Tag.ToString()))].BackgroundImage = pluginsImagesMouseOver[int.Parse(((Button)sender).Tag.ToString())];
        }

        private void bRefresh_MouseLeave(object sender, EventArgs e)
        {
	        // Restores the normal image for the same slot when the pointer leaves.
	        pluginsPanel[short.Parse((((Button)sender).Tag.ToString()))].BackgroundImage = pluginsImages[int.Parse(((Button)sender).Tag.ToString())];
	        pluginsButton[short.Parse((((Button)sender).Tag.ToString()))].BackgroundImage = pluginsImages[int.Parse(((Button)sender).Tag.ToString())];
        }


        /// <summary>
        /// This method is used to change the selected node&parent color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvModuleExploration_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // The node about to be selected gets a blue background and white text; DrawNode then
            // resets every other node.
            e.Node.BackColor = Color.FromArgb(46, 106, 197);
            e.Node.ForeColor = Color.White;
            DrawNode(devicesExplorationMenu.GetNodeAt(0, 0), e.Node);

        }

        /// <summary>
        /// draw node :change color of unselected node
        /// </summary>
        /// <param name="AllNode">TreeView all node</param>
        /// <param name="NodeSelected">Node to draw</param>
        private void DrawNode(TreeNode AllNode, TreeNode NodeSelected)
        {
            if (AllNode == null)
                return;
            if (!ReferenceEquals(NodeSelected, AllNode))
            {

                if (addressIpConflict.Contains(AllNode.Text))
                {
                    AllNode.ForeColor = Color.Red;
                    AllNode.BackColor = Color.Empty;
                }
                else
                {		
                    AllNode.ForeColor = Color.Black;
                    AllNode.BackColor = Color.Empty;
                   
                }
            }

            foreach (TreeNode node in AllNode.Nodes)
            {

                DrawNode(node, NodeSelected);

            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Info AboutUs = new Info();
            AboutUs.ShowDialog();
        }

        private void VellaVex_Load(object sender, EventArgs e)
        {
            // The language menu and captions are set before the scan so the tree is built with
            // translated category texts.
            SetCorrectLangMenuChecked(model.GetCurrentLang());
            InitText();
            ShowConnectedDevicesAndTools();
            if (!model.supportChineseLanguage)
            {
                // The Chinese item is removed from the menu rather than hidden when the model
                // reports no support.
                this.languageToolStripMenuItem.DropDownItems.Remove(this.chineseToolStripMenuItem);
            }
        }

        private void logTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                // Links in the log open through the shell; errors are ignored.
                System.Diagnostics.Process.Start(e.LinkText);
            }
            catch (Exception)
            {
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                String folder = AppDomain.CurrentDomain.BaseDirectory;
                // Backslashes become forward slashes so the path forms a file URL to
                // doc/<language>/index.html under the program folder; errors are ignored.
                folder=folder.Replace("\\", "/");
                System.Diagnostics.Process.Start("file:///" + folder + "doc/" + libCommonFunctions.Translation.GetCurrentLanguage(folder) + "/index.html");
            }
            catch (Exception)
            {
            }

        }

    }
}
