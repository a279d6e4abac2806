namespace VellaVex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.explanationLabel = new System.Windows.Forms.Label();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.currentAnalogValueLabel = new System.Windows.Forms.Label();
            this.currentAnalogValueExplanationLabel = new System.Windows.Forms.Label();
            this.requestedAnalogValueLabel = new System.Windows.Forms.Label();
            this.requestedAnalogValueExplanationLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.currentDigitalValueLabel = new System.Windows.Forms.Label();
            this.currentDigitalValueExplanationLabel = new System.Windows.Forms.Label();
            this.currentValueTitleLabel = new System.Windows.Forms.Label();
            this.requestedValueLabel = new System.Windows.Forms.Label();
            this.realValueTrackBar = new System.Windows.Forms.TrackBar();
            this.middleValueLabel = new System.Windows.Forms.Label();
            this.maxValueLabel = new System.Windows.Forms.Label();
            this.minValueLabel = new System.Windows.Forms.Label();
            this.triggerSourceComboBox = new System.Windows.Forms.ComboBox();
            this.triggerSourceLabel = new System.Windows.Forms.Label();
            this.triggerOutputsHelpLabel = new System.Windows.Forms.Label();
            this.triggerOutputsButton = new System.Windows.Forms.Button();
            this.requestedDigitalValueLabel = new System.Windows.Forms.Label();
            this.requestedDigitalValueExplanationLabel = new System.Windows.Forms.Label();
            this.valueTrackBar = new System.Windows.Forms.TrackBar();
            this.channelIndexComboBox = new System.Windows.Forms.ComboBox();
            this.channelIndexLabel = new System.Windows.Forms.Label();
            this.anaOutCountLabel = new System.Windows.Forms.Label();
            this.numberOutputAvailableExplainLabel = new System.Windows.Forms.Label();
            this.logiPictureBox = new System.Windows.Forms.PictureBox();
            this.updateBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.controlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.realValueTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logiPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // explanationLabel
            // 
            this.explanationLabel.Location = new System.Drawing.Point(96, 9);
            this.explanationLabel.Name = "explanationLabel";
            this.explanationLabel.Size = new System.Drawing.Size(626, 78);
            this.explanationLabel.TabIndex = 179;
            this.explanationLabel.Text = resources.GetString("explanationLabel.Text");
            // 
            // controlPanel
            // 
            this.controlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Controls.Add(this.currentAnalogValueLabel);
            this.controlPanel.Controls.Add(this.currentAnalogValueExplanationLabel);
            this.controlPanel.Controls.Add(this.requestedAnalogValueLabel);
            this.controlPanel.Controls.Add(this.requestedAnalogValueExplanationLabel);
            this.controlPanel.Controls.Add(this.label7);
            this.controlPanel.Controls.Add(this.label9);
            this.controlPanel.Controls.Add(this.label11);
            this.controlPanel.Controls.Add(this.currentDigitalValueLabel);
            this.controlPanel.Controls.Add(this.currentDigitalValueExplanationLabel);
            this.controlPanel.Controls.Add(this.currentValueTitleLabel);
            this.controlPanel.Controls.Add(this.requestedValueLabel);
            this.controlPanel.Controls.Add(this.realValueTrackBar);
            this.controlPanel.Controls.Add(this.middleValueLabel);
            this.controlPanel.Controls.Add(this.maxValueLabel);
            this.controlPanel.Controls.Add(this.minValueLabel);
            this.controlPanel.Controls.Add(this.triggerSourceComboBox);
            this.controlPanel.Controls.Add(this.triggerSourceLabel);
            this.controlPanel.Controls.Add(this.triggerOutputsHelpLabel);
            this.controlPanel.Controls.Add(this.triggerOutputsButton);
            this.controlPanel.Controls.Add(this.requestedDigitalValueLabel);
            this.controlPanel.Controls.Add(this.requestedDigitalValueExplanationLabel);
            this.controlPanel.Controls.Add(this.valueTrackBar);
            this.controlPanel.Controls.Add(this.channelIndexComboBox);
            this.controlPanel.Controls.Add(this.channelIndexLabel);
            this.controlPanel.Enabled = false;
            this.controlPanel.Location = new System.Drawing.Point(12, 116);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(716, 283);
            this.controlPanel.TabIndex = 182;
            // 
            // currentAnalogValueLabel
            // 
            this.currentAnalogValueLabel.AutoSize = true;
            this.currentAnalogValueLabel.Location = new System.Drawing.Point(635, 197);
            this.currentAnalogValueLabel.Name = "currentAnalogValueLabel";
            this.currentAnalogValueLabel.Size = new System.Drawing.Size(62, 13);
            this.currentAnalogValueLabel.TabIndex = 25;
            this.currentAnalogValueLabel.Text = "32767 (0 V)";
            // 
            // currentAnalogValueExplanationLabel
            // 
            this.currentAnalogValueExplanationLabel.Location = new System.Drawing.Point(493, 197);
            this.currentAnalogValueExplanationLabel.Name = "currentAnalogValueExplanationLabel";
            this.currentAnalogValueExplanationLabel.Size = new System.Drawing.Size(136, 13);
            this.currentAnalogValueExplanationLabel.TabIndex = 24;
            this.currentAnalogValueExplanationLabel.Text = "Value:";
            this.currentAnalogValueExplanationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // requestedAnalogValueLabel
            // 
            this.requestedAnalogValueLabel.AutoSize = true;
            this.requestedAnalogValueLabel.Location = new System.Drawing.Point(635, 102);
            this.requestedAnalogValueLabel.Name = "requestedAnalogValueLabel";
            this.requestedAnalogValueLabel.Size = new System.Drawing.Size(62, 13);
            this.requestedAnalogValueLabel.TabIndex = 23;
            this.requestedAnalogValueLabel.Text = "32767 (0 V)";
            // 
            // requestedAnalogValueExplanationLabel
            // 
            this.requestedAnalogValueExplanationLabel.Location = new System.Drawing.Point(493, 102);
            this.requestedAnalogValueExplanationLabel.Name = "requestedAnalogValueExplanationLabel";
            this.requestedAnalogValueExplanationLabel.Size = new System.Drawing.Size(136, 13);
            this.requestedAnalogValueExplanationLabel.TabIndex = 22;
            this.requestedAnalogValueExplanationLabel.Text = "Value:";
            this.requestedAnalogValueExplanationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(348, 245);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "0 V";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(677, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "+10 V";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 245);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "-10 V";
            // 
            // currentDigitalValueLabel
            // 
            this.currentDigitalValueLabel.AutoSize = true;
            this.currentDigitalValueLabel.Location = new System.Drawing.Point(394, 197);
            this.currentDigitalValueLabel.Name = "currentDigitalValueLabel";
            this.currentDigitalValueLabel.Size = new System.Drawing.Size(62, 13);
            this.currentDigitalValueLabel.TabIndex = 18;
            this.currentDigitalValueLabel.Text = "32767 (0 V)";
            // 
            // currentDigitalValueExplanationLabel
            // 
            this.currentDigitalValueExplanationLabel.Location = new System.Drawing.Point(252, 197);
            this.currentDigitalValueExplanationLabel.Name = "currentDigitalValueExplanationLabel";
            this.currentDigitalValueExplanationLabel.Size = new System.Drawing.Size(136, 13);
            this.currentDigitalValueExplanationLabel.TabIndex = 17;
            this.currentDigitalValueExplanationLabel.Text = "Value:";
            this.currentDigitalValueExplanationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // currentValueTitleLabel
            // 
            this.currentValueTitleLabel.AutoSize = true;
            this.currentValueTitleLabel.Location = new System.Drawing.Point(8, 197);
            this.currentValueTitleLabel.Name = "currentValueTitleLabel";
            this.currentValueTitleLabel.Size = new System.Drawing.Size(73, 13);
            this.currentValueTitleLabel.TabIndex = 16;
            this.currentValueTitleLabel.Text = "Current value:";
            // 
            // requestedValueLabel
            // 
            this.requestedValueLabel.AutoSize = true;
            this.requestedValueLabel.Location = new System.Drawing.Point(8, 102);
            this.requestedValueLabel.Name = "requestedValueLabel";
            this.requestedValueLabel.Size = new System.Drawing.Size(91, 13);
            this.requestedValueLabel.TabIndex = 15;
            this.requestedValueLabel.Text = "Requested value:";
            // 
            // realValueTrackBar
            // 
            this.realValueTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.realValueTrackBar.Enabled = false;
            this.realValueTrackBar.LargeChange = 1000;
            this.realValueTrackBar.Location = new System.Drawing.Point(6, 213);
            this.realValueTrackBar.Maximum = 65535;
            this.realValueTrackBar.Name = "realValueTrackBar";
            this.realValueTrackBar.Size = new System.Drawing.Size(705, 45);
            this.realValueTrackBar.TabIndex = 14;
            this.realValueTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // middleValueLabel
            // 
            this.middleValueLabel.AutoSize = true;
            this.middleValueLabel.Location = new System.Drawing.Point(348, 150);
            this.middleValueLabel.Name = "middleValueLabel";
            this.middleValueLabel.Size = new System.Drawing.Size(23, 13);
            this.middleValueLabel.TabIndex = 13;
            this.middleValueLabel.Text = "0 V";
            // 
            // maxValueLabel
            // 
            this.maxValueLabel.AutoSize = true;
            this.maxValueLabel.Location = new System.Drawing.Point(677, 150);
            this.maxValueLabel.Name = "maxValueLabel";
            this.maxValueLabel.Size = new System.Drawing.Size(35, 13);
            this.maxValueLabel.TabIndex = 12;
            this.maxValueLabel.Text = "+10 V";
            // 
            // minValueLabel
            // 
            this.minValueLabel.AutoSize = true;
            this.minValueLabel.Location = new System.Drawing.Point(5, 150);
            this.minValueLabel.Name = "minValueLabel";
            this.minValueLabel.Size = new System.Drawing.Size(32, 13);
            this.minValueLabel.TabIndex = 11;
            this.minValueLabel.Text = "-10 V";
            // 
            // triggerSourceComboBox
            // 
            this.triggerSourceComboBox.FormattingEnabled = true;
            this.triggerSourceComboBox.Items.AddRange(new object[] {
            "Disabled",
            "Hardware",
            "Synchro",
            "Software"});
            this.triggerSourceComboBox.Location = new System.Drawing.Point(409, 11);
            this.triggerSourceComboBox.Name = "triggerSourceComboBox";
            this.triggerSourceComboBox.Size = new System.Drawing.Size(121, 21);
            this.triggerSourceComboBox.TabIndex = 8;
            // 
            // triggerSourceLabel
            // 
            this.triggerSourceLabel.Location = new System.Drawing.Point(255, 14);
            this.triggerSourceLabel.Name = "triggerSourceLabel";
            this.triggerSourceLabel.Size = new System.Drawing.Size(148, 23);
            this.triggerSourceLabel.TabIndex = 7;
            this.triggerSourceLabel.Text = "Trigger source:";
            this.triggerSourceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // triggerOutputsHelpLabel
            // 
            this.triggerOutputsHelpLabel.Location = new System.Drawing.Point(326, 37);
            this.triggerOutputsHelpLabel.MinimumSize = new System.Drawing.Size(300, 20);
            this.triggerOutputsHelpLabel.Name = "triggerOutputsHelpLabel";
            this.triggerOutputsHelpLabel.Size = new System.Drawing.Size(371, 65);
            this.triggerOutputsHelpLabel.TabIndex = 6;
            this.triggerOutputsHelpLabel.Text = "Note: is only useful if you choose \"Software trigger\" as trigger source.";
            // 
            // triggerOutputsButton
            // 
            this.triggerOutputsButton.Location = new System.Drawing.Point(536, 9);
            this.triggerOutputsButton.Name = "triggerOutputsButton";
            this.triggerOutputsButton.Size = new System.Drawing.Size(166, 23);
            this.triggerOutputsButton.TabIndex = 5;
            this.triggerOutputsButton.Text = "Trigger outputs";
            this.triggerOutputsButton.UseVisualStyleBackColor = true;
            this.triggerOutputsButton.Click += new System.EventHandler(this.triggerOutputsButton_Click);
            // 
            // requestedDigitalValueLabel
            // 
            this.requestedDigitalValueLabel.AutoSize = true;
            this.requestedDigitalValueLabel.Location = new System.Drawing.Point(394, 102);
            this.requestedDigitalValueLabel.Name = "requestedDigitalValueLabel";
            this.requestedDigitalValueLabel.Size = new System.Drawing.Size(62, 13);
            this.requestedDigitalValueLabel.TabIndex = 4;
            this.requestedDigitalValueLabel.Text = "32767 (0 V)";
            // 
            // requestedDigitalValueExplanationLabel
            // 
            this.requestedDigitalValueExplanationLabel.Location = new System.Drawing.Point(252, 102);
            this.requestedDigitalValueExplanationLabel.Name = "requestedDigitalValueExplanationLabel";
            this.requestedDigitalValueExplanationLabel.Size = new System.Drawing.Size(136, 13);
            this.requestedDigitalValueExplanationLabel.TabIndex = 3;
            this.requestedDigitalValueExplanationLabel.Text = "Value:";
            this.requestedDigitalValueExplanationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // valueTrackBar
            // 
            this.valueTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTrackBar.LargeChange = 1000;
            this.valueTrackBar.Location = new System.Drawing.Point(6, 118);
            this.valueTrackBar.Maximum = 65535;
            this.valueTrackBar.Name = "valueTrackBar";
            this.valueTrackBar.Size = new System.Drawing.Size(705, 45);
            this.valueTrackBar.TabIndex = 2;
            this.valueTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.valueTrackBar.Scroll += new System.EventHandler(this.valueTrackBar_Scroll);
            // 
            // channelIndexComboBox
            // 
            this.channelIndexComboBox.FormattingEnabled = true;
            this.channelIndexComboBox.Location = new System.Drawing.Point(116, 11);
            this.channelIndexComboBox.Name = "channelIndexComboBox";
            this.channelIndexComboBox.Size = new System.Drawing.Size(121, 21);
            this.channelIndexComboBox.TabIndex = 1;
            this.channelIndexComboBox.SelectedIndexChanged += new System.EventHandler(this.channelIndexComboBox_SelectedIndexChanged);
            // 
            // channelIndexLabel
            // 
            this.channelIndexLabel.Location = new System.Drawing.Point(8, 14);
            this.channelIndexLabel.Name = "channelIndexLabel";
            this.channelIndexLabel.Size = new System.Drawing.Size(102, 13);
            this.channelIndexLabel.TabIndex = 0;
            this.channelIndexLabel.Text = "Channel index:";
            this.channelIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // anaOutCountLabel
            // 
            this.anaOutCountLabel.AutoSize = true;
            this.anaOutCountLabel.Location = new System.Drawing.Point(226, 90);
            this.anaOutCountLabel.Name = "anaOutCountLabel";
            this.anaOutCountLabel.Size = new System.Drawing.Size(10, 13);
            this.anaOutCountLabel.TabIndex = 181;
            this.anaOutCountLabel.Text = "-";
            // 
            // numberOutputAvailableExplainLabel
            // 
            this.numberOutputAvailableExplainLabel.Location = new System.Drawing.Point(9, 90);
            this.numberOutputAvailableExplainLabel.Name = "numberOutputAvailableExplainLabel";
            this.numberOutputAvailableExplainLabel.Size = new System.Drawing.Size(211, 23);
            this.numberOutputAvailableExplainLabel.TabIndex = 180;
            this.numberOutputAvailableExplainLabel.Text = "Number of analog outputs available:";
            this.numberOutputAvailableExplainLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // logiPictureBox
            // 
            this.logiPictureBox.BackgroundImage = global::VellaVex.Properties.Resources.Rubrikbild_analog_output;
            this.logiPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.logiPictureBox.Location = new System.Drawing.Point(12, 9);
            this.logiPictureBox.Name = "logiPictureBox";
            this.logiPictureBox.Size = new System.Drawing.Size(78, 78);
            this.logiPictureBox.TabIndex = 183;
            this.logiPictureBox.TabStop = false;
            // 
            // updateBackgroundWorker
            // 
            this.updateBackgroundWorker.WorkerReportsProgress = true;
            this.updateBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updateBackgroundWorker_DoWork);
            this.updateBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.updateBackgroundWorker_ProgressChanged);
            this.updateBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.updateBackgroundWorker_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(740, 416);
            this.Controls.Add(this.logiPictureBox);
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.anaOutCountLabel);
            this.Controls.Add(this.numberOutputAvailableExplainLabel);
            this.Controls.Add(this.explanationLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(746, 448);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Write analog outputs";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.realValueTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logiPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label explanationLabel;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.ComboBox triggerSourceComboBox;
        private System.Windows.Forms.Label triggerSourceLabel;
        private System.Windows.Forms.Label triggerOutputsHelpLabel;
        private System.Windows.Forms.Button triggerOutputsButton;
        private System.Windows.Forms.Label requestedDigitalValueLabel;
        private System.Windows.Forms.Label requestedDigitalValueExplanationLabel;
        private System.Windows.Forms.TrackBar valueTrackBar;
        private System.Windows.Forms.ComboBox channelIndexComboBox;
        private System.Windows.Forms.Label channelIndexLabel;
        private System.Windows.Forms.Label anaOutCountLabel;
        private System.Windows.Forms.Label numberOutputAvailableExplainLabel;
        private System.Windows.Forms.Label minValueLabel;
        private System.Windows.Forms.Label maxValueLabel;
        private System.Windows.Forms.Label middleValueLabel;
        private System.Windows.Forms.PictureBox logiPictureBox;
        private System.Windows.Forms.TrackBar realValueTrackBar;
        private System.Windows.Forms.Label currentValueTitleLabel;
        private System.Windows.Forms.Label requestedValueLabel;
        private System.Windows.Forms.Label currentDigitalValueLabel;
        private System.Windows.Forms.Label currentDigitalValueExplanationLabel;
        private System.ComponentModel.BackgroundWorker updateBackgroundWorker;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label requestedAnalogValueLabel;
        private System.Windows.Forms.Label requestedAnalogValueExplanationLabel;
        private System.Windows.Forms.Label currentAnalogValueLabel;
        private System.Windows.Forms.Label currentAnalogValueExplanationLabel;
    }
}
