/*
 * Shows a borderless window with an animated marquee bar and a text label while some other task
 * runs. Showing the form raises the work counter and starts a background worker that ticks every
 * 50 ms. Each tick advances the marquee on the UI thread. StopProgress requests cancellation and
 * lowers the counter, and the worker then ends, which closes the form. SetText can change the
 * label at any point.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace libCommonFunctions
{
    public class ProgressBarForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ProgressBarEx blueProgressBar;
        private System.Windows.Forms.Label infoLabel;
        private System.ComponentModel.BackgroundWorker BackWorker;

        /// <summary>
        /// Text information displayed in the progress bar
        /// </summary>
        private string information;

        /// <summary>
		/// Indicate if the task has finished or not
		/// </summary>
		private int work;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.infoLabel = new System.Windows.Forms.Label();
            this.blueProgressBar = new libCommonFunctions.ProgressBarEx();
            this.BackWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.BackColor = System.Drawing.Color.Transparent;
            this.infoLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.infoLabel.ForeColor = System.Drawing.Color.White;
            this.infoLabel.Location = new System.Drawing.Point(70, 213);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(264, 24);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = "Scan in progress";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // blueProgressBar
            // 
            this.blueProgressBar.BackgroundDrawMethod = libCommonFunctions.ProgressBarEx.DrawMethod.Tile;
            this.blueProgressBar.BackgroundLeadingSize = 0;
            this.blueProgressBar.BackgroundPicture = global::libCommonFunctions.Properties.Resources.progress_background;
            this.blueProgressBar.BackgroundTrailingSize = 0;
            this.blueProgressBar.ForegroundDrawMethod = libCommonFunctions.ProgressBarEx.DrawMethod.Tile;
            this.blueProgressBar.ForegroundLeadingSize = 0;
            this.blueProgressBar.ForegroundPicture = global::libCommonFunctions.Properties.Resources.progress_foreground;
            this.blueProgressBar.ForegroundTrailingSize = 0;
            this.blueProgressBar.Location = new System.Drawing.Point(70, 240);
            this.blueProgressBar.Marquee = libCommonFunctions.ProgressBarEx.MarqueeStyle.TileWrap;
            this.blueProgressBar.MarqueeWidth = 10;
            this.blueProgressBar.Maximum = 100;
            this.blueProgressBar.Minimum = 0;
            this.blueProgressBar.Name = "blueProgressBar";
            this.blueProgressBar.OverlayDrawMethod = libCommonFunctions.ProgressBarEx.DrawMethod.Stretch;
            this.blueProgressBar.OverlayLeadingSize = 4;
            this.blueProgressBar.OverlayPicture = global::libCommonFunctions.Properties.Resources.progress_overlay;
            this.blueProgressBar.OverlayTrailingSize = 4;
            this.blueProgressBar.Size = new System.Drawing.Size(264, 24);
            this.blueProgressBar.TabIndex = 0;
            this.blueProgressBar.Type = libCommonFunctions.ProgressBarEx.BarType.Marquee;
            this.blueProgressBar.Value = 0;
            // 
            // BackWorker
            // 
            this.BackWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
            this.BackWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
            this.BackWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            // 
            // ProgressBarForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.BackgroundImage = global::libCommonFunctions.Properties.Resources.Scan_windows;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(400, 308);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.blueProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProgressBarForm";
            this.Shown += new System.EventHandler(this.ProgressBarForm_Shown);
            this.ResumeLayout(false);

        }
        #endregion

        public ProgressBarForm(string _information)
        {
            InitializeComponent();

            // Counts active runs: the Shown handler raises it to 1, and StopProgress lowers it, so
            // the worker loop ends once it is back at 0.
            work = 0;

            information = _information;

            // ReportProgress and CancelAsync throw InvalidOperationException unless these two
            // flags are true.
            BackWorker.WorkerReportsProgress = true;
            BackWorker.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Stop the progress bar work
        /// </summary>
        public void StopProgress()
        {
            try
            {
                BackWorker.CancelAsync();
                // The counter is lowered only if CancelAsync did not throw, since a throw skips to
                // the catch.
                work--;
            }
            catch (Exception exc)
            {
                Console.WriteLine(@"ProgressBarForm. Error while canceling BackWorker : " + exc.Message);
            }
        }

        /// <summary>
        /// Set the text displayed on the screen
        /// </summary>
        /// <param name="_information">Text to be displayed</param>
        public void SetText(string _information)
        {
            // The text is also stored in the field because the Shown handler copies it to the
            // label, so text set before the form appears is still shown.
            information = _information;
            infoLabel.Text = information;
        }

        /// <summary>
        /// Work done in the background
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            while (true)
            {
                // Either a counter at 0 or below or a pending cancellation ends the loop, and both
                // end it as cancelled.
                if (work <= 0)
                {
                    e.Cancel = true;
                    return;
                }
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }

                // We let continue the work
                try
                {
                    Thread.Sleep(50);
                    // The value 0 is only a tick: the ProgressChanged handler ignores it and just
                    // advances the marquee.
                    worker.ReportProgress(0);
                }
                catch (Exception exc)
                {
                    Console.WriteLine(@"ProgressBarForm. Error in the work function of the background worker : " + exc.Message);
                }
             }
        }

        /// <summary>
        /// This event is called by the background worker to notify that there are changes in the progress bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            // Each tick moves the marquee one step, and Update forces an immediate repaint.
            blueProgressBar.MarqueeUpdate();

            this.Update();
        }

        /// <summary>
        /// This event is sent by the background worker when the work is done
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs once DoWork returns, for either stop reason, so the form closes itself when
                // stopped.
                Close();
            }
            catch (Exception exc)
            {
                Console.WriteLine(@"ProgressBarForm. Error while closing the form : " + exc.Message);
            }
        }

        private void ProgressBarForm_Shown(object sender, EventArgs e)
        {
            Visible = true;
            // The label is centred horizontally: a 400-wide form and a 264-wide label give Left =
            // (400 - 264) / 2 = 68.
            infoLabel.Text = information;
            // We center the label
            infoLabel.Left = (Width - infoLabel.Width) / 2;
            infoLabel.Update();

            try
            {
                // The counter is raised before starting, so if RunWorkerAsync throws because the
                // worker is already busy, the count stays raised.
                work++;
                BackWorker.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                Console.WriteLine(@"ProgressBarForm. Error while starting the background worker : " + exc.Message);
            }
        }
    }
}
