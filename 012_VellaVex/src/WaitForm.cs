using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// Shown while the slaves are programmed; closed by the owner when the work is done.
    /// </summary>
    public class WaitForm : Form
    {
        private bool closing;

        public WaitForm(Hashtable device, Hashtable lang, Translation translation)
        {
            Label waitLabel = new Label();
            ProgressBar progressBar = new ProgressBar();
            waitLabel.Location = new Point(20, 20);
            waitLabel.Size = new Size(300, 20);
            waitLabel.Text = translation.GetTranslatedText(device, lang, "wait");
            progressBar.Location = new Point(20, 50);
            progressBar.Size = new Size(300, 20);
            progressBar.Style = ProgressBarStyle.Marquee;
            Controls.Add(waitLabel);
            Controls.Add(progressBar);
            ClientSize = new Size(340, 90);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = translation.GetTranslatedText(device, lang, "validate_button");
            FormClosing += delegate(object sender, FormClosingEventArgs e) { e.Cancel = !closing; };
        }

        /// <summary>
        /// Closes the form; the user cannot close it while the work runs.
        /// </summary>
        public void ForceClose()
        {
            closing = true;
            Close();
        }
    }
}
