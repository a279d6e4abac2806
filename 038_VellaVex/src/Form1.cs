/*
 * Drives a monitoring window for a PCI3701 board. Loading opens the board, reads how many
 * transducer channels it has and translates the UI, and the Configure dialog edits the shared
 * channel configuration. Start builds index-aligned per-channel arrays and lists, starts the
 * driver's auto-refresh acquisition and runs the timer. Each tick reads raw words from the
 * driver's memory block, converts them to millimetres, subtracts per-channel zero offsets and
 * shows the results in the list and chart. Stop and form closing end the acquisition, and closing
 * also resets the board routine, but only once loading has succeeded.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using libCommonFunctions;
using PCI3701_NET;
using System.Drawing;
using System.Collections.Generic;

using ZedGraph;
using LineChart;
using System.Runtime.InteropServices;

namespace VellaVex
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Set only at the end of a successful load; FormClosing checks it so no board call is made
		/// when opening failed and pci3701 may be null.
		/// </summary>
		private bool initialisationOver;
		
		private Hashtable device, lang;
		private Translation translation;
		private PCI3701 pci3701;
		private byte[] channelArray;
		private double[] channelValues;
		private int channelNumber;
		private int boardIndex;
		/// <summary>
		/// Pointer filled by InitAndStartAutoRefreshAcquisition; the timer reads one 4-byte slot
		/// per hardware channel from it.
		/// </summary>
		IntPtr values;
		private ushort[] data;
		private Configuration37xx configuration;
		private List<Color> colors;
		private Logger logger;
		/// <summary>
		/// Both lists hold one entry per selected channel, in the same order as the list view rows;
		/// lastValues is lastValuesRaw minus the matching zeroPosition entry.
		/// </summary>
		private List<float> lastValues, lastValuesRaw;
		/// <summary>
		/// Gates list and chart updates in the tick; set true after a successful start and false
		/// after stop.
		/// </summary>
		private bool lastValueSet;
		private List<float> zeroPosition;
		
		public Form1(Hashtable device)
		{
			InitializeComponent();
			this.device = device;
			
			// Falls back to board 0 when the device table has no board_index.
			boardIndex = (device["board_index"] != null) ? Convert.ToInt32(device["board_index"]) : 0;
			
			logger = Logger.Instance;
			translation = new Translation();
			lang = translation.LoadLanguages(this.device);
			
			// Runs after translation and lang are set because the axis titles are translated.
			InitializeChart();

			// Available colors
			colors = new List<System.Drawing.Color>();
			// Channels take colours by index modulo the list size, so ten colours repeat; channel
			// index 11 gets 11 % 10 = 1, Red.
			colors.Add(System.Drawing.Color.Black);
			colors.Add(System.Drawing.Color.Red);
			colors.Add(System.Drawing.Color.Green);
			colors.Add(System.Drawing.Color.Blue);
			colors.Add(System.Drawing.Color.Coral);
			colors.Add(System.Drawing.Color.Pink);
			colors.Add(System.Drawing.Color.Maroon);
			colors.Add(System.Drawing.Color.Magenta);
			colors.Add(System.Drawing.Color.Turquoise);
			colors.Add(System.Drawing.Color.Salmon);
			lastValues = new List<float>();
			lastValuesRaw = new List<float>();
			zeroPosition = new List<float>();
		}
		
		void InitLanguages()
		{
			this.Text = translation.GetTranslatedText(device, lang, "title");
			explanationLabel.Text = translation.GetTranslatedText(device, lang, "explanation");
			startButton.Text = translation.GetTranslatedText(device, lang, "start");
			stopButton.Text = translation.GetTranslatedText(device, lang, "stop");
			configureButton.Text = translation.GetTranslatedText(device, lang, "configure");
			setToNullButton.Text = translation.GetTranslatedText(device, lang, "settozero");
			
			valueListView.Columns[0].Text = translation.GetTranslatedText(device, lang, "channel");
			valueListView.Columns[1].Text = translation.GetTranslatedText(device, lang, "value");
		}

		/// <summary>
		/// Opens the board, installs its interrupt routine, stores the transducer channel count in
		/// channelNumber and sets the conversion divisor. Returns 0 on success, -2 if the channel
		/// count cannot be read, and -1 for any other failure.
		/// </summary>
		int CheckDeviceFields()
		{
			byte nr_of_transducer_channels = 0;

			// Open board and set parameters
			pci3701 = PCI3701.OpenBoard(boardIndex);
			if (pci3701 == null)
			{
				logger.AddLog(translation.GetTranslatedText(device, lang, "cannot_open_driver"), "", LoggerLog.LogType.ERROR);
				return -1;
			}
			if (pci3701.SetBoardIntRoutine() != 0)
			{
				logger.AddLog(translation.GetTranslatedText(device, lang, "cannot_set_Routine"), "", LoggerLog.LogType.ERROR);
				return -1;
			}

			int ret = pci3701.GetNumberOfTransducerChannels(out nr_of_transducer_channels);	
			if(ret != 0)
			{
				logger.AddLog(translation.GetTranslatedText(device, lang, "cannot_get_transducer_number"), "", LoggerLog.LogType.ERROR);
				return -2;
			}
			channelNumber = nr_of_transducer_channels;
			
			int ret2= pci3701.SetConvertTimeDivisionFactor((byte)15);	
			if(ret2 != 0)
			{
				MessageBox.Show("Error SetConvertTimeDivisionFactor : "+ret2.ToString());
				return -1;
			}

			return 0;
		}

		void InitializeChart()
		{
			lineChart.GraphPane.Title.IsVisible = false;
			
			lineChart.GraphPane.XAxis.Title.Text = translation.GetTranslatedText(device, lang, "date");
			lineChart.GraphPane.YAxis.Title.Text = translation.GetTranslatedText(device, lang, "value") + " (mm)";
			lineChart.GraphPane.Legend.Position = LegendPos.Bottom;
			lineChart.GraphPane.Chart.Fill = new Fill( Color.White, Color.LightGray, 45.0F );
			
			lineChart.GraphPane.XAxis.Title.FontSpec.Size = 10;
			lineChart.GraphPane.XAxis.Scale.FontSpec.Size = 10;
			lineChart.GraphPane.YAxis.Title.FontSpec.Size = 10;
			lineChart.GraphPane.YAxis.Scale.FontSpec.Size = 10;
			lineChart.GraphPane.IsFontsScaled = false;
		}

		void WF_PCI3701_Monitoring_Load(object sender, EventArgs e)
		{
			// Check device
			if(CheckDeviceFields() != 0)
			{
				Close();
				return;
			}
			
			// Init UI
			statusLabel.Text = translation.GetTranslatedText(device, lang, "Ready");
			statusLabel.ForeColor = Color.Green;
			
			this.configuration = new Configuration37xx();
			
			InitLanguages();
			
			// Clear data
			lineChart.ClearValues();
			lineChart.ClearChannels();
			valueListView.Items.Clear();

			this.initialisationOver = true;
		}

		void configureButton_Click(object sender, EventArgs e)
		{
			Config37xxForm config = new Config37xxForm(this.pci3701, configuration, this.lang, this.device, this.translation);
			config.ShowDialog();
		}

		void stopButton_Click(object sender, EventArgs e)
		{
			int ret = 0;
			// The timer stops first so no tick reads the buffer while stopping; if the driver call
			// fails, the method returns with Start and Configure still disabled.
			this.updateTimer.Stop();
			
			if((ret = this.pci3701.StopTransducerAcquisition()) != 0)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "error"), "Error while stopping acquisition : " + ret.ToString(), JalvaViaImage.ERROR).ShowDialog();
				return;
			}
			
			statusLabel.Text = translation.GetTranslatedText(device, lang, "Acquisition stopped");
			statusLabel.ForeColor = Color.Green;
			
			// Clear data
			lineChart.ClearValues();
			lineChart.ClearChannels();
			valueListView.Items.Clear();

			this.startButton.Enabled = true;
			this.configureButton.Enabled = true;
			this.lastValueSet = false;
		}
		
		/// <summary>
		/// Row i shows the zero-based channel index plus one and uses the same colour as chart
		/// channel i.
		/// </summary>
		void PopulateListView(ulong channelcount, ulong[] channels)
		{
			valueListView.Items.Clear();
			
			for(ulong i = 0; i < channelcount; i++)
			{
				ListViewItem element = new ListViewItem(new string[2] { (channels[i]+1).ToString(), "-" });
				element.ForeColor = colors[(int)i % colors.Count];
				
				valueListView.Items.Add(element);
			}
		}
		
		/// <summary>
		/// Compacts the selection flags into a list of hardware indices; flags F,T,F,T give {1,3}.
		/// The array length comes from GetChannelNumber, while the loop scans channelNumber flags.
		/// </summary>
		private byte[] getChannelArray()
		{
			int i = 0;
			byte[] listOfChan = new byte[configuration.GetChannelNumber()];
			for(int c = 0; c < this.channelNumber; c++)
			{
				if(configuration.SelectedChannels[c])
				{
					listOfChan[i] = (byte)c;
					i++;
				}
			}
			return listOfChan;
		}

		void startButton_Click(object sender, EventArgs e)
		{
			byte[] transducerArray;
			int ret = 0;
			
			ulong[] channels = configuration.GetChannelSequence();
			uint channelcount = (uint)configuration.GetChannelNumber();

			if(this.configuration.GetChannelNumber() == 0)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "chooseAtLeastOneChannel"), JalvaViaImage.ERROR).ShowDialog();
				return;
			}
			
			try{
				// Every transducer slot receives the same selected transducer; Convert.ToByte
				// throws when the value cannot become a byte, and that is reported and start
				// aborted.
				transducerArray = new byte[channelNumber];
				for(int c = 0; c < channelNumber; c++)
				{
					transducerArray[c] = Convert.ToByte(configuration.selectedTransducer);
				}
			} catch(Exception ex) {
				MessageBox.Show("Unable to get transducer index!\n"+ex);
				return;
			}
			
			this.PopulateListView(channelcount, channels);
			lastValues.Clear();
			lastValuesRaw.Clear();
			zeroPosition.Clear();
			lineChart.ClearChannels();
			this.channelArray = getChannelArray();
			// Creates one chart channel per selected channel and a zero entry in each value list,
			// keeping them index-aligned with the list view rows.
			for(ulong c = 0; c < channelcount; c++)
			{
				Channel channel = new Channel();
				channel.Index = configuration.GetIndexOfSelected((int)c);
				channel.Label = this.translation.GetTranslatedText(device, lang, "channel") + " " + (configuration.GetIndexOfSelected((int)c) + 1);
				channel.Color = colors[(int)c % colors.Count];
				channel.BufferSize = 250;
				
				lineChart.AddChannel( channel );
				lastValues.Add(0.0f);
				lastValuesRaw.Add(0.0f);
				zeroPosition.Add(0.0f);
			}
			
			// Buffers are sized once per start and reused on every tick.
			this.channelValues = new double[this.channelArray.Length];
			this.data = new ushort[channelArray.Length];
			
			// On failure the timer is not started and the buttons stay enabled.
			ret = pci3701.InitAndStartAutoRefreshAcquisition((byte)channelcount, channelArray, transducerArray, out this.values);
			
			if(ret != 0)
			{
				MessageBox.Show("Error starting acquisition : "+ret.ToString());
				return;
			}

			statusLabel.Text = translation.GetTranslatedText(device, lang, "Acquisition started");
			statusLabel.ForeColor = Color.Green;
			startButton.Enabled = false;
			configureButton.Enabled = false;
			
			lastValueSet = true;
			
			updateTimer.Start();
		}

		void updateTimer_Tick(object sender, EventArgs e)
		{
			for(int i = 0; i < this.channelArray.Length; i++)
			{
				// The slot offset is the hardware channel index times 4, so channel 3 is read at
				// byte 12; the 32-bit value is truncated to ushort.
				data[i] = (ushort) Marshal.ReadInt32(values, channelArray[i]*4);
			}
			pci3701.ConvertMoreRawToMetricValues((byte)this.channelValues.Length, channelArray, data, channelValues);
			for(int i = 0; i < this.channelArray.Length; i++)
			{
				lastValuesRaw[i] = (float)this.channelValues[i];
				// With a raw 2.5 and a stored zero of 1.0, the displayed value is 1.5 mm.
				lastValues[i] = lastValuesRaw[i] - zeroPosition[i];
				if(lastValueSet)
				{
					this.valueListView.Items[i].SubItems[1].Text = string.Format("{0:0.000000}",lastValues[i]) + " mm";
					// The chart is addressed by the configured channel index, matching the Index
					// set on each Channel at start.
					this.lineChart.AddData(configuration.GetIndexOfSelected(i), (double)lastValues[i]);
				}
			}
		}

		void setToNullButton_Click(object sender, EventArgs e)
		{
			// Stores each current raw reading as its offset, so the next tick shows about 0 mm
			// until the channel moves.
			for(int i = 0; i < lastValues.Count; i++)
			{
				zeroPosition[i] = lastValuesRaw[i];
			}
		}

		void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(!initialisationOver)
				return;
			// A disabled Start button means acquisition is running and must be stopped before the
			// interrupt routine is reset.
			if(!startButton.Enabled)
				pci3701.StopTransducerAcquisition();
			pci3701.ResetBoardIntRoutine();
		}
		
	}
}
