using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VellaVex;
using libCommonFunctions;
using ZedGraph;


namespace VellaVex
{
    public partial class Form1 : Form
    {

        //
        // Attributes
        //
        private Size old_size;
        private Boolean initialized;

        private MSXE_3311 mx3311;                               // Object to manage the acquisition

        private CheckBox[] channels_selection;                  // Checkbox list to select channels
        private TextBox[] channels_sensibility;                 // Sensibility value of each channel
        private TextBox[] channels_offset;                      // Offset values of each channel

        private ZedGraphControl graph_control;                  // Control to draw graph
        private GraphPane graph;                                // Graph

        private string [] channels_x;                           // Name of each channels acquisated
        private double [] value;                                // Values of each channels acquisated
        private int selected_count;                             // Number of channels selected

        double max;                                             // Maximum value to display
		double min;                                             // Minimum value to display
 
        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="ht_device"> Hashtable with keys "ip" </param>
        public Form1(Hashtable ht_device)
        {
            InitializeComponent();

            old_size = this.Size;
            initialized = true;

            // The device address is read from the "ip" entry. The form is created with one
            // MSXE_3311 object, which is reused for every start and stop.
            mx3311 = new MSXE_3311((String)ht_device["ip"]);

            // Construction of channels selection check box array
            channels_selection = new CheckBox[16];
            channels_selection[0] = channel1_choice;
            channels_selection[1] = channel2_choice;
            channels_selection[2] = channel3_choice;
            channels_selection[3] = channel4_choice;
            channels_selection[4] = channel5_choice;
            channels_selection[5] = channel6_choice;
            channels_selection[6] = channel7_choice;
            channels_selection[7] = channel8_choice;
            channels_selection[8] = channel9_choice;
            channels_selection[9] = channel10_choice;
            channels_selection[10] = channel11_choice;
            channels_selection[11] = channel12_choice;
            channels_selection[12] = channel13_choice;
            channels_selection[13] = channel14_choice;
            channels_selection[14] = channel15_choice;
            channels_selection[15] = channel16_choice;

            // Construction of sensibility text box array
            channels_sensibility = new TextBox[16];
            channels_sensibility[0] = this.sensibility1_value;
            channels_sensibility[1] = this.sensibility2_value;
            channels_sensibility[2] = this.sensibility3_value;
            channels_sensibility[3] = this.sensibility4_value;
            channels_sensibility[4] = this.sensibility5_value;
            channels_sensibility[5] = this.sensibility6_value;
            channels_sensibility[6] = this.sensibility7_value;
            channels_sensibility[7] = this.sensibility8_value;
            channels_sensibility[8] = this.sensibility9_value;
            channels_sensibility[9] = this.sensibility10_value;
            channels_sensibility[10] = this.sensibility11_value;
            channels_sensibility[11] = this.sensibility12_value;
            channels_sensibility[12] = this.sensibility13_value;
            channels_sensibility[13] = this.sensibility14_value;
            channels_sensibility[14] = this.sensibility15_value;
            channels_sensibility[15] = this.sensibility16_value;

            // Construction of offset text box array
            channels_offset = new TextBox[16];
            channels_offset[0] = this.offset1_value;
            channels_offset[1] = this.offset2_value;
            channels_offset[2] = this.offset3_value;
            channels_offset[3] = this.offset4_value;
            channels_offset[4] = this.offset5_value;
            channels_offset[5] = this.offset6_value;
            channels_offset[6] = this.offset7_value;
            channels_offset[7] = this.offset8_value;
            channels_offset[8] = this.offset9_value;
            channels_offset[9] = this.offset10_value;
            channels_offset[10] = this.offset11_value;
            channels_offset[11] = this.offset12_value;
            channels_offset[12] = this.offset13_value;
            channels_offset[13] = this.offset14_value;
            channels_offset[14] = this.offset15_value;
            channels_offset[15] = this.offset16_value;

            // The form starts in configuration mode. Only the start button is visible, and the
            // graph panel is hidden as set in the designer.
            stop_button.Visible = false;

            init_graph();
        }

        /// <summary>
        /// Initialisation of the graph
        /// </summary>
        private void init_graph()
        {
            graph_control = new ZedGraphControl();
            graph_control.Location = new Point(5, 30);
            // The chart is inset from the panel and leaves the top 30 pixels for the "Graph" title
            // label.
            graph_control.Width = graph_panel.Size.Width - 10;
            graph_control.Height = graph_panel.Size.Height - 35;

            graph = graph_control.GraphPane;

            graph.Title.Text = "";
            graph.XAxis.MajorTic.IsOpposite = false;
            graph.XAxis.MinorTic.IsOpposite = false;
            graph.YAxis.MajorTic.IsOpposite = false;
            graph.YAxis.MinorTic.IsOpposite = false;

            graph.XAxis.Title.Text = "Channels";
            graph.YAxis.Title.Text = "Force (N)";

            graph_panel.Controls.Add(graph_control);
        }

        /// <summary>
        /// Method used to resize the application page windows
        /// </summary>
        /// <param name="e"> Event associated </param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // modifier le tab de composants
            if (this.Size != old_size && this.initialized == true)
            {
                int diffw, diffh;
                diffw = this.Size.Width - old_size.Width;
                diffh = this.Size.Height - old_size.Height;

                // The resize is skipped if either the configuration panel or the chart would fall
                // below 10 pixels high. In that case old_size is not updated, so the next resize
                // is measured from the last accepted size.
                if (configuration_panel.Height + diffh < 10) return;
                if (graph_control.Height + diffh < 10) return;

                top_panel.Width = top_panel.Width + diffw;
                configuration_panel.Width = configuration_panel.Width + diffw;
                configuration_panel.Height = configuration_panel.Height + diffh;

                graph_panel.Width = graph_panel.Width + diffw;
                graph_panel.Height = graph_panel.Height + diffh;

                graph_control.Width = graph_control.Width + diffw;
                graph_control.Height = graph_control.Height + diffh;

                // The action panel keeps a fixed gap to the bottom edge by moving with the height
                // change, since its height stays fixed.
                action_panel.Top = action_panel.Top + diffh;
                old_size = this.Size;
            }
        }

        
        /// <summary>
        /// Method used when the form is closed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // Autorefresh is stopped only if acquisition is running, so closing the form in
            // configuration mode makes no device call.
            if (mx3311.is_acquisition_started() == true)
                mx3311.stop_autorefresh();

            base.OnClosed(e);
        }

        /// <summary>
        /// Function called when the user decides to start the acquisition
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void start_button_Click(object sender, EventArgs e)
        {
            ulong channel_select = 0;
            this.selected_count = 0;
            int unselected_count = 0;

            double x = 0;
            double y = 0;
            
            // Setting channel configuration
            for (int i = 0; i < 16; i++)
            {
                // If box is checked
                if (channels_selection[i].Checked == true)
                {
                    // Get sensibility value in text box
                    try
                    {
                        x = Convert.ToDouble(this.channels_sensibility[i].Text);
                    }
                    catch (Exception)
                    {
                        JalvaVia amessageBox = new JalvaVia("Error", "Error, sensibility of channel " + (i + 1) + " is incorrect", JalvaViaImage.Error);
                        amessageBox.ShowDialog();
                        return;
                    }

                    // Get offset value in text box
                    try
                    {
                        y = Convert.ToDouble(this.channels_offset[i].Text);
                    }
                    catch (Exception)
                    {
                        JalvaVia amessageBox = new JalvaVia("Error", "Error, offset of channel " + (i + 1) + " is incorrect", JalvaViaImage.Error);
                        amessageBox.ShowDialog();
                        return;
                    }

                    // Only checked channels are configured. A parse error or a nonzero return
                    // aborts before acquisition starts, but channels configured earlier in this
                    // loop keep their new settings.
                    if (mx3311.set_channel_configuration((ulong)i, x, y) != 0)
                    {
                        JalvaVia amessageBox = new JalvaVia("Error", "Error while setting the configuration of the channel", JalvaViaImage.Error);
                        amessageBox.ShowDialog();
                        return;
                    }
                }
            }

            // Get measured channels
            for (int i = 0; i < 16; i++)
            {
                // If box is checked
                if (channels_selection[i].Checked == true)
                {
                    // Selected count
                    selected_count++;

                    // Builds the acquisition mask with bit i set for channel i+1. For example,
                    // channels 1, 3 and 16 give 1 + 4 + 32768 = 32773. The same checkbox order
                    // must be kept in the graph loop below, so that bar positions line up with the
                    // module's values.
                    channel_select += (ulong)(Math.Pow(2, i));
                }
            }


            // If there is no selected channels, ERROR
            if (channel_select == 0)
            {
                JalvaVia amessageBox = new JalvaVia("Error", "Please choose at least one channel", JalvaViaImage.Error);
                amessageBox.ShowDialog();
                return;

            }

            // Start autorefresh acquisition
            if (mx3311.start_autorefresh(channel_select, (ulong)100, (ulong)1) != 0)
            {
                JalvaVia amessageBox = new JalvaVia("Error", "Error while starting autorefresh acquisition", JalvaViaImage.Error);
                amessageBox.ShowDialog();
                return;
            }

            
            // Initialisation of variables
            channels_x = new String[selected_count];
            value = new double[selected_count];
            

            // Initialisation of variables containing values and channel used
            for (int i = 0; i < 16; i++)
            {
                // This must use the same checkbox test and order as the mask loop, so that label k
                // names the k-th acquired channel. The counter here counts selected channels
                // despite its name.
                if (channels_selection[i].Checked == true)
                {
                    channels_x[unselected_count] = "CH " + (i + 1);
                    value[unselected_count] = 0;
                    unselected_count++;
                }
            }
                        

            // Creation of a bar graph with one bar for each check box selected
            graph.CurveList.Clear();
            // Adds an initial all-zero bar for the selected channels, so the axis has labels and a
            // scale before the first tick replaces it.
            BarItem bar = graph.AddBar("Values", null, value, Color.Green);
            
            // Showing ticks for each check box selected
            graph.XAxis.Scale.TextLabels = channels_x;
            // A text axis places bar i under label i, which is the "CH n" name built above.
            graph.XAxis.Type = AxisType.Text;
            graph_control.AxisChange();

            // Putting the chart above the panel (in order to be visible)
            graph_control.BringToFront();

            // Changing the image of the start button
            start_stop_image.BackgroundImage = VellaVex.Properties.Resources.stop_enable;

            start_button.Visible = false;
            stop_button.Visible = true;
            configuration_panel.Visible = false;
            graph_panel.Visible = true;

            update_timer.Enabled = true;
            update_timer.Start();
        }

        /// <summary>
        /// Function called when the user decides to stop the acquisition
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stop_button_Click(object sender, EventArgs e)
        {
            // Stop autorefresh acquisition
            if (mx3311.stop_autorefresh() != 0)
            {
                JalvaVia amessageBox = new JalvaVia("Error", "Error while stopping autorefresh", JalvaViaImage.Error);
                amessageBox.ShowDialog();
            }

            // Changing the image of start/stop button
            start_stop_image.BackgroundImage = VellaVex.Properties.Resources.start_enable;

            // Changing visibility
            start_button.Visible = true;
            stop_button.Visible = false;
            configuration_panel.Visible = true;
            graph_panel.Visible = false;

            // Stopping the timer prevents further reads after autorefresh has ended. The user
            // interface returns to configuration mode even when stop_autorefresh reports an error.
            update_timer.Stop();

            // Resetting the extremes lets the next acquisition start its scale from zero, instead
            // of inheriting the previous run's range.
            min = 0;
            max = 0;
        }

        /// <summary>
        /// Function called when to refresh autorefresh acquisition
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void update_timer_Tick(object sender, EventArgs e)
        {
            PointPairList pos = new PointPairList();

            GraphPane gp = graph_control.GraphPane;

            ulong acq_count = 0;
            ulong lost_values = 0;
            ulong overruns = 0;

            // The bar is rebuilt from scratch on every tick, so clearing here keeps exactly one
            // curve on the pane.
            graph_control.GraphPane.CurveList.Clear();

            // Get autorefresh values
            if (mx3311.get_autorefresh_values(out lost_values, out acq_count, out overruns, out value) != 0)
            {
                Console.WriteLine("Error while getting autofresh values");
                return;
            }

            // Verify if each value is higher than precedent one
            for (int i = 0; i < selected_count; i++)
            {
                // The bar at index i shows the i-th returned value. This holds only while the
                // module returns the selected channels in ascending channel order, matching
                // channels_x.
                pos.Add(i, value[i]);

                // The vertical scale only ever widens during an acquisition. A new peak raises
                // Scale.Max and a new trough lowers Scale.Min, and neither shrinks back until stop
                // resets min and max to zero.
                if (value[i] > max)
                {
                    max = value[i];
                    gp.YAxis.Scale.Max = max;
                    gp.AxisChange();
                }

                // Since min starts at 0, the lower bound stays at zero until a negative value
                // arrives. Likewise the upper bound stays at zero until a positive value arrives.
                if (value[i] < min)
                {
                    min = value[i];
                    gp.YAxis.Scale.Min = min;
                    gp.AxisChange();
                }
            }

            gp.XAxis.Scale.TextLabels = channels_x;
            gp.AddBar("", pos, Color.Green);

            graph_control.Refresh();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < channels_sensibility.Length; i++)
            {
                // The default sensitivity is 1 and the default offset is 0. These are the values
                // used for any channel the user leaves unedited.
                this.channels_sensibility[i].Text = "1";
            }

            for (int i = 0; i < channels_offset.Length; i++)
            {
                this.channels_offset[i].Text = "0";
            }
        }

    }
}
