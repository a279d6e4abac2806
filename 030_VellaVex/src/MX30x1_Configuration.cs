/*
 * Shows sixteen input channels as picture boxes, each with a check box that marks the channel as
 * selected, and keeps that selection, one settings object per channel and one shared refresh
 * settings object. Every designer-wired event handler forwards a fixed channel index to one of a
 * few shared helpers. Those helpers pick a picture from channel_Selection_Status, which only the
 * check box path writes, and look up the control through channels_PictureBox. Clicking a channel,
 * or either button, opens a modal dialog that receives the matching settings object and the
 * current isEnabled flag. enableDisable sets that flag and locks the check boxes, and
 * LanguageSelected relabels the frame and buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VellaVex
{
    public partial class MX30x1_Configuration : UserControl
    {
        #region Variables
        /// <summary>
        /// Null until LanguageSelected is first assigned; after that it always holds "en", "fr" or
        /// "de".
        /// </summary>
        private string current_Language;
        /// <summary>
        /// Sizes all three per-channel arrays, so every index passed by the handlers below (0 to
        /// 15) must stay under it.
        /// </summary>
        private const int CHANNEL_NUMBER = 16;
        /// <summary>
        /// Public, but in this class only activation_CheckBox_StateChanged writes it. The mouse
        /// helpers read it to choose the hover and leave pictures, so setting it from outside
        /// changes neither the check box nor the picture until the pointer next crosses that
        /// channel.
        /// </summary>
        public bool[] channel_Selection_Status;
        /// <summary>
        /// Maps a channel number to its designer picture box, so the shared helpers can reach a
        /// control by index instead of by name.
        /// </summary>
        private PictureBox[] channels_PictureBox;
        
        /// <summary>
        /// One settings object per channel; pictureBox_Click passes the object at the clicked index
        /// to the channel dialog.
        /// </summary>
        public MX30x1_Channel[] channels_Configuration;
        /// <summary>
        /// A single instance handed to both the frequency dialog and the data format dialog, so
        /// both work on the same object.
        /// </summary>
        public MX30x1_Autorefresh autorefresh_Configuration;

        /// <summary>
        /// Starts true and changes only through enableDisable; it is read when each dialog is
        /// built, not stored by this control in any other form.
        /// </summary>
        private bool isEnabled;

        #endregion
        #region Constructors
        /// <summary>
        /// Builds the designer controls, then the per-channel lookup tables, of CHANNEL_NUMBER
        /// slots each.
        /// </summary>
        public MX30x1_Configuration()
        {
            // Must run first: the table entries below copy the ch*_PictureBox fields, which stay
            // null until the designer code creates them.
            InitializeComponent();

            // Every channel starts unselected, which matches the check boxes, since the designer
            // leaves them unchecked.
            this. channel_Selection_Status = new bool[CHANNEL_NUMBER];
            for (int i = 0; i < channel_Selection_Status.Length; i++)
            {
                this.channel_Selection_Status[i] = false;
            }
            // Matches the check boxes, which the designer leaves enabled.
            this.isEnabled = true;
            // Slot i must hold the chi picture box, because the designer adds the controls in a
            // mixed order and this table is the only index-to-control link the helpers use.
            channels_PictureBox = new PictureBox[CHANNEL_NUMBER];
            channels_PictureBox[0] = this.ch0_PictureBox;
            channels_PictureBox[1] = this.ch1_PictureBox;
            channels_PictureBox[2] = this.ch2_PictureBox;
            channels_PictureBox[3] = this.ch3_PictureBox;
            channels_PictureBox[4] = this.ch4_PictureBox;
            channels_PictureBox[5] = this.ch5_PictureBox;
            channels_PictureBox[6] = this.ch6_PictureBox;
            channels_PictureBox[7] = this.ch7_PictureBox;
            channels_PictureBox[8] = this.ch8_PictureBox;
            channels_PictureBox[9] = this.ch9_PictureBox;
            channels_PictureBox[10] = this.ch10_PictureBox;
            channels_PictureBox[11] = this.ch11_PictureBox;
            channels_PictureBox[12] = this.ch12_PictureBox;
            channels_PictureBox[13] = this.ch13_PictureBox;
            channels_PictureBox[14] = this.ch14_PictureBox;
            channels_PictureBox[15] = this.ch15_PictureBox;

            // Each slot gets its own new object, so pictureBox_Click never passes null and no two
            // channels share settings.
            channels_Configuration = new MX30x1_Channel[MX30x1_Configuration.CHANNEL_NUMBER];
            for (int i = 0; i < channels_Configuration.Length; i++)
            {
                channels_Configuration[i] = new MX30x1_Channel();
            }

            // Created once here and then only passed on; the two dialogs receive this same
            // reference.
            autorefresh_Configuration = new MX30x1_Autorefresh();
        }
        #endregion

        /// <summary>
        /// Picks the hover picture from the selection state: Stecker2 for an unselected channel and
        /// Stecker4 for a selected one. pictureBox_MouseLeave undoes it with the matching resting
        /// picture.
        /// </summary>
        private void pictureBox_MouseEnter(int channel_Index)
        {
            if (!this.channel_Selection_Status[channel_Index])
            {
                this.channels_PictureBox[channel_Index].Image = VellaVex.Properties.Resources.Stecker2;
            }
            else
            {
                this.channels_PictureBox[channel_Index].Image = VellaVex.Properties.Resources.Stecker4;
            }
        }
        /// <summary>
        /// Restores the resting picture that activation_CheckBox_StateChanged would set: Stecker1
        /// when unselected, Stecker3 when selected. For example, after channel 3 is ticked, leaving
        /// it shows Stecker3.
        /// </summary>
        private void pictureBox_MouseLeave(int channel_Index)
        {
            if (!this.channel_Selection_Status[channel_Index])
            {
                this.channels_PictureBox[channel_Index].Image = VellaVex.Properties.Resources.Stecker1;
            }
            else
            {
                this.channels_PictureBox[channel_Index].Image = VellaVex.Properties.Resources.Stecker3;
            }
        }
        /// <summary>
        /// Shows Stecker5 whatever the selection state; the picture stays until a later leave event
        /// or a check box change replaces it.
        /// </summary>
        private void pictureBox_MouseDown(int channel_Index)
        {
            this.channels_PictureBox[channel_Index].Image = VellaVex.Properties.Resources.Stecker5;
        }

        /// <summary>
        /// Only CheckState.Checked counts as selected; Unchecked and Indeterminate both clear the
        /// flag. For example, ticking channel 5 sets channel_Selection_Status[5] to true and shows
        /// Stecker3, and hovering it afterwards shows Stecker4. The picture is replaced even if the
        /// pointer is over it at that moment.
        /// </summary>
        private void activation_CheckBox_StateChanged(int channel_Index, CheckState new_State)
        {
            if (new_State == CheckState.Checked)
            {
                this.channel_Selection_Status[channel_Index] = true;

                this.channels_PictureBox[channel_Index].Image = VellaVex.Properties.Resources.Stecker3;
            }
            else
            {
                this.channel_Selection_Status[channel_Index] = false;

                this.channels_PictureBox[channel_Index].Image = VellaVex.Properties.Resources.Stecker1;
            }

        }
        /// <summary>
        /// Opens the channel dialog with the index, the settings object stored at that index and
        /// the current isEnabled value. ShowDialog blocks here until the dialog is closed.
        /// </summary>
        private void pictureBox_Click(int channel_Index)
        {
            MX30x1_Channel_Form mx_ADC_Channel_Form_test = new MX30x1_Channel_Form(channel_Index, this.channels_Configuration[channel_Index], this.isEnabled);
            mx_ADC_Channel_Form_test.ShowDialog();
        }

        #region Activation Check Boxes

        /// <summary>
        /// Each handler in this region passes a hard-coded index together with its own check box's
        /// state. The number and the check box must stay matched, or a tick would mark a different
        /// channel in channel_Selection_Status.
        /// </summary>
        private void ch0_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(0, ch0_Activation_CheckBox.CheckState);
        }
        private void ch1_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(1, ch1_Activation_CheckBox.CheckState);
        }
        private void ch2_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(2, ch2_Activation_CheckBox.CheckState);
        }
        private void ch3_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(3, ch3_Activation_CheckBox.CheckState);
        }
        private void ch4_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(4, ch4_Activation_CheckBox.CheckState);
        }
        private void ch5_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(5, ch5_Activation_CheckBox.CheckState);
        }
        private void ch6_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(6, ch6_Activation_CheckBox.CheckState);
        }
        private void ch7_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(7, ch7_Activation_CheckBox.CheckState);
        }
        private void ch8_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(8, ch8_Activation_CheckBox.CheckState);
        }
        private void ch9_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(9, ch9_Activation_CheckBox.CheckState);
        }
        private void ch10_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(10, ch10_Activation_CheckBox.CheckState);
        }
        private void ch11_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(11, ch11_Activation_CheckBox.CheckState);
        }
        private void ch12_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(12, ch12_Activation_CheckBox.CheckState);
        }
        private void ch13_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(13, ch13_Activation_CheckBox.CheckState);
        }
        private void ch14_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(14, ch14_Activation_CheckBox.CheckState);
        }
        private void ch15_Activation_CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            this.activation_CheckBox_StateChanged(15, ch15_Activation_CheckBox.CheckState);
        }

        #endregion

        #region Picture Boxes

        #region Mouse Enter

        /// <summary>
        /// Each handler in this region forwards only its fixed channel number; the hover picture
        /// then depends on that channel's stored selection.
        /// </summary>
        private void ch0_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(0);
        }
        private void ch1_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(1);
        }
        private void ch2_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(2);
        }
        private void ch3_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(3);
        }
        private void ch4_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(4);
        }
        private void ch5_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(5);
        }
        private void ch6_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(6);
        }
        private void ch7_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(7);
        }
        private void ch8_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(8);
        }
        private void ch9_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(9);
        }
        private void ch10_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(10);
        }
        private void ch11_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(11);
        }
        private void ch12_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(12);
        }
        private void ch13_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(13);
        }
        private void ch14_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(14);
        }
        private void ch15_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_MouseEnter(15);
        }

        #endregion

        #region Mouse Leave

        /// <summary>
        /// The leave handlers follow the same pattern; each number must match the picture box the
        /// designer wired it to, or the wrong control gets repainted.
        /// </summary>
        private void ch0_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(0);
        }
        private void ch1_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(1);
        }
        private void ch2_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(2);
        }
        private void ch3_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(3);
        }
        private void ch4_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(4);
        }
        private void ch5_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(5);
        }
        private void ch6_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(6);
        }
        private void ch7_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(7);
        }
        private void ch8_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(8);
        }
        private void ch9_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(9);
        }
        private void ch10_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(10);
        }
        private void ch11_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(11);
        }
        private void ch12_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(12);
        }
        private void ch13_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(13);
        }
        private void ch14_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(14);
        }
        private void ch15_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_MouseLeave(15);
        }

        #endregion

        #region Mouse Down

        /// <summary>
        /// The mouse button and position in MouseEventArgs are ignored, so any button shows the
        /// pressed picture.
        /// </summary>
        private void ch0_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(0);
        }
        private void ch1_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(1);
        }
        private void ch2_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(2);
        }
        private void ch3_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(3);
        }
        private void ch4_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(4);
        }
        private void ch5_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(5);
        }
        private void ch6_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(6);
        }
        private void ch7_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(7);
        }
        private void ch8_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(8);
        }
        private void ch9_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(9);
        }
        private void ch10_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(10);
        }
        private void ch11_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(11);
        }
        private void ch12_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(12);
        }
        private void ch13_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(13);
        }
        private void ch14_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(14);
        }
        private void ch15_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_MouseDown(15);
        }

        #endregion

        #region Click

        /// <summary>
        /// Each click handler opens the dialog for its own channel; the number picks both the
        /// settings object and the label index passed to the dialog.
        /// </summary>
        private void ch0_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(0);
        }        
        private void ch1_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(1);
        }
        private void ch2_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(2);
        }
        private void ch3_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(3);
        }        
        private void ch4_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(4);
        }
        private void ch5_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(5);
        }
        private void ch6_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(6);
        }
        private void ch7_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(7);
        }        
        private void ch8_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(8);
        }
        private void ch9_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(9);
        }
        private void ch10_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(10);
        }
        private void ch11_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(11);
        }
        private void ch12_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(12);
        }
        private void ch13_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(13);
        }
        private void ch14_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(14);
        }
        private void ch15_PictureBox_Click(object sender, EventArgs e)
        {
            this.pictureBox_Click(15);
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// These attributes group and describe the property in the designer's property grid.
        /// </summary>
        [Category("Configuration")]
        [Description("Language")]

        public string LanguageSelected
        {
            // Returns null until the setter has run; the setter never stores anything other than
            // one of the three supported codes.
            get { return current_Language; }
            set
            {
                // Uses exact, case-sensitive string equality, so "EN", "de-DE" or null all fall
                // back to "en". For example, assigning "fr" keeps "fr", while "FR" becomes "en".
                if (value == "en" || value == "fr"  || value == "de")
                {
                    this.current_Language = value;
                }
                else
                {
                    this.current_Language = "en";
                }

                // Runs after the code has been normalized, so one of the three cases always
                // matches and default is not reached. Until this setter runs, the buttons keep the
                // designer texts "Frequency" and "Data Format".
                switch (this.current_Language)
                {
                    case "en":
                        // The English and French cases set the same frame title; only the button
                        // texts differ between them.
                        this.configuration_GroupBox.Text = "MSX-E30X1 Configuration";
                        this.frequency_Button.Text = "Conversion time";
                        this.data_Format_Button.Text = "Data format";
                        break;
                    
                    case "fr":
                        this.configuration_GroupBox.Text = "MSX-E30X1 Configuration";
                        this.frequency_Button.Text = "Période de conversion";
                        this.data_Format_Button.Text = "Format des données";
                        break;

                    case "de":
                        this.configuration_GroupBox.Text = "MSX-E30X1 Konfiguration";
                        this.frequency_Button.Text = "Konvertierung Zeit";
                        this.data_Format_Button.Text = "Daten Formatierung";
                        break;

                    default:
                        break;
                }
            }            
        }

        /// <summary>
        /// Disables only the sixteen check boxes. The picture boxes and both buttons stay
        /// clickable, and the dialogs they open receive the flag instead, read at the moment each
        /// dialog is built.
        /// </summary>
        public void enableDisable(bool status)
        {
            this.isEnabled = status;

            this.ch0_Activation_CheckBox.Enabled = status;
            this.ch1_Activation_CheckBox.Enabled = status;
            this.ch2_Activation_CheckBox.Enabled = status;
            this.ch3_Activation_CheckBox.Enabled = status;
            this.ch4_Activation_CheckBox.Enabled = status;
            this.ch5_Activation_CheckBox.Enabled = status;
            this.ch6_Activation_CheckBox.Enabled = status;
            this.ch7_Activation_CheckBox.Enabled = status;
            this.ch8_Activation_CheckBox.Enabled = status;
            this.ch9_Activation_CheckBox.Enabled = status;

            this.ch10_Activation_CheckBox.Enabled = status;
            this.ch11_Activation_CheckBox.Enabled = status;
            this.ch12_Activation_CheckBox.Enabled = status;
            this.ch13_Activation_CheckBox.Enabled = status;
            this.ch14_Activation_CheckBox.Enabled = status;
            this.ch15_Activation_CheckBox.Enabled = status;

            // Paints any invalidated areas right away instead of waiting for the next paint cycle,
            // so the enabled state shows before control returns.
            this.Update();
        }

        #endregion

        /// <summary>
        /// The dialog receives the shared refresh settings object and the current isEnabled flag,
        /// and ShowDialog blocks until it closes.
        /// </summary>
        private void frequency_Button_Click(object sender, EventArgs e)
        {
            MX30x1_Frequency_Form mX30x1_Frequency_Form_test = new MX30x1_Frequency_Form(this.autorefresh_Configuration, this.isEnabled);
            mX30x1_Frequency_Form_test.ShowDialog();
        }

        /// <summary>
        /// Receives the same autorefresh_Configuration reference as the frequency dialog, not a
        /// separate object.
        /// </summary>
        private void data_Format_Button_Click(object sender, EventArgs e)
        {
            MX30x1_Data_Format_Form mX30x1_Data_Format_Form_test = new MX30x1_Data_Format_Form(this.autorefresh_Configuration, this.isEnabled);
            mX30x1_Data_Format_Form_test.ShowDialog();
        }
    }
}
