/*
 * Talks to a device's web service to write analog output channels and show what they currently
 * hold. Load reads the channel count, fills the channel list and starts a worker that polls the
 * selected channel's value every 200 ms and hands it to the UI thread. Moving the requested slider
 * writes that value to the selected channel, using the code for the chosen trigger source.
 * Changing the channel sets waitUpdate and locks the slider and list until the next poll, so the
 * requested slider starts from the channel's real value. Any failed call shows an error dialog and
 * closes the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Translation helper and the language table loaded from the device hashtable; they supply
        /// all label texts and error titles.
        /// </summary>
        private Translation translation;
        private Hashtable lang;
        /// <summary>
        /// Hashtable passed in by the caller; its "ip" entry is used to build the service URL in
        /// Form1_Load.
        /// </summary>
        private Hashtable device;

        /// <summary>
        /// Web-service client, null until Form1_Load; the event handlers return early while it is
        /// null.
        /// </summary>
        private MSXExxxxWeb.MSXExxxx sys;

        /// <summary>
        /// Stays -1 until Form1_Load reads the channel count from the device.
        /// </summary>
        private int anaOutCount;
        /// <summary>
        /// Bound as the channel list's DataSource with entries "0" to count-1, so SelectedIndex is
        /// also the channel number.
        /// </summary>
        private List<String> availableChannels;

        /// <summary>
        /// Stays -1 until a channel is selected; while it is negative, slider moves write nothing.
        /// </summary>
        private int currentSelectedIndex = -1;
        /// <summary>
        /// Set by a channel change and cleared by the next polled value; guarded together with the
        /// enabled state of the slider and channel list by synchLock.
        /// </summary>
        bool waitUpdate;
        Object synchLock = new Object();

        /// <summary>
        /// InitializeComponent must run first, because InitLanguages overwrites the Text of the
        /// controls it creates.
        /// </summary>
        public Form1(Hashtable device)
        {
            InitializeComponent();

            this.device = device;
            translation = new Translation();
            lang = translation.LoadLanguages(device);
            InitLanguages();
            
            sys = null;
            anaOutCount = -1;
            availableChannels = new List<string>();
            currentSelectedIndex = -1;
        }

        /// <summary>
        /// Replaces the designer texts with translated ones; the requested and current rows share
        /// the "digitalValue" and "analogValue" keys.
        /// </summary>
        private void InitLanguages()
        {
            this.Text                              = translation.GetTranslatedText(device, lang, "title");

            this.explanationLabel.Text             = translation.GetTranslatedText(device, lang, "explain");
            this.numberOutputAvailableExplainLabel.Text = translation.GetTranslatedText(device, lang, "numberoutputavailable");
            this.channelIndexLabel.Text            = translation.GetTranslatedText(device, lang, "channelIndex");
            this.requestedValueLabel.Text          = translation.GetTranslatedText(device, lang, "requestedValue");
            this.requestedDigitalValueExplanationLabel.Text = translation.GetTranslatedText(device, lang, "digitalValue");
            this.requestedAnalogValueExplanationLabel.Text  = translation.GetTranslatedText(device, lang, "analogValue");
            this.currentDigitalValueExplanationLabel.Text   = translation.GetTranslatedText(device, lang, "digitalValue");
            this.currentAnalogValueExplanationLabel.Text    = translation.GetTranslatedText(device, lang, "analogValue");
            this.currentValueTitleLabel.Text       = translation.GetTranslatedText(device, lang, "currentValueTitle");

            this.triggerSourceLabel.Text           = translation.GetTranslatedText(device, lang, "triggerSource");
            this.triggerOutputsButton.Text         = translation.GetTranslatedText(device, lang, "triggerOutputs");
            this.triggerOutputsHelpLabel.Text      = translation.GetTranslatedText(device, lang, "triggerOutputsHelp");
}

        /// <summary>
        /// Only connects to the device, so all device calls, including the one behind the first
        /// channel selection, start after the form is shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            UInt64 retanaOutCount = 0;
            sys = new MSXExxxxWeb.MSXExxxx();
            // Service address built from the device's ip entry and port 5555; each call gives up
            // after 2000 ms.
            sys.Url = "http://" + device["ip"] + ":5555";
            sys.Timeout = 2000;

            controlPanel.Enabled = false;

            MSXExxxxWeb.DefaultResponse dr;

            // Retrieve number of analog outputs 
            try
            {
                // A call counts as failed when either iReturnValue or syserrno is nonzero, the
                // same rule used by every later call.
                dr = sys.AnalogOutputGetNumberOfChannels(0, out retanaOutCount);
                if (dr.iReturnValue != 0 || dr.syserrno != 0)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputGetNumberOfChannels. iReturnValue : " + dr.iReturnValue + " syserrno : " + dr.syserrno, JalvaViaImage.Error).ShowDialog();
                    this.Close();
                    return;
                }
                // Example: 4 channels gives a list of "0", "1", "2", "3"; 0 channels leaves the
                // list empty.
                anaOutCount = (int)retanaOutCount;
                this.anaOutCountLabel.Text = anaOutCount.ToString();
            }
            catch (Exception exc)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputGetNumberOfChannels exception : " + exc.Message, JalvaViaImage.Error).ShowDialog();
                this.Close();
                return;
            }

            // Fill available channels
            availableChannels.Clear();
            for (int i = 0; i < anaOutCount; i++)
            {
                availableChannels.Add(i.ToString());
            }
            channelIndexComboBox.DataSource = availableChannels;

            // The panel is enabled only after the count is read, so its controls cannot act on the
            // device before then.
            controlPanel.Enabled = true;

            // Init trigger source combo box
            this.triggerSourceComboBox.SelectedIndex = 0;

            // Launch periodic status update
            this.updateBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Ignores changes with no selection or before the client exists; otherwise it records the
        /// channel and waits for the poller to refresh the requested value.
        /// </summary>
        private void channelIndexComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (channelIndexComboBox.SelectedIndex < 0)
            {
                return;
            }
            if (sys == null)
            {
                return;
            }


            this.currentSelectedIndex = this.channelIndexComboBox.SelectedIndex;

            // Disabling the slider and list here stops writes to the new channel until
            // ProgressChanged has copied its real value into the slider.
            lock (synchLock)
            {
                waitUpdate = true;
                valueTrackBar.Enabled = false;
                channelIndexComboBox.Enabled = false;
            }
        }

        private string GetDigitalValue(UInt64 value)
        {
            return value.ToString();
        }

        /// <summary>
        /// Example: 0 gives "-10.000 V", 32767 gives "0.000 V", 65535 gives (32768 × 10 / 32767) =
        /// "10.000 V"; the decimal separator follows the current culture.
        /// </summary>
        private string GetAnalogValue(UInt64 value)
        {
            // 0 = -10,0V
            // 32767 = 0V
            // 65535 = +10,0V
            
            return ((((double)value) - (double)32767.0) * (double)10.0 / (double)32767.0).ToString("F3") + " V";
        }

        /// <summary>
        /// Writes the slider position straight to the device on each scroll step; the requested
        /// labels change only after the write succeeds.
        /// </summary>
        private void valueTrackBar_Scroll(object sender, EventArgs e)
        {
            UInt64 value = (UInt64)valueTrackBar.Value;
            int trigger = 0;

            // Maps the list position to the trigger code: positions 0 to 2 keep their number and
            // "Software" (3) sends 4; with no selection, trigger stays 0.
            switch (triggerSourceComboBox.SelectedIndex)
            {
                case 0:
                    trigger = 0; break;
                case 1:
                    trigger = 1; break;
                case 2:
                    trigger = 2; break;
                case 3:
                    trigger = 4; break;
            }

            if (currentSelectedIndex < 0)
            {
                return;
            }
            if (sys == null)
            {
                return;
            }
            if (trigger < 0)
            {
                return;
            }


            // Send request to module
            try
            {
                int retval = 0;
                int syserrno = 0;

                // Sends the selected channel, the trigger code and the value; the other constant
                // arguments are the same on every write.
                retval = sys.AnalogOutputWrite1Value((UInt64)currentSelectedIndex, 0, 1, (UInt64)trigger, 3, 1, value, 0, 0, 0, out syserrno);
                if (retval != 0 || syserrno != 0)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputWrite1Value. retval : " + retval + " syserrno : " + syserrno, JalvaViaImage.Error).ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch (Exception exc)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputWrite1Value exception : " + exc.Message, JalvaViaImage.Error).ShowDialog();
                this.Close();
                return;
            }

            this.requestedDigitalValueLabel.Text = GetDigitalValue(value);
            this.requestedAnalogValueLabel.Text = GetAnalogValue(value);
        }

        /// <summary>
        /// Sends a single trigger call to the device; the help label explains it matters only with
        /// the software trigger source.
        /// </summary>
        private void triggerOutputsButton_Click(object sender, EventArgs e)
        {
            if (sys == null)
            {
                return;
            }

            try
            {
                int syserrno = 0;
                int retval = 0;

                retval = sys.AnalogOutputTriggerOutputs(0, out syserrno);
                if (retval != 0 || syserrno != 0)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputTriggerOutputs. retval : " + retval + " syserrno : " + syserrno, JalvaViaImage.Error).ShowDialog();
                    this.Close();
                    return;
                }
            }
            catch (Exception exc)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputTriggerOutputs exception : " + exc.Message, JalvaViaImage.Error).ShowDialog();
                this.Close();
                return;
            }

        }

        /// <summary>
        /// Runs on the worker thread, so it reports values through ReportProgress instead of
        /// touching controls; its error dialogs are also shown from this thread.
        /// </summary>
        private void updateBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            // Polls every 200 ms until a call fails or the form is disposed (the host disposes it once
            // closed); the break ends DoWork, and RunWorkerCompleted then closes the form.
            // currentSelectedIndex is read here without the lock.
            while (!IsDisposed)
            {
                try
                {
                    UInt64 retvalue = 0;
                    MSXExxxxWeb.DefaultResponse dr = null;
                    dr = sys.AnalogOutputGetChannelValue((UInt64)currentSelectedIndex, 0, out retvalue);
                    if (dr.iReturnValue != 0 || dr.syserrno != 0)
                    {
                        new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputGetChannelValue. iReturnValue : " + dr.iReturnValue + " syserrno : " + dr.syserrno, JalvaViaImage.Error).ShowDialog();
                        break;
                    }

                    // The value travels boxed in UserState and is unboxed as UInt64 by
                    // ProgressChanged; the progress number 1 is not read.
                    worker.ReportProgress(1, retvalue);
                }
                catch (Exception exc)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "AnalogOutputGetChannelValue Exception : " + exc.Message, JalvaViaImage.Error).ShowDialog();
                    break;
                }


                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Runs on the UI thread and always updates the current-value slider and labels; the cast
        /// to int fits the sliders' range of 0 to 65535.
        /// </summary>
        private void updateBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            UInt64 value = (UInt64)e.UserState;
            
            this.realValueTrackBar.Value = (int)value;
            this.currentDigitalValueLabel.Text = GetDigitalValue(value);
            this.currentAnalogValueLabel.Text = GetAnalogValue(value);

            lock (synchLock)
            {
                // Happens only on the first poll after a channel change; it loads the requested
                // slider with the channel's value and then enables the controls again.
                if (waitUpdate)
                {
                    this.valueTrackBar.Value = (int)value;
                    this.requestedDigitalValueLabel.Text = GetDigitalValue(value);
                    this.requestedAnalogValueLabel.Text = GetAnalogValue(value);

                    valueTrackBar.Enabled = true;
                    channelIndexComboBox.Enabled = true;
                    waitUpdate = false;
                }
            }
        }

        /// <summary>
        /// Runs after polling stops, whether from an error or from the form being disposed, so a
        /// failed poll also closes the window.
        /// </summary>
        private void updateBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
        }
    }
}
