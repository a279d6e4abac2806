namespace VellaVex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.calibration_explanation = new System.Windows.Forms.Label();
            this.transducer_type = new System.Windows.Forms.Label();
            this.channel_index = new System.Windows.Forms.Label();
            this.selected_channel = new System.Windows.Forms.ComboBox();
            this.calibration_position = new System.Windows.Forms.Label();
            this.invert_value = new System.Windows.Forms.CheckBox();
            this.mm = new System.Windows.Forms.Label();
            this.calibrationTimer = new System.Windows.Forms.Timer(this.components);
            this.running_description = new System.Windows.Forms.Panel();
            this.zeroPositionPictureBox = new System.Windows.Forms.PictureBox();
            this.running_mode = new System.Windows.Forms.PictureBox();
            this.current_action_description = new System.Windows.Forms.Label();
            this.nextStep = new GraphicComponent.BlinkingButton();
            this.action_value = new System.Windows.Forms.Label();
            this.action_value_title = new System.Windows.Forms.Label();
            this.action_description = new System.Windows.Forms.Label();
            this.calibration_image_header = new System.Windows.Forms.PictureBox();
            this.selected_position = new GraphicComponent.DoubleTextBox();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.displayInfoButton = new System.Windows.Forms.Button();
            this.selectButton = new System.Windows.Forms.Button();
            this.selectedTransducerTextBox = new System.Windows.Forms.TextBox();
            this.resetCalibrationDefaultValuesCheckBox = new System.Windows.Forms.CheckBox();
            this.running_description.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zeroPositionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.running_mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_image_header)).BeginInit();
            this.SuspendLayout();
            // 
            // calibration_explanation
            // 
            this.calibration_explanation.Location = new System.Drawing.Point(126, 18);
            this.calibration_explanation.Name = "calibration_explanation";
            this.calibration_explanation.Size = new System.Drawing.Size(606, 77);
            this.calibration_explanation.TabIndex = 60;
            this.calibration_explanation.Text = "calibration_explanation";
            // 
            // transducer_type
            // 
            this.transducer_type.Location = new System.Drawing.Point(21, 101);
            this.transducer_type.Name = "transducer_type";
            this.transducer_type.Size = new System.Drawing.Size(102, 13);
            this.transducer_type.TabIndex = 61;
            this.transducer_type.Text = "transducer_type";
            this.transducer_type.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // channel_index
            // 
            this.channel_index.Location = new System.Drawing.Point(19, 127);
            this.channel_index.Name = "channel_index";
            this.channel_index.Size = new System.Drawing.Size(104, 13);
            this.channel_index.TabIndex = 63;
            this.channel_index.Text = "channel_index";
            this.channel_index.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selected_channel
            // 
            this.selected_channel.FormattingEnabled = true;
            this.selected_channel.Location = new System.Drawing.Point(129, 124);
            this.selected_channel.Name = "selected_channel";
            this.selected_channel.Size = new System.Drawing.Size(176, 21);
            this.selected_channel.TabIndex = 64;
            // 
            // calibration_position
            // 
            this.calibration_position.Location = new System.Drawing.Point(311, 127);
            this.calibration_position.Name = "calibration_position";
            this.calibration_position.Size = new System.Drawing.Size(161, 13);
            this.calibration_position.TabIndex = 65;
            this.calibration_position.Text = "calibration_position";
            this.calibration_position.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // invert_value
            // 
            this.invert_value.AutoSize = true;
            this.invert_value.Location = new System.Drawing.Point(478, 151);
            this.invert_value.Name = "invert_value";
            this.invert_value.Size = new System.Drawing.Size(84, 17);
            this.invert_value.TabIndex = 67;
            this.invert_value.Text = "invert_value";
            this.invert_value.UseVisualStyleBackColor = true;
            // 
            // mm
            // 
            this.mm.AutoSize = true;
            this.mm.Location = new System.Drawing.Point(584, 127);
            this.mm.Name = "mm";
            this.mm.Size = new System.Drawing.Size(23, 13);
            this.mm.TabIndex = 68;
            this.mm.Text = "mm";
            // 
            // calibrationTimer
            // 
            this.calibrationTimer.Tick += new System.EventHandler(this.calibrationTimer_Tick);
            // 
            // running_description
            // 
            this.running_description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.running_description.BackColor = System.Drawing.Color.FromArgb(231, 234, 237);
            this.running_description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.running_description.Controls.Add(this.zeroPositionPictureBox);
            this.running_description.Controls.Add(this.running_mode);
            this.running_description.Controls.Add(this.current_action_description);
            this.running_description.Controls.Add(this.nextStep);
            this.running_description.Controls.Add(this.action_value);
            this.running_description.Controls.Add(this.action_value_title);
            this.running_description.Controls.Add(this.action_description);
            this.running_description.Location = new System.Drawing.Point(24, 186);
            this.running_description.Name = "running_description";
            this.running_description.Size = new System.Drawing.Size(741, 261);
            this.running_description.TabIndex = 70;
            // 
            // zeroPositionPictureBox
            // 
            this.zeroPositionPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zeroPositionPictureBox.Image = global::VellaVex.Properties.Resources.Calibration_Animation4_h140px;
            this.zeroPositionPictureBox.Location = new System.Drawing.Point(467, 81);
            this.zeroPositionPictureBox.Name = "zeroPositionPictureBox";
            this.zeroPositionPictureBox.Size = new System.Drawing.Size(269, 137);
            this.zeroPositionPictureBox.TabIndex = 79;
            this.zeroPositionPictureBox.TabStop = false;
            this.zeroPositionPictureBox.Visible = false;
            // 
            // running_mode
            // 
            this.running_mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.running_mode.Image = global::VellaVex.Properties.Resources.recording;
            this.running_mode.Location = new System.Drawing.Point(699, 224);
            this.running_mode.Name = "running_mode";
            this.running_mode.Size = new System.Drawing.Size(41, 36);
            this.running_mode.TabIndex = 77;
            this.running_mode.TabStop = false;
            this.running_mode.Visible = false;
            // 
            // current_action_description
            // 
            this.current_action_description.AutoSize = true;
            this.current_action_description.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.current_action_description.Location = new System.Drawing.Point(1, 0);
            this.current_action_description.Name = "current_action_description";
            this.current_action_description.Size = new System.Drawing.Size(190, 16);
            this.current_action_description.TabIndex = 76;
            this.current_action_description.Text = "current_action_description";
            this.current_action_description.Visible = false;
            // 
            // nextStep
            // 
            this.nextStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextStep.Location = new System.Drawing.Point(566, 233);
            this.nextStep.Name = "nextStep";
            this.nextStep.Size = new System.Drawing.Size(170, 23);
            this.nextStep.TabIndex = 75;
            this.nextStep.Text = "nextStep";
            this.nextStep.UseVisualStyleBackColor = true;
            this.nextStep.Visible = false;
            this.nextStep.Click += new System.EventHandler(this.nextStep_Click);
            // 
            // action_value
            // 
            this.action_value.Location = new System.Drawing.Point(176, 243);
            this.action_value.Name = "action_value";
            this.action_value.Size = new System.Drawing.Size(160, 24);
            this.action_value.TabIndex = 74;
            // 
            // action_value_title
            // 
            this.action_value_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.action_value_title.Location = new System.Drawing.Point(3, 243);
            this.action_value_title.Name = "action_value_title";
            this.action_value_title.Size = new System.Drawing.Size(167, 24);
            this.action_value_title.TabIndex = 1;
            // 
            // action_description
            // 
            this.action_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.action_description.Location = new System.Drawing.Point(-1, 33);
            this.action_description.Name = "action_description";
            this.action_description.Size = new System.Drawing.Size(741, 91);
            this.action_description.TabIndex = 0;
            // 
            // calibration_image_header
            // 
            this.calibration_image_header.ErrorImage = null;
            this.calibration_image_header.Image = global::VellaVex.Properties.Resources.calibration;
            this.calibration_image_header.Location = new System.Drawing.Point(24, 8);
            this.calibration_image_header.Name = "calibration_image_header";
            this.calibration_image_header.Size = new System.Drawing.Size(78, 78);
            this.calibration_image_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.calibration_image_header.TabIndex = 59;
            this.calibration_image_header.TabStop = false;
            // 
            // selected_position
            // 
            this.selected_position.Location = new System.Drawing.Point(478, 124);
            this.selected_position.Name = "selected_position";
            this.selected_position.Size = new System.Drawing.Size(100, 20);
            this.selected_position.TabIndex = 66;
            // 
            // startButton
            // 
            this.startButton.Enabled = false;
            this.startButton.Image = global::VellaVex.Properties.Resources.start_enable;
            this.startButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.Location = new System.Drawing.Point(24, 151);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(105, 29);
            this.startButton.TabIndex = 73;
            this.startButton.Text = "start";
            this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Image = global::VellaVex.Properties.Resources.stop_enable;
            this.stopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.Location = new System.Drawing.Point(135, 151);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(105, 29);
            this.stopButton.TabIndex = 74;
            this.stopButton.Text = "stop";
            this.stopButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // displayInfoButton
            // 
            this.displayInfoButton.Enabled = false;
            this.displayInfoButton.Image = global::VellaVex.Properties.Resources.Transd_DB_show_info;
            this.displayInfoButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.displayInfoButton.Location = new System.Drawing.Point(656, 93);
            this.displayInfoButton.Name = "displayInfoButton";
            this.displayInfoButton.Size = new System.Drawing.Size(105, 29);
            this.displayInfoButton.TabIndex = 75;
            this.displayInfoButton.Text = "display_info";
            this.displayInfoButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.displayInfoButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.displayInfoButton.UseVisualStyleBackColor = true;
            this.displayInfoButton.Click += new System.EventHandler(this.displayInfoButton_Click);
            // 
            // selectButton
            // 
            this.selectButton.Location = new System.Drawing.Point(615, 99);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(35, 21);
            this.selectButton.TabIndex = 79;
            this.selectButton.Text = "...";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // selectedTransducerTextBox
            // 
            this.selectedTransducerTextBox.Location = new System.Drawing.Point(129, 98);
            this.selectedTransducerTextBox.Name = "selectedTransducerTextBox";
            this.selectedTransducerTextBox.ReadOnly = true;
            this.selectedTransducerTextBox.Size = new System.Drawing.Size(480, 20);
            this.selectedTransducerTextBox.TabIndex = 78;
            // 
            // resetCalibrationDefaultValuesCheckBox
            // 
            this.resetCalibrationDefaultValuesCheckBox.AutoSize = true;
            this.resetCalibrationDefaultValuesCheckBox.Location = new System.Drawing.Point(583, 151);
            this.resetCalibrationDefaultValuesCheckBox.Name = "resetCalibrationDefaultValuesCheckBox";
            this.resetCalibrationDefaultValuesCheckBox.Size = new System.Drawing.Size(178, 17);
            this.resetCalibrationDefaultValuesCheckBox.TabIndex = 80;
            this.resetCalibrationDefaultValuesCheckBox.Text = "reset_calibration_default_values";
            this.resetCalibrationDefaultValuesCheckBox.UseVisualStyleBackColor = true;
            this.resetCalibrationDefaultValuesCheckBox.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(221, 224, 227);
            this.ClientSize = new System.Drawing.Size(794, 464);
            this.Controls.Add(this.resetCalibrationDefaultValuesCheckBox);
            this.Controls.Add(this.selectButton);
            this.Controls.Add(this.selectedTransducerTextBox);
            this.Controls.Add(this.displayInfoButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.running_description);
            this.Controls.Add(this.mm);
            this.Controls.Add(this.invert_value);
            this.Controls.Add(this.selected_position);
            this.Controls.Add(this.calibration_position);
            this.Controls.Add(this.selected_channel);
            this.Controls.Add(this.channel_index);
            this.Controls.Add(this.transducer_type);
            this.Controls.Add(this.calibration_explanation);
            this.Controls.Add(this.calibration_image_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.running_description.ResumeLayout(false);
            this.running_description.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zeroPositionPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.running_mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_image_header)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label calibration_explanation;
        private System.Windows.Forms.PictureBox calibration_image_header;
        private System.Windows.Forms.Label transducer_type;
        private System.Windows.Forms.Label channel_index;
        private System.Windows.Forms.ComboBox selected_channel;
        private System.Windows.Forms.Label calibration_position;
        private GraphicComponent.DoubleTextBox selected_position;
        private System.Windows.Forms.CheckBox invert_value;
        private System.Windows.Forms.Label mm;
        private System.Windows.Forms.Timer calibrationTimer;
        private System.Windows.Forms.Panel running_description;
        private System.Windows.Forms.Label action_description;
        private System.Windows.Forms.Label action_value;
        private System.Windows.Forms.Label action_value_title;
        private GraphicComponent.BlinkingButton nextStep;
        private System.Windows.Forms.Label current_action_description;
        private System.Windows.Forms.PictureBox running_mode;
        private System.Windows.Forms.PictureBox zeroPositionPictureBox;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button displayInfoButton;
        private System.Windows.Forms.Button selectButton;
        private System.Windows.Forms.TextBox selectedTransducerTextBox;
        private System.Windows.Forms.CheckBox resetCalibrationDefaultValuesCheckBox;
    }
}
