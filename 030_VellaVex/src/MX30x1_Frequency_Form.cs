/*
 * Dialog that edits the conversion time and its unit in the auto-refresh settings it is given. It
 * fills its fields from those settings and writes both back only when OK finds a valid time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VellaVex
{
    /// <summary>
    /// Edits the conversion time of the auto-refresh and its unit; locked while an acquisition runs.
    /// </summary>
    internal class MX30x1_Frequency_Form : Form
    {
        private MX30x1_Autorefresh autorefresh;
        private TextBox conversion_Time_TextBox = new TextBox { Location = new Point(12, 12), Width = 80 };
        private ComboBox conversion_Time_Unit_ComboBox = new ComboBox { Location = new Point(100, 12), Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
        private Button ok_Button = new Button { Text = "OK", Location = new Point(12, 44) };
        private Button cancel_Button = new Button { Text = "Cancel", Location = new Point(92, 44) };

        public MX30x1_Frequency_Form(MX30x1_Autorefresh autorefresh_Param, bool enableDisable)
        {
            autorefresh = autorefresh_Param;
            Text = "Conversion time";
            ClientSize = new Size(180, 80);
            // The items follow the numbering of ConversionTimeUnit. The unit is cast to an index
            // here and the index back to the unit on OK, so this order must match the enum.
            conversion_Time_Unit_ComboBox.Items.AddRange(new object[] { "µs", "ms", "s" });
            conversion_Time_TextBox.Text = autorefresh.conversion_Time.ToString();
            conversion_Time_Unit_ComboBox.SelectedIndex = (int)autorefresh.conversion_Time_Unit;
            Controls.AddRange(new Control[] { conversion_Time_TextBox, conversion_Time_Unit_ComboBox, ok_Button, cancel_Button });
            // With enableDisable false, the fields and OK are disabled; Cancel stays usable and
            // writes nothing.
            conversion_Time_TextBox.Enabled = conversion_Time_Unit_ComboBox.Enabled = ok_Button.Enabled = enableDisable;
            ok_Button.Click += ok_Button_Click;
            cancel_Button.Click += delegate { Close(); };
        }

        /// <summary>Takes a whole number of at least 1; anything else keeps the dialog open.</summary>
        private void ok_Button_Click(object sender, EventArgs e)
        {
            int time;
            // For example, "250" is taken, while "0", "-3", "2.5" or an empty box turn the box red
            // and change nothing.
            if (!int.TryParse(conversion_Time_TextBox.Text, out time) || time < 1)
            {
                conversion_Time_TextBox.BackColor = Color.Red;
                return;
            }
            autorefresh.conversion_Time = time;
            autorefresh.conversion_Time_Unit = (MX30x1_Autorefresh.ConversionTimeUnit)conversion_Time_Unit_ComboBox.SelectedIndex;
            Close();
        }
    }
}
