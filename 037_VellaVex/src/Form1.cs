/*
 * Drives a firmware update of a PCI3701 board from a dialog. The constructor loads translated
 * texts, and Form1_Load opens the board and checks its channel count, serial and load-logic ID
 * before it shows the current firmware version; a failed check logs an error and ends the dialog
 * with DialogResult.Yes. Choosing an .rbf file enables Update, which starts UpdateFirmware on a
 * worker thread that runs erase, write, verify and reset in that order, polling the board's busy
 * status after each command. The worker changes controls only through the Set* helpers, which
 * marshal onto the UI thread. FormClosing reads exceptionOccured and updateFirmwareThread to
 * decide whether the window may close.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PCI3701_NET;
using libCommonFunctions;
using VellaVex.Properties;

namespace VellaVex
{
	public partial class Form1
	{
		/// <summary>
		/// Holds the lookup used for every label and message; each GetTranslatedText call passes
		/// both device and lang.
		/// </summary>
		private Translation translation = new Translation ();
		private PCI3701 pci3701;
		private String selectedFirmwareFile;
		/// <summary>
		/// Set by AbortFirmwareUpdate and by the incompatible-board path in Form1_Load; once true,
		/// FormClosing stops refusing to close while the update thread runs.
		/// </summary>
		private Boolean exceptionOccured;
		private Logger logger;
		private Thread updateFirmwareThread;
		private Hashtable lang;
		/// <summary>
		/// Supplied by the caller; this code reads its "board_index" and "serial" keys.
		/// </summary>
		private Hashtable device;

		public Form1 (Hashtable device)
		{
			InitializeComponent ();
			this.device = device;
			selectedFirmwareFile = string.Empty;
			// Must be loaded before InitLanguages, since every lookup there passes lang.
			lang = translation.LoadLanguages (this.device);
			logger = Logger.Instance;
			InitLanguages ();
		}

		private void InitLanguages ()
		{
				this.Text = translation.GetTranslatedText (device, lang, "title");
				l_explain.Text = translation.GetTranslatedText (device, lang, "l_explain");

				currentFwVersionLabel.Text = translation.GetTranslatedText (device, lang, "currentFirmwareVersion");
				currentFwVersionTextBox.Text = "";
				selectedFileLabel.Text = translation.GetTranslatedText (device, lang, "FileSelected");
				updateButton.Text = translation.GetTranslatedText (device, lang, "Update");

				eraseLabel.Text = translation.GetTranslatedText (device, lang, "Erase");
				writeLabel.Text = translation.GetTranslatedText (device, lang, "Write");
				verifyLabel.Text = translation.GetTranslatedText (device, lang, "Verify");
				
		}

		private void Form1_Load (object sender, EventArgs e)
		{
			// If the "board_index" key is missing, board 0 is opened.
			pci3701 =
	PCI3701.OpenBoard (device ["board_index"] != null ? Convert.ToInt32 (device ["board_index"]) : 0);
			if (pci3701 == null) {
				logger.AddLog (translation.GetTranslatedText (device, lang, "OpenDriverFailed"), string.Empty,
					       LoggerLog.LogType.error);
				Close ();
				return;
			}

			byte transChannels;
			// The firmware is accepted only if three things hold: the channel query returns 0, the
			// board has at least 8 channels, and the serial sorts at or after the fixed threshold
			// under String.CompareTo, which compares by the current culture.
			if (pci3701.GetNumberOfTransducerChannels (out transChannels) == 0 && transChannels >= 8
			    && device ["serial"].ToString ().CompareTo ("A-D 323967") >= 0) {
				uint id;
				// The read must return status 0 and exactly the same ID constant that
				// UpdateFirmware waits for after its reset.
				if (pci3701.LoadLogicRead (out id) == 0 && id == 0x41646469) {
					uint fwRevision;
					pci3701.GetFirmwareVersion (out fwRevision);
					// The version word packs four 7-bit characters, highest first: shift 3 takes
					// bits 21–27, and so on down to bits 0–6. For example,
					// (0x31<<21)|(0x2E<<14)|(0x30<<7)|0x35 appends '1', '.', '0', '5' to give
					// "1.05".
					for (Int32 shift = 3; shift >= 0; shift--) {
						currentFwVersionTextBox.Text += (char)((fwRevision >> (shift * 7)) & 0x7F);
					}
					// Returning here skips the incompatible-firmware path below.
					return;
				}
			}
			logger.AddLog (translation.GetTranslatedText (device, lang, "IncompatibleFirmware"), string.Empty,
				       LoggerLog.LogType.error);
			new JalvaVia (translation.GetTranslatedText (device, lang, "title"),
					    translation.GetTranslatedText (device, lang, "IncompatibleFirmware"),
					    JalvaViaImage.Error).ShowDialog ();
			Console.WriteLine ("UpdateFirmware. Incompatible Firmware.");
			exceptionOccured = true;
			// Setting DialogResult on a modal form closes it. Yes marks failure and abort, while
			// OK is set only after a full update.
			DialogResult = DialogResult.Yes;
		}

		private void Form1_FormClosing (object sender, FormClosingEventArgs e)
		{
			// Closing is refused while the update thread is alive, unless an abort has already set
			// exceptionOccured or the update thread itself closes the window at its end.
			if (updateFirmwareThread != null && updateFirmwareThread != Thread.CurrentThread
			    && updateFirmwareThread.ThreadState != System.Threading.ThreadState.Stopped && !exceptionOccured) {
				e.Cancel = true;
				var message = translation.GetTranslatedText (device, lang, "CanNotBreak");
				// Adds a line break right after the first period. If the text has no period,
				// IndexOf returns -1 and the break goes at the very start.
				message = message.Insert (message.IndexOf (".") + 1, "\n");
				new JalvaVia (translation.GetTranslatedText (device, lang, "title"), message,
						    JalvaViaImage.Error).ShowDialog ();
			}
		}

		private void selectFileButton_Click (object sender, EventArgs e)
		{
			var openFileDialog = new OpenFileDialog ();
			// The filter string takes the form "description|*.rbf", so the dialog lists only .rbf
			// files.
			openFileDialog.Filter =
				translation.GetTranslatedText (device, lang, "Filtre") + "|*.rbf";
			// Update is enabled only after a non-empty file name is chosen. Cancelling leaves the
			// earlier selection and the button state as they were.
			if (openFileDialog.ShowDialog () == DialogResult.OK && openFileDialog.FileName != null
			    && openFileDialog.FileName != string.Empty) {
				selectedFirmwareFile = openFileDialog.FileName;
				updateButton.Enabled = true;
				selectedFileTextBox.Text = selectedFirmwareFile;
			}
		}

		private void updateButton_Click (object sender, EventArgs e)
		{
			// Both buttons are disabled before the thread starts, so a second click cannot start a
			// second update.
			updateButton.Enabled = false;
			selectFileButton.Enabled = false;
			updateFirmwareThread = new Thread (UpdateFirmware);
			updateFirmwareThread.Start ();
		}

		/// <summary>
		/// Each delegate matches one Set* helper, so that helper can pass itself to Invoke.
		/// </summary>
		private delegate void SetProgressBarMaxValueCallBack (ProgressBar selectedProgressBar, Int32 maxValue);

		private delegate void IncrementProgressBarValueCallBack (ProgressBar selectedProgressBar, Int32 value);
		
		private delegate void SetProgressBarValueCallBack (ProgressBar selectedProgressBar, Int32 value);

		private delegate void SetControlVisibleCallBack (Control selectedControl, Boolean visible);

		private delegate void SetLabelForeColorCallBack (System.Windows.Forms.Label selectedLabel, Color color);

		private delegate void SetPictureBoxImageCallBack (PictureBox selectedPictureBox, Image image);

		private void UpdateFirmware ()
		{
			BinaryReader binaryReader = null;
			try {
				// The file is opened before any board command is sent, so a file that cannot be
				// opened aborts the update before anything is erased.
				binaryReader =
					new BinaryReader (new FileStream (selectedFirmwareFile, FileMode.Open, FileAccess.Read));
			} catch (Exception ex) {
				logger.AddLog (translation.GetTranslatedText (device, lang, "OpenFirmwareFailed"), ex.Message,
					       LoggerLog.LogType.error);
				new JalvaVia (translation.GetTranslatedText (device, lang, "title"),
						    translation.GetTranslatedText (device, lang, "OpenFirmwareFailed"),
						    JalvaViaImage.Error).ShowDialog ();
				Console.WriteLine ("UpdateFirmware. Error while reading firmware file : " + ex.Message);
				AbortFirmwareUpdate ();
				return;
			}

			//ERASE
			SetLabelForeColor (eraseLabel, Color.Black);
			SetControlVisible (eraseProgressBar, true);
			
			// Every command is followed by the same wait: the loop continues while the status call
			// returns 0 and busy is nonzero, so a failing status call also ends it.
			// Thread.Sleep(0) only yields the rest of the time slice.
			pci3701.LoadLogicCommand (3);
			Byte busy;
			do {
				Thread.Sleep (0);
			} while (pci3701.GetLoadLogicStatus (out busy) == 0 && busy != 0);
			
			// The erase bar is a Marquee with no steps. A value of 100 equals the default Maximum,
			// so SetProgressBarValue switches the bar to Continuous and shows it full.
			SetProgressBarValue (eraseProgressBar, 100);
			SetControlVisible (eraseImage, true);
			
			//WRITE
			SetLabelForeColor (writeLabel, Color.Black);
			SetControlVisible (writeProgressBar, true);
			
			// The maximum is set to the file length in bytes, so one increment per written byte
			// fills the bar exactly.
			SetProgressBarMaxValue (writeProgressBar, (Int32)binaryReader.BaseStream.Length);
			
			pci3701.LoadLogicCommand (5);

			do {
				Thread.Sleep (0);
			} while (pci3701.GetLoadLogicStatus (out busy) == 0 && busy != 0);

			try {
				long fileTemp;
				// Counts down from the file length, sending one byte per LoadLogicWrite and
				// waiting for busy after each byte. A short read throws EndOfStreamException,
				// which lands in the catch block.
				for (fileTemp = binaryReader.BaseStream.Length; fileTemp > 0; fileTemp--) {
					pci3701.LoadLogicWrite (binaryReader.ReadByte ());
					do {
						Thread.Sleep (0);
					} while (pci3701.GetLoadLogicStatus (out busy) == 0 && busy != 0);
					IncrementProgressBarValue (writeProgressBar, 1);
				}
			} catch (Exception exception) {
				logger.AddLog (translation.GetTranslatedText (device, lang, "UploadFirmwareFailed"),
					       exception.Message, LoggerLog.LogType.error);
				new JalvaVia (translation.GetTranslatedText (device, lang, "title"),
						    translation.GetTranslatedText (device, lang, "UploadFirmwareFailed"),
						    JalvaViaImage.Error).ShowDialog ();
				Console.WriteLine ("UpdateFirmware. Error while writing firmware : " + exception.Message);
				// The write icon is switched from Ok to No before it is shown, so the failed step
				// is marked.
				SetPictureBoxImage (writeImage, Resources.No_enable);
				SetControlVisible (writeImage, true);
				AbortFirmwareUpdate ();
				return;
			} 

			pci3701.LoadLogicCommand (1);
			do {
				Thread.Sleep (0);
			} while (pci3701.GetLoadLogicStatus (out busy) == 0 && busy != 0);
			SetControlVisible (writeImage, true);
						
			//Verify
			SetLabelForeColor (verifyLabel, Color.Black);
			SetControlVisible (verifyProgressBar, true);

			// Rewinds the stream so the verify pass compares the board against the file from its
			// first byte.
			binaryReader.BaseStream.Seek (0, SeekOrigin.Begin);

			SetProgressBarMaxValue (verifyProgressBar, (Int32)binaryReader.BaseStream.Length);

			pci3701.LoadLogicCommand (9);
			do {
				Thread.Sleep (0);
			} while (pci3701.GetLoadLogicStatus (out busy) == 0 && busy != 0);

			try {
				long fileTemp;
				for (fileTemp = binaryReader.BaseStream.Length; fileTemp > 0; fileTemp--) {
					uint firmware;
					pci3701.LoadLogicRead (out firmware);

					// Only the low byte of each 32-bit read is compared. A mismatch throws, which
					// reports InternalError and marks the verify icon with No.
					if (((Byte)firmware) != binaryReader.ReadByte ())
						throw new Exception ("Verify failed!");
					do {
						Thread.Sleep (0);
					} while (pci3701.GetLoadLogicStatus (out busy) == 0 && busy != 0);
					IncrementProgressBarValue (verifyProgressBar, 1);
				}
				binaryReader.Close ();
			} catch (Exception exception) {
				logger.AddLog (translation.GetTranslatedText (device, lang, "InternalError"),
					       exception.Message, LoggerLog.LogType.error);
				new JalvaVia (translation.GetTranslatedText (device, lang, "title"),
						    translation.GetTranslatedText (device, lang, "InternalError"),
						    JalvaViaImage.Error).ShowDialog ();
				Console.WriteLine ("UpdateFirmware. Error while reading firmware : " + exception.Message);
				SetPictureBoxImage (verifyImage, Resources.No_enable);
				SetControlVisible (verifyImage, true);
				AbortFirmwareUpdate ();
				return;
			}
		
			pci3701.LoadLogicCommand (1);
			do {
				Thread.Sleep (0);
			} while (pci3701.GetLoadLogicStatus (out busy) == 0 && busy != 0);

			//RESET
			pci3701.LoadLogicCommand (0x21);
			// After the reset command, this waits 300 ms and then polls up to 5000 times at 1 ms
			// for the board ID. The steps after the loop run however the loop ends.
			Thread.Sleep (300);
			uint board_id;
			for (var i = 0; i < 5000; i++) {
				if (pci3701.LoadLogicRead (out board_id) == 0 && board_id == 0x41646469)
					break;
				Thread.Sleep (1);
			}
			SetControlVisible (verifyImage, true);
			logger.AddLog (translation.GetTranslatedText (device, lang, "FirmwareUpdate"), selectedFirmwareFile,
				       LoggerLog.LogType.info);
			new JalvaVia (translation.GetTranslatedText (device, lang, "title"),
					    translation.GetTranslatedText (device, lang, "FirmwareUpdate"),
					    JalvaViaImage.Information).ShowDialog ();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Sends command 0 to the board and sets exceptionOccured, so FormClosing lets the form
		/// close even though the update thread is still alive; DialogResult.Yes then reports the
		/// failure.
		/// </summary>
		private void AbortFirmwareUpdate ()
		{
			pci3701.LoadLogicCommand (0);
			exceptionOccured = true;
			DialogResult = DialogResult.Yes;
		}

		private void SetProgressBarMaxValue (ProgressBar selectedProgressBar, int maxValue)
		{
			// On the worker thread InvokeRequired is true, and Invoke blocks until the UI thread
			// reruns this method with the same arguments, where the else branch applies.
			if (selectedProgressBar.InvokeRequired) {
				var c = new SetProgressBarMaxValueCallBack (SetProgressBarMaxValue);
				Invoke (c, new object[] {
					selectedProgressBar,
					maxValue
				});
			} else {
				selectedProgressBar.Maximum = maxValue;
			}
		}

		private void IncrementProgressBarValue (ProgressBar selectedProgressBar, int value)
		{
			if (selectedProgressBar.InvokeRequired) {
				var c = new IncrementProgressBarValueCallBack (IncrementProgressBarValue);
				Invoke (c, new object[] {
					selectedProgressBar,
					value
				});
			} else {
				// Adds to the current value rather than replacing it. The write and verify loops
				// add exactly as many steps as the maximum set from the file length.
				selectedProgressBar.Value += value;
			}
		}
		
		private void SetProgressBarValue (ProgressBar selectedProgressBar, int value)
		{
			if (selectedProgressBar.InvokeRequired) {
				var c = new SetProgressBarValueCallBack (SetProgressBarValue);
				Invoke (c, new object[] {
					selectedProgressBar,
					value
				});
			} else {
				selectedProgressBar.Value = value;
				// The bar switches to Continuous only when it is a Marquee and its value has
				// reached the maximum.
				if (selectedProgressBar.Value == selectedProgressBar.Maximum && selectedProgressBar.Style == ProgressBarStyle.Marquee)
					selectedProgressBar.Style = ProgressBarStyle.Continuous;
			}
		}

		private void SetControlVisible (Control selectedControl, bool visible)
		{
			if (selectedControl.InvokeRequired) {
				var c = new SetControlVisibleCallBack (SetControlVisible);
				Invoke (c, new object[] {
					selectedControl,
					visible
				});
			} else {
				selectedControl.Visible = visible;
			}
		}

		private void SetLabelForeColor (Label selectedLabel, Color color)
		{
			if (selectedLabel.InvokeRequired) {
				var c = new SetLabelForeColorCallBack (SetLabelForeColor);
				Invoke (c, new object[] {
					selectedLabel,
					color
				});
			} else {
				selectedLabel.ForeColor = color;
			}
		}

		private void SetPictureBoxImage (PictureBox selectedPictureBox, Image image)
		{
			if (selectedPictureBox.InvokeRequired) {
				var c = new SetPictureBoxImageCallBack (SetPictureBoxImage);
				Invoke (c, new object[] {
					selectedPictureBox,
					image
				});
			} else {
				selectedPictureBox.Image = image;
			}
		}
	}
}
