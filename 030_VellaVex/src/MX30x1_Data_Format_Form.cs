/*
 * Dialog that sets the data format of the auto-refresh settings it is given. It opens with the
 * current format checked and writes the choice back only on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VellaVex
{
    /// <summary>
    /// Chooses whether the values come as volts (analog) or as raw digital values; locked while an
    /// acquisition runs.
    /// </summary>
    internal class MX30x1_Data_Format_Form : Form
    {
        private MX30x1_Autorefresh autorefresh;
        private RadioButton analog_RadioButton = new RadioButton { Text = "Analog (V)", Location = new Point(12, 12), AutoSize = true };
        private RadioButton digital_RadioButton = new RadioButton { Text = "Digital", Location = new Point(12, 36), AutoSize = true };
        private Button ok_Button = new Button { Text = "OK", Location = new Point(12, 66) };
        private Button cancel_Button = new Button { Text = "Cancel", Location = new Point(92, 66) };

        public MX30x1_Data_Format_Form(MX30x1_Autorefresh autorefresh_Param, bool enableDisable)
        {
            autorefresh = autorefresh_Param;
            Text = "Data format";
            ClientSize = new Size(180, 100);
            analog_RadioButton.Checked = autorefresh.data_Format == MX30x1_Autorefresh.DataFormat.ANALOG;
            // Any format other than ANALOG shows as Digital.
            digital_RadioButton.Checked = !analog_RadioButton.Checked;
            Controls.AddRange(new Control[] { analog_RadioButton, digital_RadioButton, ok_Button, cancel_Button });
            // With enableDisable false, the choices and OK are disabled, so the dialog can only
            // show the format and be closed with Cancel, which writes nothing.
            analog_RadioButton.Enabled = digital_RadioButton.Enabled = ok_Button.Enabled = enableDisable;
            ok_Button.Click += delegate
            {
                autorefresh.data_Format = analog_RadioButton.Checked ? MX30x1_Autorefresh.DataFormat.ANALOG : MX30x1_Autorefresh.DataFormat.DIGITAL;
                Close();
            };
            cancel_Button.Click += delegate { Close(); };
        }
    }
}
