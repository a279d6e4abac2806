/*
 * Main monitoring window that links the user to the shared Model singleton and shows the data the
 * Model sends back. On load it checks the device hashtable and the subnet, hands the translation
 * data, device and IP to the Model, and closes the window if Model.Initialise returns nonzero. A
 * state event of 1 rebuilds the value list, the XY curves and the bar chart from the selected
 * channels, then sets chartInitialised. Data events are throttled to one per 40 ms and update the
 * list row, curve and bar at each position i from values[i]. The Start, Stop and Configuration
 * buttons call into the Model, and the button states follow the state events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using libCommonFunctions;

using ZedGraph;

using VellaVex.DataClient;

namespace VellaVex
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Keys read here are name, ip, manual, networkInterfaceNetmask and
        /// networkInterfaceIpAddress; the same table is passed to every translation lookup and to
        /// the Model.
        /// </summary>
        private Hashtable device;
        Translation translation;

		private Hashtable lang;
		private Logger logger;

        /// <summary>
        /// Palette of 11 colors; curve i uses colors[i % 11], so the 12th selected channel (i = 11)
        /// wraps back to Black.
        /// </summary>
        private static Color[] colors = { Color.Black, Color.Blue, Color.Red, Color.Green, Color.Yellow, Color.Gray, Color.Pink, Color.Magenta, Color.Maroon, Color.Violet, Color.Turquoise };

        /// <summary>
        /// True only between a state event of 1 and the next state event of any other value; data
        /// events outside that window are dropped, because the update methods index curves and rows
        /// by position.
        /// </summary>
        bool chartInitialised;
        DateTime lastUpdate;
        /// <summary>
        /// With 40 ms between redraws, the window redraws at most about 25 times a second, however
        /// often data arrives.
        /// </summary>
        double minUpdatePeriod;

        #region constructor / destructor

        public Form1(Hashtable device)
        {
            InitializeComponent();

            this.device = device;

            chartInitialised = false;
            lastUpdate = DateTime.Now;
            minUpdatePeriod = 40; //Time in ms

            translation = new Translation();
            // The languages must be loaded before InitLanguages and InitialiseChart, since both
            // look up their texts in lang.
            lang = translation.LoadLanguages(device);
            logger = Logger.Instance;

            InitLanguages();
            InitialiseChart();

            // These handlers go to the shared Model singleton; OnFormClosed removes them.
            Model.Instance.AcquisitionStateChanged += Instance_AcquisitionStateChanged;
            Model.Instance.DataReceived += Instance_DataReceived;
        }

        /// <summary>
        /// Closing while acquiring stops the acquisition; the Model outlives the window, so its
        /// handlers go with the window.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // stopButton is enabled only after a state event of 1, so here it stands for
            // "acquiring". After Stop has been clicked it is already disabled, and closing does
            // not stop a second time.
            if (stopButton.Enabled)
                Model.Instance.StopAcquisition();
            Model.Instance.AcquisitionStateChanged -= Instance_AcquisitionStateChanged;
            Model.Instance.DataReceived -= Instance_DataReceived;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Fill the elements text property with text found in langage files
        /// </summary>
        private void InitLanguages()
        {
            this.Text = translation.GetTranslatedText(device, lang, "title");
            explanationLabel.Text = translation.GetTranslatedText(device, lang, "explanation");

            xyTabPage.Text = translation.GetTranslatedText(device, lang, "xyView");
            balkTabPage.Text = translation.GetTranslatedText(device, lang, "balkView");

            startButton.Text = translation.GetTranslatedText(device, lang, "start");
            stopButton.Text = translation.GetTranslatedText(device, lang, "stop");
            configurationButton.Text = translation.GetTranslatedText(device, lang, "configuration");

            valueListView.Columns[0].Text = translation.GetTranslatedText(device, lang, "channel");
            valueListView.Columns[1].Text = translation.GetTranslatedText(device, lang, "value");
        }

        #endregion

        #region various updating functions

        /// <summary>
        /// Runs on the UI thread. When called from another thread, Invoke re-enters this method on
        /// the UI thread, and the caller waits until it has finished.
        /// </summary>
        private void UpdateListViewValues(List<ChannelValue> values)
        {
            //Make sure this is safe to call this method
            if (InvokeRequired)
            {
                // Schedule this task to the message queue and return
                // https://stackoverflow.com/questions/6183660
                MethodInvoker action = () => UpdateListViewValues(values);
                Invoke(action);
                return;
            }

            // Row i was created for the i-th selected channel in the state handler, and this is
            // the same order DataConverter uses, so values[i] lands on its own channel.
            for (int i = 0; i < values.Count; i++)
            {
                valueListView.Items[i].SubItems[1].Text = values[i].ToString();
            }
        }

        private void UpdateXYChart(List<ChannelValue> values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                // Curve i is the RollingPointPairList created for selected channel i. It holds at
                // most numberOfPoints entries (500 by default), and each new point pushes out the
                // oldest.
                IPointListEdit list = xyZedGraphControl.GraphPane.CurveList[i].Points as IPointListEdit;
                // The X value is the current time as an XDate, which suits the Date-type X axis
                // set up in InitialiseChart.
                list.Add(new XDate(DateTime.Now), values[i].ToDouble());
            }
            try
            {
                // AxisChange rescales the axes to the new data, and Invalidate schedules the
                // repaint.
                xyZedGraphControl.AxisChange();
                xyZedGraphControl.Invalidate();
            }
            catch (Exception) { }
        }

        private void UpdateBalkChart(List<ChannelValue> values)
        {
            // The bar chart has a single curve whose point i is the bar for selected channel i.
            // Only Y changes here; X and the color index in Z stay as InitialiseBarChart set them.
            IPointListEdit points = balkZedGraphControl.GraphPane.CurveList[0].Points as IPointListEdit;
            for (int i = 0; i < values.Count; i++)
            {
                points[i].Y = values[i].ToDouble();
            }
            try
            {
                balkZedGraphControl.AxisChange();
                balkZedGraphControl.Invalidate();
            }
            catch (Exception) { }
        }

        #endregion

        #region event handling from model

        private void Instance_DataReceived(Object sender, List<ChannelValue> values)
        {
            if (!chartInitialised)
            {
                return;
            }

            // Example: events at 0, 10, 20, 30 and 40 ms. The event at 0 is drawn, the ones at 10
            // to 30 are skipped because each is less than 40 ms after it, and the one at 40 is
            // drawn.
            if ((DateTime.Now - lastUpdate).TotalMilliseconds < minUpdatePeriod)
            {
                return;
            }
            // lastUpdate moves only when a redraw happens, so skipped events do not push the next
            // redraw further back.
            lastUpdate = DateTime.Now;

            UpdateListViewValues(values);
            UpdateXYChart(values);
            UpdateBalkChart(values);
        }

        /// <summary>
        /// A state of 1 means acquiring and 0 means idle; any other value disables all three
        /// buttons and clears chartInitialised.
        /// </summary>
        private void Instance_AcquisitionStateChanged(Object sender, int acquisitionState)
        {
            stopButton.Enabled = (acquisitionState == 1);
            startButton.Enabled = (acquisitionState == 0);
            configurationButton.Enabled = (acquisitionState == 0);
            if(acquisitionState == 1)
            {
                // The rows are rebuilt with the channel's index in the channels list as the label.
                // The value column stays empty until the first drawn data event.
                valueListView.Items.Clear();
                ulong[] list = Model.Instance.AcquisitionConfiguration.SelectedChannelsList;
                for (int i = 0; i < list.Length; i++)
                {
                    ListViewItem item = new ListViewItem(new string[] { list[i].ToString(), string.Empty });
                    valueListView.Items.Add(item);
                }

                // The charts are rebuilt before chartInitialised is set, so data only gets through
                // once the curves and bars exist for the current selection.
                InitialiseXYChart();
                InitialiseBarChart();

                chartInitialised = true;
            }
            else
            {
                chartInitialised = false;
            }
        }

        /// <summary>
        /// Configure the xy chart depending on the configuration
        /// </summary>
        private void InitialiseXYChart()
        {
            GraphPane pane = xyZedGraphControl.GraphPane;
            // Clearing first makes the number of curves equal the number of selected channels,
            // which UpdateXYChart relies on.
            pane.CurveList.Clear();
            ulong[] list = Model.Instance.AcquisitionConfiguration.SelectedChannelsList;
            for (int i = 0; i < list.Length; i++)
            {
                RollingPointPairList points = null;
                LineItem myCurve = null;

                // A fresh list on every start throws away the history of the previous acquisition.
                points = new RollingPointPairList(Model.Instance.AcquisitionConfiguration.numberOfPoints);
                myCurve = pane.AddCurve(translation.GetTranslatedText(device, lang, "channel") + " " + list[i].ToString(),
                    points, colors[i % colors.Length]);
                myCurve.Symbol.Size = 2.0F;
            }

            xyZedGraphControl.AxisChange();
            xyZedGraphControl.Invalidate();
        }

        /// <summary>
        /// Configure the bar chart depending on the configuration
        /// </summary>
        private void InitialiseBarChart()
        {
            BarItem myBar = null;
            GraphPane pane = balkZedGraphControl.GraphPane;

            string[] texts = new string[Model.Instance.AcquisitionConfiguration.SelectedChannelsCount];
            pane.CurveList.Clear();
            PointPairList points = new PointPairList();
            ulong[] list = Model.Instance.AcquisitionConfiguration.SelectedChannelsList;
            for (int i = 0; i < list.Length; i++)
            {
                // Each bar gets X = i, Y = 0 and Z = (i % 11) + 1. With the GradientByZ fill
                // ranging from 1 to 11 over the colors array, bar i picks up the same color as
                // curve i.
                points.Add(i, 0, (i % colors.Length) + 1);
                texts[i] = translation.GetTranslatedText(device, lang, "channel") + " " +
                    list[i].ToString();
            }

            myBar = pane.AddBar(string.Empty, points, Color.Blue);
            Fill fill = new Fill(colors);
            fill.Type = FillType.GradientByZ;
            fill.RangeMin = 1;
            fill.RangeMax = colors.Length;
            fill.RangeDefault = 1;
            fill.SecondaryValueGradientColor = Color.White;

            myBar.Bar.Fill = fill;
            // The text labels follow the bar order, so label i names the channel whose value
            // UpdateBalkChart writes into point i.
            balkZedGraphControl.GraphPane.XAxis.Scale.TextLabels = texts;

            //Invalidate controls
            balkZedGraphControl.AxisChange();
            balkZedGraphControl.Invalidate();
        }

        /// <summary>
        /// Initialise style properties of chart
        /// </summary>
        public void InitialiseChart()
        {
            // Called once from the constructor, it sets only styles and axis titles; curves are
            // added later, on each state event of 1.
            GraphPane myPane = xyZedGraphControl.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.XAxis.Title.FontSpec.Size = 10f;
            myPane.XAxis.Scale.FontSpec.Size = 10f;
            myPane.YAxis.Title.FontSpec.Size = 10f;
            myPane.YAxis.Scale.FontSpec.Size = 10f;
            myPane.IsFontsScaled = false;
            myPane.XAxis.Type = AxisType.Date;
            myPane.XAxis.Scale.MajorUnit = DateUnit.Hour;
            // "T" is the .NET long-time pattern, so the X axis shows clock times.
            myPane.XAxis.Scale.Format = "T";
            myPane.XAxis.Title.Text = translation.GetTranslatedText(device, lang, "date");
            myPane.YAxis.Title.Text = translation.GetTranslatedText(device, lang, "value");

            myPane = balkZedGraphControl.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.XAxis.Title.FontSpec.Size = 10f;
            myPane.XAxis.Scale.FontSpec.Size = 10f;
            myPane.YAxis.Title.FontSpec.Size = 10f;
            myPane.YAxis.Scale.FontSpec.Size = 10f;
            myPane.XAxis.Type = AxisType.Text;
            myPane.IsFontsScaled = false;
            myPane.XAxis.Title.Text = translation.GetTranslatedText(device, lang, "channel");
            myPane.YAxis.Title.Text = translation.GetTranslatedText(device, lang, "value");
        }

        #endregion

        #region events handling

        private void Form1_Load(object sender, EventArgs e)
        {
            // A failed check closes the window before the Model is given any data.
            if (!CheckDeviceFields())
            {
                Close();
                return;
            }

            /* Check coherence of IP address of the device given in the -device option with the interface used to detect it */
            if ((string)device["manual"] != "y" && !Netmask.IsAddressInNetmask(device["networkInterfaceIpAddress"].ToString(),
                device["networkInterfaceNetmask"].ToString(), device["ip"].ToString()))
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(
                device, lang, "Title"), translation.GetTranslatedText(device, lang, "NotInSubnetMask"),
                JalvaViaImage.Warning);
                messageBox.ShowDialog();
                Close();
                return;
            }

            // The Model must receive translation, lang, device and IP before Initialise, which
            // uses them; a nonzero result closes the window.
            Model.Instance.translation = translation;
            Model.Instance.lang = lang;
            Model.Instance.device = device;
            Model.Instance.IP = (string)device["ip"];
            int ret = Model.Instance.Initialise();

            if(ret != 0)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(
                device, lang, "Title"), translation.GetTranslatedText(device, lang, "errSequenceStart"),
                JalvaViaImage.Warning);
                messageBox.ShowDialog();
                Close();
            }
        }

        /// <summary>
        /// Checks that all the fields that are needed (like IP address) are non null
        /// </summary>
        /// <returns>true if OK</returns>
        private bool CheckDeviceFields()
        {
            // The checks run in order: name and ip first, then the manual short-circuit, then the
            // netmask and the interface IP. The first missing field shows a message and returns
            // false.
            if (device["name"] == null)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Name field is not set" }),
                    JalvaViaImage.Warning);
                messageBox.ShowDialog();
                return false;
            }
            if (device["ip"] == null)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "IP field is not set" }),
                    JalvaViaImage.Warning);
                messageBox.ShowDialog();
                return false;
            }
            if ((string)device["manual"] == "y")
            {
                return true;
            }
            if (device["networkInterfaceNetmask"] == null)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Network interface netmask field is not set" }),
                    JalvaViaImage.Warning);
                messageBox.ShowDialog();
                return false;
            }
            if (device["networkInterfaceIpAddress"] == null)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Network interface IP field is not set" }),
                    JalvaViaImage.Warning);
                messageBox.ShowDialog();
                return false;
            }
            return true;
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // Disabling Start at once blocks a second click. It is turned back on here only when
            // StartAcquisition returns nonzero; on success the state event sets the buttons.
            startButton.Enabled = false;
            int ret = Model.Instance.StartAcquisition();
            if (ret != 0)
            {
                JalvaVia messageBox = new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "errSequenceStart"), JalvaViaImage.Warning);
                messageBox.ShowDialog();
                startButton.Enabled = true;
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            // Start is turned back on by the state event that follows, not here.
            stopButton.Enabled = false;
            Model.Instance.StopAcquisition();
        }

        private void configurationButton_Click(object sender, EventArgs e)
        {
            // The dialog receives the Model's own configuration object and runs modally. The state
            // handler disables this button while acquiring.
            AcquisitionConfigurationForm form = new AcquisitionConfigurationForm(
                    Model.Instance.AcquisitionConfiguration,
                    translation,
                    device,
                    lang);

            form.ShowDialog();
        }

        #endregion
	}
}
