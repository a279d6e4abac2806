/*
 * Lets the user view and edit one analog channel's polarity and range. The constructor fills both
 * combo boxes from the passed MX30x1_Channel, and OK writes the selections back into that same
 * object, so the caller sees the change; Cancel closes without writing anything. Changing polarity
 * relabels the range entries while keeping the selected range index.
 */
using System;
using System.Windows.Forms;

namespace VellaVex
{
    internal partial class MX30x1_Channel_Form : Form
    {
        /// <summary>
        /// Shared with the caller; OK changes it in place.
        /// </summary>
        public MX30x1_Channel channel;

        public MX30x1_Channel_Form(int channel_Index, MX30x1_Channel channel_Param, bool enableDisable)
        {
            InitializeComponent();

            this.Text = "Channel " + channel_Index.ToString() + " configuration";

            // Setting polarity first fires the relabel handler while the range box has no
            // selection, so range index 0 has to be set afterwards.
            this.polarity_ComboBox.SelectedIndex = 0;
            this.gain_ComboBox.SelectedIndex = 0;

            channel = channel_Param;

            InitializeComponentValue();


            // When false, the settings are read-only and neither OK nor Cancel can be clicked.
            this.polarity_ComboBox.Enabled = enableDisable;
            this.gain_ComboBox.Enabled = enableDisable;
            this.ok_Button.Enabled = enableDisable;
            this.cancel_Button.Enabled = enableDisable;
        }

        /// <summary>
        /// Index 0 in each box stands for BIPOLAR and V10; any other value maps to index 1.
        /// </summary>
        private void InitializeComponentValue()
        {
            if (channel.polarity == MX30x1_Channel.Polarity.BIPOLAR)
            {
                polarity_ComboBox.SelectedIndex = 0;
            }
            else
            {
                polarity_ComboBox.SelectedIndex = 1;
            }

            if (channel.gain == MX30x1_Channel.Gain.V10)
            {
                gain_ComboBox.SelectedIndex = 0;
            }
            else
            {
                gain_ComboBox.SelectedIndex = 1;
            }
        }

        private void ok_Button_Click(object sender, EventArgs e)
        {
            if (this.polarity_ComboBox.SelectedIndex == 0)
            {
                channel.polarity = MX30x1_Channel.Polarity.BIPOLAR;
            }
            else
            {
                channel.polarity = MX30x1_Channel.Polarity.UNIPOLAR;
            }

            if (this.gain_ComboBox.SelectedIndex == 0)
            {
                channel.gain = MX30x1_Channel.Gain.V10;
            }
            else
            {
                channel.gain = MX30x1_Channel.Gain.V5;
            }

            Close();
        }

        private void cancel_Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void polarity_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved before Clear, which drops the selection, and restored afterwards, so a chosen
            // ±5V entry at index 1 becomes 0V -> 5V at index 1.
            int gain = gain_ComboBox.SelectedIndex;
            if (polarity_ComboBox.SelectedIndex == 0)
            {
                this.gain_ComboBox.Items.Clear();
                this.gain_ComboBox.Items.Add("-10V -> +10V");
                this.gain_ComboBox.Items.Add("-5V -> +5V");
            }
            else if (polarity_ComboBox.SelectedIndex == 1)
            {
                this.gain_ComboBox.Items.Clear();
                this.gain_ComboBox.Items.Add("0V -> 10V");
                this.gain_ComboBox.Items.Add("0V -> 5V");
            }
            gain_ComboBox.SelectedIndex = gain;
        }
    }
}
