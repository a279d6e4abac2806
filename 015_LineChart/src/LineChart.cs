/*
 * Wraps a ZedGraph control as a scrolling line chart with several channels. AddChannel adds a
 * Channel, a curve and a context-menu item together, so position i in channels, menuItems and
 * GraphPane.CurveList always refers to the same channel, and later lookups rely on that shared
 * position. AddData finds a channel by its Index and appends a point to that curve's bounded
 * buffer. It then either redraws at once or sets dataChanged, so that displayTimer redraws on its
 * next tick. The context menu lets the user hide channels, which clears their points, or show them
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace LineChart
{
    public class LineChart : ZedGraphControl
    {
        /// <summary>
        /// Parallel to menuItems and GraphPane.CurveList: entry i of each list describes the same
        /// channel.
        /// </summary>
        protected List<Channel> channels;
        /// <summary>
        /// Set by AddData when timer redraws are in use; the tick redraws only while it is set,
        /// then clears it.
        /// </summary>
        protected bool dataChanged;
        protected List<ToolStripMenuItem> menuItems;
        protected ToolStripMenuItem displayAllMenu;
        protected ToolStripMenuItem hideAllMenu;
        private IContainer components;
        protected Timer displayTimer;

        /// <summary>
        /// Redraw interval in milliseconds; zero switches from redrawing on timer ticks to
        /// redrawing on every AddData call.
        /// </summary>
        public int UpdatePeriod {
            get { return displayTimer.Interval; }
            set {
                if (value == 0) {
                    useTimer = false;
                    displayTimer.Stop();
                } else {
                    useTimer = true;
                    displayTimer.Interval = value;
                    // A hidden control does not start the timer here; LineChart_VisibleChanged
                    // starts it once the control is shown.
                    if (this.Visible)
                        displayTimer.Start();
                }
            }
        }

        protected bool useTimer = true;

        public LineChart()
        {
            InitializeComponent();
            this.channels = new List<Channel>();
            displayTimer.Interval = 100;
            this.useTimer = true;
            this.dataChanged = false;
            menuItems = new List<ToolStripMenuItem>();
            displayAllMenu = new ToolStripMenuItem();
            displayAllMenu.Tag = "display-all";
            displayAllMenu.Name = "display-all";
            displayAllMenu.Text = "Display all channels";
            displayAllMenu.Click += this.displayAllMenu_Click;
            hideAllMenu = new ToolStripMenuItem();
            hideAllMenu.Tag = "hide-all";
            hideAllMenu.Name = "hide-all";
            hideAllMenu.Text = "Hide all channels";
            hideAllMenu.Click += this.hideAllMenu_Click;
            // ZedGraph raises this while building the right-click menu, so the channel items are
            // appended each time the menu opens.
            this.ContextMenuBuilder += this.LineChart_ContextMenuBuilder;
        }

        void hideAllMenu_Click(object sender, EventArgs e)
        {
            // Clearing each curve's points removes hidden data from the plot, and UpdateChart then
            // repaints the emptied curves.
            for (int index = 0; index < menuItems.Count; ++index)
            {
                channels[index].Displayed = false;
                menuItems[index].Checked = false;
                GraphPane.CurveList[channels[index].Label].Clear();
            }
            UpdateChart();
        }

        void displayAllMenu_Click(object sender, EventArgs e)
        {
            // Only the flags and checkmarks change here; points cleared when hiding are not
            // restored, so curves refill from later AddData calls.
            for (int index = 0; index < menuItems.Count; ++index)
            {
                channels[index].Displayed = true;
                menuItems[index].Checked = true;
            }
        }

        void LineChart_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ContextMenuObjectState objState)
        {
            menuStrip.Items.Add(displayAllMenu);
            menuStrip.Items.Add(hideAllMenu);
            for (int index = 0; index < menuItems.Count; ++index)
            {
                menuStrip.Items.Add(menuItems[index]);
            }
        }

        /// <summary>
        /// Resets all three parallel lists together, so the next AddChannel starts again at
        /// position zero.
        /// </summary>
        public void ClearChannels()
        {
            channels.Clear();
            channels = new List<Channel>();
            GraphPane.CurveList.Clear();
            menuItems.Clear();
        }

        /// <summary>
        /// Returns -1 and changes nothing when a channel with the same Index already exists;
        /// otherwise it returns 0 after adding the curve and menu item.
        /// </summary>
        public int AddChannel(Channel channel)
        {
            PointPairList list = null;
            LineItem result = null;
            int nextFoundInChannelList = 0;
            for (nextFoundInChannelList = 0; nextFoundInChannelList < channels.Count; ++nextFoundInChannelList)
            {
                if (channels[nextFoundInChannelList].Index == channel.Index)
                {
                    return -1;
                }
            }
            channels.Add(channel);
            list = new PointPairList();
            result = GraphPane.AddCurve(channel.Label, list, channel.Color);
            // A symbol size of zero draws the curve as a plain line without point markers.
            result.Symbol.Size = 0.00f;
            ToolStripMenuItem tmpMenu = new ToolStripMenuItem();
            tmpMenu.Name = channel.Label;
            tmpMenu.Tag = channel.Label;
            tmpMenu.Text = channel.Label;
            tmpMenu.Checked = true;
            tmpMenu.Click += this.channelMenuItemClick;
            menuItems.Add(tmpMenu);
            AxisChange();
            Invalidate();
            return 0;
        }

        /// <summary>
        /// The sender's position in menuItems gives the channel and curve at that same position;
        /// hiding a channel also clears its curve's points.
        /// </summary>
        private void channelMenuItemClick(object sender, EventArgs e)
        {
            for (int i = 0; i < menuItems.Count; ++i)
            {
                if (sender == menuItems[i])
                {
                    channels[i].Displayed = !channels[i].Displayed;
                    menuItems[i].Checked = channels[i].Displayed;
                    if (channels[i].Displayed == false)
                    {
                        GraphPane.CurveList[channels[i].Label].Clear();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Looks up the channel by its Index, not by its position, and adds nothing for an unknown
        /// index. This version appends points even while the channel is hidden.
        /// </summary>
        public void AddData(int channelIndex, double x, double value)
        {
            for (int idx = 0; idx < channels.Count; ++idx)
            {
                if (channels[idx].Index == channelIndex)
                {
                    IPointListEdit data = GraphPane.CurveList[idx].Points as IPointListEdit;
                    if (data == null) break;

                    // Keeps the buffer bounded: with BufferSize 100, the 101st sample first drops
                    // the oldest point, leaving 100.
                    if (data.Count == channels[idx].BufferSize)
                        data.RemoveAt(0);

                    data.Add(x, value);

                    // Without the timer, every sample repaints at once; with it, many samples
                    // between ticks cost a single repaint.
                    if (!useTimer)
                        UpdateChart();
                    else
                        dataChanged = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Exceptions from axis rescaling or repainting are swallowed, so a failed redraw never
        /// reaches callers such as AddData or the menu handlers.
        /// </summary>
        protected void UpdateChart()
        {
            try
            {
                AxisChange();
                Refresh();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With the default 100 ms interval, fifty samples arriving within one interval produce one
        /// redraw.
        /// </summary>
        private void displayTimer_Tick(object sender, EventArgs e)
        {
            if (dataChanged)
            {
                UpdateChart();
                dataChanged = false;
            }
        }

        private void LineChart_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            if (useTimer)
                displayTimer.Start();
        }

        public void ClearValues()
        {
            for (int i = 0; i < channels.Count; ++i)
            {
                // Relies on curve i belonging to channel i; it empties every curve but keeps the
                // channels and menu items.
                IPointListEdit data = GraphPane.CurveList[i].Points as IPointListEdit;
                data.Clear();
            }
            UpdateChart();
        }

        /// <summary>
        /// components is the container displayTimer was created in, so disposing it also disposes
        /// the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.displayTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // displayTimer
            // 
            this.displayTimer.Tick += new System.EventHandler(this.displayTimer_Tick);
            // 
            // LineChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LineChart";
            this.VisibleChanged += new System.EventHandler(this.LineChart_VisibleChanged);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Chart whose x axis shows clock time; its AddData overloads take the timestamp either from
    /// DateTime.Now or from the caller.
    /// </summary>
    public class LineChartTime : LineChart
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turns the timer on with a 100 ms period; setting UpdatePeriod also marks timer redraws
        /// as in use.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // displayTimer
            // 
            this.displayTimer.Enabled = true;
            this.displayTimer.Interval = 100;
            // 
            // LineChartTime
            //    
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LineChartTime";
            this.UpdatePeriod = 100;
            this.ResumeLayout(false);
        }

        public LineChartTime()
        {
            InitializeComponent();

            // The date axis reads x values as XDate day numbers, and format "T" is the long time
            // pattern, so labels show hours, minutes and seconds.
            this.GraphPane.XAxis.Type = AxisType.Date;
            this.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Hour;
            this.GraphPane.XAxis.Scale.Format = "T";
        }

        public void AddData(int channelIndex, double value)
        {
            for (int idx = 0; idx < channels.Count; ++idx)
            {
                if (channels[idx].Index == channelIndex)
                {
                    // Unlike the base AddData, samples for a hidden channel are dropped, so a
                    // hidden curve stays empty until it is shown again.
                    if (channels[idx].Displayed == false) return;
                    IPointListEdit data = GraphPane.CurveList[idx].Points as IPointListEdit;
                    if (data == null) break;

                    if (data.Count == channels[idx].BufferSize)
                        data.RemoveAt(0);

                    // Stamps the sample with the local time at the moment of the call.
                    data.Add(new XDate(DateTime.Now), value);

                    if (!useTimer)
                        UpdateChart();
                    else
                        dataChanged = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Same as the overload above, except the caller supplies the timestamp instead of the
        /// current time.
        /// </summary>
        public void AddData(int channelIndex, double value, XDate date)
        {
            for (int idx = 0; idx < channels.Count; ++idx)
            {
                if (channels[idx].Index == channelIndex)
                {
                    if (channels[idx].Displayed == false) return;
                    IPointListEdit data = GraphPane.CurveList[idx].Points as IPointListEdit;
                    if (data == null) break;

                    if (data.Count == channels[idx].BufferSize)
                        data.RemoveAt(0);

                    data.Add(date, value);

                    if (!useTimer)
                        UpdateChart();
                    else
                        dataChanged = true;
                    break;
                }
            }
        }
    }
}
