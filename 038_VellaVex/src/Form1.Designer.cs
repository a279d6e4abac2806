using System;
using System.Drawing;
using System.Windows.Forms;
using LineChart;

namespace VellaVex
{
	partial class Form1
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.acquisitionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.actionGroupBox = new System.Windows.Forms.GroupBox();
			this.configureButton = new System.Windows.Forms.Button();
			this.stopButton = new System.Windows.Forms.Button();
			this.startButton = new System.Windows.Forms.Button();
			this.lineChart = new LineChart.LineChartTime();
			this.logo = new System.Windows.Forms.PictureBox();
			this.explanationLabel = new System.Windows.Forms.Label();
			this.valueListView = new System.Windows.Forms.ListView();
			this.channelColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.valueColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.updateTimer = new System.Windows.Forms.Timer(this.components);
			this.setToNullButton = new System.Windows.Forms.Button();
			this.statusStrip.SuspendLayout();
			this.actionGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.statusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 444);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(781, 22);
			this.statusStrip.TabIndex = 0;
			this.statusStrip.Text = "statusStrip1";
			// 
			// statusLabel
			// 
			this.statusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusLabel.ForeColor = System.Drawing.Color.Red;
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(96, 17);
			this.statusLabel.Text = "Acquisition started";
			// 
			// acquisitionStatusLabel
			// 
			this.acquisitionStatusLabel.ForeColor = System.Drawing.Color.Red;
			this.acquisitionStatusLabel.Name = "acquisitionStatusLabel";
			this.acquisitionStatusLabel.Size = new System.Drawing.Size(47, 17);
			this.acquisitionStatusLabel.Text = "Stopped";
			// 
			// actionGroupBox
			// 
			this.actionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right));
			this.actionGroupBox.Controls.Add(this.configureButton);
			this.actionGroupBox.Controls.Add(this.stopButton);
			this.actionGroupBox.Controls.Add(this.startButton);
			this.actionGroupBox.Location = new System.Drawing.Point(12, 377);
			this.actionGroupBox.Name = "actionGroupBox";
			this.actionGroupBox.Size = new System.Drawing.Size(757, 64);
			this.actionGroupBox.TabIndex = 1;
			this.actionGroupBox.TabStop = false;
			this.actionGroupBox.Text = "Action";
			// 
			// configureButton
			// 
			this.configureButton.Image = global::VellaVex.Properties.Resources.config;
			this.configureButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.configureButton.Location = new System.Drawing.Point(278, 19);
			this.configureButton.Name = "configureButton";
			this.configureButton.Size = new System.Drawing.Size(130, 28);
			this.configureButton.TabIndex = 3;
			this.configureButton.Text = "Configure";
			this.configureButton.UseVisualStyleBackColor = true;
			this.configureButton.Click += new System.EventHandler(this.configureButton_Click);
			// 
			// stopButton
			// 
			this.stopButton.Image = global::VellaVex.Properties.Resources.stop;
			this.stopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.stopButton.Location = new System.Drawing.Point(142, 19);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new System.Drawing.Size(130, 28);
			this.stopButton.TabIndex = 2;
			this.stopButton.Text = "Stop";
			this.stopButton.UseVisualStyleBackColor = true;
			this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
			// 
			// startButton
			// 
			this.startButton.Image = global::VellaVex.Properties.Resources.start;
			this.startButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.startButton.Location = new System.Drawing.Point(6, 19);
			this.startButton.Name = "startButton";
			this.startButton.Size = new System.Drawing.Size(130, 28);
			this.startButton.TabIndex = 0;
			this.startButton.Text = "Start";
			this.startButton.UseVisualStyleBackColor = true;
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// lineChart
			// 
			this.lineChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.lineChart.Location = new System.Drawing.Point(18, 96);
			this.lineChart.Name = "lineChart";
			this.lineChart.ScrollGrace = 0;
			this.lineChart.ScrollMaxX = 0;
			this.lineChart.ScrollMaxY = 0;
			this.lineChart.ScrollMaxY2 = 0;
			this.lineChart.ScrollMinX = 0;
			this.lineChart.ScrollMinY = 0;
			this.lineChart.ScrollMinY2 = 0;
			this.lineChart.Size = new System.Drawing.Size(582, 275);
			this.lineChart.TabIndex = 2;
			this.lineChart.UpdatePeriod = 100;
			// 
			// logo
			// 
			this.logo.Image = global::VellaVex.Properties.Resources.Monitor_logo;
			this.logo.InitialImage = global::VellaVex.Properties.Resources.Monitor_logo;
			this.logo.Location = new System.Drawing.Point(18, 12);
			this.logo.Name = "logo";
			this.logo.Size = new System.Drawing.Size(78, 78);
			this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.logo.TabIndex = 177;
			this.logo.TabStop = false;
			// 
			// explanationLabel
			// 
			this.explanationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.explanationLabel.Location = new System.Drawing.Point(102, 12);
			this.explanationLabel.Name = "explanationLabel";
			this.explanationLabel.Size = new System.Drawing.Size(667, 78);
			this.explanationLabel.TabIndex = 178;
			this.explanationLabel.Text = "Select a transducer and the channels to be acquired thanks to the \"Configure\" bu" +
				"tton. Once you have started monitoring, the single channel values will be display" +
				"ed in the diagram.";
			// 
			// valueListView
			// 
			this.valueListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.valueListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.channelColumnHeader,
									this.valueColumnHeader});
			this.valueListView.Location = new System.Drawing.Point(606, 96);
			this.valueListView.Name = "valueListView";
			this.valueListView.Size = new System.Drawing.Size(163, 275);
			this.valueListView.TabIndex = 179;
			this.valueListView.UseCompatibleStateImageBehavior = false;
			this.valueListView.View = System.Windows.Forms.View.Details;
			// 
			// channelColumnHeader
			// 
			this.channelColumnHeader.Text = "Channel";
			// 
			// valueColumnHeader
			// 
			this.valueColumnHeader.Text = "Value";
			this.valueColumnHeader.Width = 97;
			// 
			// updateTimer
			// 
			this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
			// 
			// setToNullButton
			// 
			this.setToNullButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.setToNullButton.Location = new System.Drawing.Point(606, 348);
			this.setToNullButton.Name = "setToNullButton";
			this.setToNullButton.Size = new System.Drawing.Size(163, 23);
			this.setToNullButton.TabIndex = 180;
			this.setToNullButton.Text = "Set channels to 0 mm";
			this.setToNullButton.UseVisualStyleBackColor = true;
			this.setToNullButton.Visible = false;
			this.setToNullButton.Click += new System.EventHandler(this.setToNullButton_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(781, 466);
			this.Controls.Add(this.setToNullButton);
			this.Controls.Add(this.valueListView);
			this.Controls.Add(this.explanationLabel);
			this.Controls.Add(this.logo);
			this.Controls.Add(this.lineChart);
			this.Controls.Add(this.actionGroupBox);
			this.Controls.Add(this.statusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PCI3701: Monitoring";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.WF_PCI3701_Monitoring_Load);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.actionGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.ListView valueListView;
		private System.Windows.Forms.ColumnHeader valueColumnHeader;
		private System.Windows.Forms.ColumnHeader channelColumnHeader;
		private System.Windows.Forms.Label explanationLabel;
		private System.Windows.Forms.Button setToNullButton;
		private System.Windows.Forms.PictureBox logo;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.Button configureButton;
		private System.Windows.Forms.Timer updateTimer;
		private LineChart.LineChartTime lineChart;
		private System.Windows.Forms.Button stopButton;
		private System.Windows.Forms.Button startButton;
		private System.Windows.Forms.GroupBox actionGroupBox;
		private System.Windows.Forms.ToolStripStatusLabel acquisitionStatusLabel;
		private System.Windows.Forms.StatusStrip statusStrip;
	}
}
