using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// Lists the selected transducers whose voltage, impedance or frequency differ from the first
    /// one selected: transducers of one selection must agree on these.
    /// </summary>
    public class Error_form : Form
    {
        private ListView errorListView = new ListView();

        public Error_form(Hashtable device, Hashtable lang)
        {
            Translation translation = new Translation();
            Label explanation = new Label { Dock = DockStyle.Top, Height = 40, Text = translation.GetTranslatedText(device, lang, "TransducerMismatch") };
            errorListView.Dock = DockStyle.Fill;
            errorListView.View = View.Details;
            foreach (string column in new[] { "name_title", "veff_title", "impedance_title", "frequency_title" })
            {
                errorListView.Columns.Add(translation.GetTranslatedText(device, lang, column), 100);
            }
            Controls.Add(errorListView);
            Controls.Add(explanation);
            ClientSize = new Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            Text = translation.GetTranslatedText(device, lang, "error");
        }

        /// <summary>Shows the first count transducers of the arrays.</summary>
        public void Initialise_form(int count, string[] names, double[] veff, ulong[] impedance, ulong[] frequency)
        {
            errorListView.Items.Clear();
            for (int i = 0; i < count; i++)
            {
                errorListView.Items.Add(new ListViewItem(new[] { names[i], veff[i].ToString(), impedance[i].ToString(), frequency[i].ToString() }));
            }
        }
    }
}
