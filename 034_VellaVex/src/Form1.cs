/*
 * Runs a connection diagnostic on one transducer system described by a device hashtable. Loading
 * checks the table and subnet, creates the transducer and builds the channel table; the start
 * button clears old output, disables the buttons and starts a background worker. The worker runs
 * the primary test, then each channel's open-line and short-circuit tests, sending progress code 3
 * for log lines and code 2 for a DiagnosticResult, which the UI-thread handler turns into the
 * primary label and channel rows. Completion re-enables the buttons, while rearm calls the
 * transducer directly.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// Holds one run's findings: flags for the primary side and one flag per channel for each
    /// secondary fault, indexed from 0 while the table shows channel i+1.
    /// </summary>
    public class DiagnosticResult
    {
        public bool primary_open_line;
        public bool primary_short_circuit;
        /// <summary>
        /// Both arrays have nbChannel entries; entry i becomes true only when the matching test for
        /// channel i returned 0.
        /// </summary>
        public bool[] secondary_open_line;
        public bool[] secondary_short_circuit;
        
        /// <summary>
        /// Starts with every flag false, so a channel that is never marked reads as fault-free.
        /// </summary>
        public DiagnosticResult(int nbChannel)
        {
        	primary_open_line = false;
        	primary_short_circuit = false;
        	
        	secondary_open_line = new bool[nbChannel];
        	secondary_short_circuit = new bool[nbChannel];
        	for(int i = 0; i < nbChannel; i++)
        	{
        		secondary_open_line[i] = false;
        		secondary_short_circuit[i] = false;
        	}
        }
    }

    public partial class Form1 : Form
    {
        /// <summary>
        /// Keys read here are name, ip, manual, networkInterfaceIpAddress and
        /// networkInterfaceNetmask; the table is also passed to every translation lookup.
        /// </summary>
        Hashtable device;
        /// <summary>
        /// Language data loaded from the device table in the constructor and passed back into each
        /// GetTranslatedText call.
        /// </summary>
        Hashtable lang;

        Logger logger;
        Translation translation;

        /// <summary>
        /// Created in Form1_Load and used by the worker and the rearm handler; it stays unset when
        /// loading closes the form early.
        /// </summary>
        TransducerMSXE msxe;

        /// <summary>
        /// Channel count for the device name; it sizes each DiagnosticResult and bounds every
        /// per-channel loop, so the result arrays and the table rows line up.
        /// </summary>
        int nbChannel;

        /// <summary>
        /// Translation is loaded here, before any load-time check, because CheckDeviceFields uses
        /// lang to word its error dialogs.
        /// </summary>
        public Form1(Hashtable _device)
        {
            InitializeComponent();

            device = _device;

            translation = new Translation();
            lang = translation.LoadLanguages(_device);

            logger = Logger.Instance;
        }

        /// <summary>
        /// Checks required keys in order and stops at the first missing one with a translated error
        /// dialog; manual mode needs only name and ip, since it returns true before the network
        /// fields are checked.
        /// </summary>
        private bool CheckDeviceFields()
        {
            if (device["name"] == null)
            {
                string messageBoxError = translation.GetTranslatedText(device, lang, "error");
                new JalvaVia(messageBoxError, translation.GetTranslatedText(device, lang, "InternalError", "Name field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }

            if (device["ip"] == null)
            {
                string messageBoxError = translation.GetTranslatedText(device, lang, "error");
                new JalvaVia(messageBoxError, translation.GetTranslatedText(device, lang, "InternalError", "IP field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }

            // A missing manual key casts to null and compares unequal to "y", so the device is
            // treated as non-manual and both network fields become required.
            if ((string)device["manual"] == "y")
                return true;

            if (device["networkInterfaceNetmask"] == null)
            {
                string messageBoxError = translation.GetTranslatedText(device, lang, "error");
                new JalvaVia(messageBoxError, translation.GetTranslatedText(device, lang, "InternalError", "Network interface netmask field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }

            if (device["networkInterfaceIpAddress"] == null)
            {
                string messageBoxError = translation.GetTranslatedText(device, lang, "error");
                new JalvaVia(messageBoxError, translation.GetTranslatedText(device, lang, "InternalError", "Network interface IP field is not set"), JalvaViaImage.Error).ShowDialog();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces the designer placeholder texts with translated ones; the value label is blanked
        /// until a result arrives.
        /// </summary>
        private void InitLanguage()
        {
            this.Text = translation.GetTranslatedText(device, lang, "Title");

            diagnostic_explanation.Text = translation.GetTranslatedText(device, lang, "diagnostic_explanation");

            primary_side_title.Text = translation.GetTranslatedText(device, lang, "primary_side_title");

            secondary_side_title.Text = translation.GetTranslatedText(device, lang, "secondary_side_title");

            primary_short_circuit_value.Text = "";

            short_circuit_primary.Text = translation.GetTranslatedText(device, lang, "short_circuit");

            startButton.Text = translation.GetTranslatedText(device, lang, "start_diagnostic");
            rearmButton.Text = translation.GetTranslatedText(device, lang, "rearm_transducer");
        }

        /// <summary>
        /// Each failure path shows a dialog and closes the form before the transducer and table are
        /// set up; the steps below run only when every check passes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
        	if(!CheckDeviceFields())
        	{
        		Close();
        		return;
        	}
        	
            // scanner et msb ne sont pas dans le sous réseau
            if ((string)device["manual"] != "y" && !Netmask.IsAddressInNetmask(device["networkInterfaceIpAddress"].ToString(), device["networkInterfaceNetmask"].ToString(), device["ip"].ToString()))
            {
                // Reached only for non-manual devices whose ip falls outside the local interface's
                // address and mask.
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "NotInSubnetMask"), JalvaViaImage.Error);
                messageBox.ShowDialog();
                Close();
                return;
            }

            // A null transducer means the device name gave no usable system; this path names the
            // device in the dialog and also sets DialogResult to OK before closing.
            msxe = TransducerMSXE.CreateTransducer((string)device["name"], (string)device["ip"]);
            if (msxe == null)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "InvalidSystem") + "(" + (string)device["name"] + ")", JalvaViaImage.Error);
                messageBox.ShowDialog();
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // Read before InitSecondaryStatus and before any run, so every later run sizes its
            // arrays from the same count.
            nbChannel = TransducerMSXE.GetChannelNumber((string)device["name"]);

            InitLanguage();
            // Called once: NewTestClean clears only rows, so the columns added here persist, and a
            // second call would duplicate them.
            InitSecondaryStatus();
        }
        
         /// <summary>
         /// Resets log, primary value and channel rows before a new action; Update repaints each
         /// control at once, because the click handler keeps the UI thread busy until it returns.
         /// </summary>
         private void NewTestClean()
         {
            log_box.Text = "";
            log_box.Update();
             
             short_circuit_primary.Visible = false;
            primary_short_circuit_value.Text = "";
             
             primary_short_circuit_value.Update();
             
            secondary_status.Items.Clear();
             secondary_status.Update();
         }
        /// <summary>
        /// true marks a run as active, disabling both buttons and showing the marquee; false
        /// restores them. Disabling start keeps RunWorkerAsync from being called while the worker
        /// is busy, which BackgroundWorker rejects with an exception.
        /// </summary>
        private void StartOrStop(bool status)
        {
            startButton.Enabled = !status;
            runningProgressBar.Visible = status;
            rearmButton.Enabled = !status;

            startButton.Update();
            runningProgressBar.Update();
            rearmButton.Update();
        }

        /// <summary>
        /// Runs off the UI thread, so it touches no controls and sends everything through
        /// ReportProgress, which needs the designer's WorkerReportsProgress setting. Progress codes
        /// are tags, not percentages: 3 carries a log string, 2 a DiagnosticResult. Each test
        /// returns 1 for pass, 0 for a detected fault and -1 for a lost connection that ends the
        /// run; any other value is logged as an error and the run continues.
        /// </summary>
        private void diagnosticWorker_DoWork(object sender, DoWorkEventArgs e)
        {
			int res = 0;
			DiagnosticResult diagnostic = new DiagnosticResult(nbChannel);
			
			BackgroundWorker worker = sender as BackgroundWorker;
			  
			bool secondary_problem = false;

			worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "TestPrimaryConnectionShortCircuit"));
			// Code 1 logs success and falls through to the secondary tests; an unexpected code is
			// logged and also falls through.
			if((res = msxe.TestPrimaryConnectionShortCircuit()) != 1)
			{
				if(res == 0)
				{
					worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "ShortCircuitDetected"));
					diagnostic.primary_short_circuit = true;
				
					worker.ReportProgress(2, diagnostic);
				
					// A primary short circuit ends the run before any secondary test, so the
					// results table is left empty because no channel was tested.
					return;
				}
				else if (res == -1)
				{
					// Ending here sends no code 2 message, so the primary caption stays hidden and
					// the table empty; only the log tells the user.
					worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "DisconnectedSystem"));
					return;
				}
				else worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Error") + " (" + res + ")");
			}
			else worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Success"));
			
			worker.ReportProgress(3, "------------------------------------------------------------------------------------------------------------------------------"); 

			worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "TestSecondaryConnection")); 
			secondary_problem = false;
			// Every channel is tested even after a fault, and one summary line follows the loop
			// instead of a line per channel. Example: with 4 channels and only index 2 returning
			// 0, secondary_open_line becomes {false, false, true, false} and the log shows
			// OpenLineDetected once.
			for(int i = 0; i < nbChannel; i++)
			{
				// A channel whose test returns a code other than 0, 1 or -1 keeps its flag false,
				// so the table shows it as OK while the log holds the error code.
				if((res = msxe.TestSecondaryConnection((UInt64)i)) != 1)
				{
					if(res == 0)
					{
						secondary_problem = true;
						diagnostic.secondary_open_line[i] = true;
					}
					else if (res == -1)
					{
						worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "DisconnectedSystem"));
						return;
					}
					else worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Error") + " (" + res + ")");
				}
			}
			if(secondary_problem)
				worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "OpenLineDetected"));
			else
				worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Success"));

			worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "TestSecondaryConnectionShortCircuit")); 
			secondary_problem = false;
			// Same pattern as the open-line loop, filling secondary_short_circuit;
			// secondary_problem was reset just above, so this summary reflects only short
			// circuits.
			for(int i = 0; i < nbChannel; i++)
			{
				if((res = msxe.TestSecondaryConnectionShortCircuit((UInt64)i)) != 1)
				{
					if(res == 0)
					{
						secondary_problem = true;
						diagnostic.secondary_short_circuit[i] = true;
					}
					else if (res == -1)
					{
						worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "DisconnectedSystem"));
						return;
					}
					else worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Error") + " (" + res + ")");
				}
					
			}
			if(secondary_problem)
				worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "ShortCircuitDetected"));
			else
				worker.ReportProgress(3, translation.GetTranslatedText(device, lang, "Success"));
			
			// Sent only when every test finished without a disconnect; this is what fills the
			// primary label and the channel rows.
			worker.ReportProgress(2, diagnostic);
        }

        /// <summary>
        /// Runs on the UI thread that started the worker, so controls may be changed here;
        /// e.UserState is cast according to the code.
        /// </summary>
        private void diagnosticWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        	if(e.ProgressPercentage == 2)
        	{
        		DiagnosticResult diagnostic = (DiagnosticResult)e.UserState;
        		
                // Shown only when a result arrives, so a run ended by a disconnect leaves the
                // short-circuit caption hidden.
                short_circuit_primary.Visible = true;

                if (diagnostic.primary_short_circuit)
                {
                    primary_short_circuit_value.ForeColor = System.Drawing.Color.Red;
                    primary_short_circuit_value.Text = translation.GetTranslatedText(device, lang, "ShortCircuitDetected");
                }
                else
                {
                    primary_short_circuit_value.ForeColor = System.Drawing.Color.Green;
                    primary_short_circuit_value.Text = translation.GetTranslatedText(device, lang, "NoShortCircuit");
                }

                if (!diagnostic.primary_short_circuit)
                    UpdateSecondaryStatus(diagnostic);
        	}
        	else if(e.ProgressPercentage == 3)
        	{
        		// Each line is appended with a CRLF so the multiline box shows one message per
        		// line; Update repaints it immediately.
        		log_box.Text += (string)e.UserState + "\r\n";
        		log_box.Update();
        	}
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns by any path, including its early returns, so
        /// the buttons come back after every run.
        /// </summary>
        private void diagnosticWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {          
            StartOrStop(false);
        }

        /// <summary>
        /// Three equal 215-pixel columns in the order channel, short circuit, open load;
        /// UpdateSecondaryStatus builds each row's cells in this same order.
        /// </summary>
        private void InitSecondaryStatus()
        {
        	ColumnHeader header_column = new ColumnHeader();
			ColumnHeader header_short_circuit = new ColumnHeader();
			ColumnHeader header_open_line = new ColumnHeader();

			header_column.Text = translation.GetTranslatedText(device, lang, "channel");
			header_column.Width = 215;
			header_short_circuit.Text = translation.GetTranslatedText(device, lang, "short_circuit");
			header_short_circuit.Width = 215;
			header_open_line.Text = translation.GetTranslatedText(device, lang, "open_load");
			header_open_line.Width = 215;

			secondary_status.Columns.AddRange(new ColumnHeader[] {header_column, header_short_circuit, header_open_line});
        }

        /// <summary>
        /// Adds one row per channel, numbered from 1. A faulty channel gets X in each failing
        /// column and a blank elsewhere, in red; a clean one gets OK in both, in green. Example:
        /// index 2 with only an open line gives the row 3, blank, X in red.
        /// </summary>
        private void UpdateSecondaryStatus(DiagnosticResult diagnostic)
        {
            for (int i = 0; i < nbChannel; i++)
            {
                string OpenLineStr = "";
                string ShortCircuitStr = "";

                if (diagnostic.secondary_open_line[i])
                    OpenLineStr = "X";
                
                if (diagnostic.secondary_short_circuit[i])
                    ShortCircuitStr = "X";
                
                if(diagnostic.secondary_open_line[i] || diagnostic.secondary_short_circuit[i])
                {
                    ListViewItem item = new ListViewItem(new string[] { (i + 1).ToString(),  ShortCircuitStr, OpenLineStr });
                    item.ForeColor = Color.Red;
                    secondary_status.Items.Add(item);
                }
                else
                {
                    ListViewItem item = new ListViewItem(new string[] { (i + 1).ToString(),  "OK", "OK" });
                    item.ForeColor = Color.Green;
                    secondary_status.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Clearing and disabling come before RunWorkerAsync so the new run's messages land in an
        /// empty log and table.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            NewTestClean();

            StartOrStop(true);

            diagnosticWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs the rearm call on the UI thread, so the window does not respond until it returns; 1
        /// means success, and -1 adds a disconnected note to the log.
        /// </summary>
        private void rearmButton_Click(object sender, EventArgs e)
        {
            NewTestClean();

            int res = msxe.RearmPrimary();
            if (res != 1)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "RearmError") + "(" + (string)device["name"] + ")", JalvaViaImage.Error);
                messageBox.ShowDialog();
                // Text is assigned rather than appended, so after NewTestClean emptied it the log
                // holds only this outcome.
                log_box.Text = translation.GetTranslatedText(device, lang, "RearmError") + "(" + (string)device["name"] + ")";
                if (res == -1)
                    log_box.Text += "\r\n" + translation.GetTranslatedText(device, lang, "DisconnectedSystem");
            }
            else
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "RearmSuccess"), JalvaViaImage.Check);
                messageBox.ShowDialog();
                log_box.Text = translation.GetTranslatedText(device, lang, "RearmSuccess");
            }
        }
    }
}
