namespace VellaVex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label calibration_explanation;
        private System.Windows.Forms.PictureBox calibration_image_header;
        private System.Windows.Forms.ComboBox selected_channel;
        private System.Windows.Forms.Label calibration_position;
        private GraphicComponent.DoubleTextBox selected_position;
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
        private System.Windows.Forms.TextBox selectedTransducerTextBox;
        private System.Windows.Forms.Label channel_index;
        private System.Windows.Forms.Label Select_channels;
        private System.Windows.Forms.Button Input_channels;
        private System.Windows.Forms.Panel Old_Config;
        private System.Windows.Forms.Label transducer_type;
        private System.Windows.Forms.Panel New_config;
        private System.Windows.Forms.Button selectButton;
        private System.Windows.Forms.Button Select_transducers;
        private System.Windows.Forms.Label Selected_trans;
        private System.Windows.Forms.ComboBox Transducer_listbox;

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

        #region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.calibration_explanation = new System.Windows.Forms.Label();
            this.selected_channel = new System.Windows.Forms.ComboBox();
            this.calibration_position = new System.Windows.Forms.Label();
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
            this.channel_index = new System.Windows.Forms.Label();
            this.selectedTransducerTextBox = new System.Windows.Forms.TextBox();
            this.Select_channels = new System.Windows.Forms.Label();
            this.Input_channels = new System.Windows.Forms.Button();
            this.Old_Config = new System.Windows.Forms.Panel();
            this.transducer_type = new System.Windows.Forms.Label();
            this.displayInfoButton = new System.Windows.Forms.Button();
            this.selectButton = new System.Windows.Forms.Button();
            this.selected_position = new GraphicComponent.DoubleTextBox();
            this.New_config = new System.Windows.Forms.Panel();
            this.Selected_trans = new System.Windows.Forms.Label();
            this.Transducer_listbox = new System.Windows.Forms.ComboBox();
            this.Select_transducers = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.calibration_image_header = new System.Windows.Forms.PictureBox();
            this.running_description.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zeroPositionPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.running_mode)).BeginInit();
            this.Old_Config.SuspendLayout();
            this.New_config.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_image_header)).BeginInit();
            this.SuspendLayout();
            // 
            // calibration_explanation
            // 
            this.calibration_explanation.Location = new System.Drawing.Point(117, 9);
            this.calibration_explanation.Name = "calibration_explanation";
            this.calibration_explanation.Size = new System.Drawing.Size(625, 51);
            this.calibration_explanation.TabIndex = 60;
            this.calibration_explanation.Text = "Calibration";
            // 
            // selected_channel
            // 
            this.selected_channel.FormattingEnabled = true;
            this.selected_channel.Location = new System.Drawing.Point(114, 36);
            this.selected_channel.Name = "selected_channel";
            this.selected_channel.Size = new System.Drawing.Size(145, 21);
            this.selected_channel.TabIndex = 64;
            // 
            // calibration_position
            // 
            this.calibration_position.Location = new System.Drawing.Point(290, 43);
            this.calibration_position.Name = "calibration_position";
            this.calibration_position.Size = new System.Drawing.Size(105, 18);
            this.calibration_position.TabIndex = 65;
            this.calibration_position.Text = "Calibration_position";
            this.calibration_position.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mm
            // 
            this.mm.AutoSize = true;
            this.mm.Location = new System.Drawing.Point(511, 48);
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
            this.running_description.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(237)))));
            this.running_description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.running_description.Controls.Add(this.zeroPositionPictureBox);
            this.running_description.Controls.Add(this.running_mode);
            this.running_description.Controls.Add(this.current_action_description);
            this.running_description.Controls.Add(this.nextStep);
            this.running_description.Controls.Add(this.action_value);
            this.running_description.Controls.Add(this.action_value_title);
            this.running_description.Controls.Add(this.action_description);
            this.running_description.Location = new System.Drawing.Point(17, 190);
            this.running_description.Name = "running_description";
            this.running_description.Size = new System.Drawing.Size(746, 270);
            this.running_description.TabIndex = 70;
            // 
            // zeroPositionPictureBox
            // 
            this.zeroPositionPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zeroPositionPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("zeroPositionPictureBox.Image")));
            this.zeroPositionPictureBox.Location = new System.Drawing.Point(472, 90);
            this.zeroPositionPictureBox.Name = "zeroPositionPictureBox";
            this.zeroPositionPictureBox.Size = new System.Drawing.Size(269, 137);
            this.zeroPositionPictureBox.TabIndex = 78;
            this.zeroPositionPictureBox.TabStop = false;
            this.zeroPositionPictureBox.Visible = false;
            // 
            // running_mode
            // 
            this.running_mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.running_mode.Image = ((System.Drawing.Image)(resources.GetObject("running_mode.Image")));
            this.running_mode.Location = new System.Drawing.Point(704, 233);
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
            this.current_action_description.Size = new System.Drawing.Size(0, 16);
            this.current_action_description.TabIndex = 76;
            this.current_action_description.Visible = false;
            // 
            // nextStep
            // 
            this.nextStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextStep.Location = new System.Drawing.Point(571, 242);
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
            this.action_value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.action_value.Location = new System.Drawing.Point(174, 244);
            this.action_value.Name = "action_value";
            this.action_value.Size = new System.Drawing.Size(160, 24);
            this.action_value.TabIndex = 74;
            // 
            // action_value_title
            // 
            this.action_value_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.action_value_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.action_value_title.Location = new System.Drawing.Point(1, 244);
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
            this.action_description.Size = new System.Drawing.Size(746, 91);
            this.action_description.TabIndex = 0;
            // 
            // channel_index
            // 
            this.channel_index.Location = new System.Drawing.Point(4, 42);
            this.channel_index.Name = "channel_index";
            this.channel_index.Size = new System.Drawing.Size(84, 18);
            this.channel_index.TabIndex = 79;
            this.channel_index.Text = "channel_index";
            this.channel_index.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selectedTransducerTextBox
            // 
            this.selectedTransducerTextBox.Location = new System.Drawing.Point(114, 4);
            this.selectedTransducerTextBox.Name = "selectedTransducerTextBox";
            this.selectedTransducerTextBox.ReadOnly = true;
            this.selectedTransducerTextBox.Size = new System.Drawing.Size(482, 20);
            this.selectedTransducerTextBox.TabIndex = 76;
            // 
            // Select_channels
            // 
            this.Select_channels.Location = new System.Drawing.Point(7, 10);
            this.Select_channels.Name = "Select_channels";
            this.Select_channels.Size = new System.Drawing.Size(295, 23);
            this.Select_channels.TabIndex = 80;
            this.Select_channels.Text = "Select the required transducers and the respected channels";
            this.Select_channels.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Input_channels
            // 
            this.Input_channels.Location = new System.Drawing.Point(514, 4);
            this.Input_channels.Name = "Input_channels";
            this.Input_channels.Size = new System.Drawing.Size(124, 25);
            this.Input_channels.TabIndex = 81;
            this.Input_channels.Text = "Input Channels";
            this.Input_channels.UseVisualStyleBackColor = true;
            this.Input_channels.Click += new System.EventHandler(this.Input_channels_Click);
            // 
            // Old_Config
            // 
            this.Old_Config.Controls.Add(this.transducer_type);
            this.Old_Config.Controls.Add(this.displayInfoButton);
            this.Old_Config.Controls.Add(this.mm);
            this.Old_Config.Controls.Add(this.channel_index);
            this.Old_Config.Controls.Add(this.selectButton);
            this.Old_Config.Controls.Add(this.selected_position);
            this.Old_Config.Controls.Add(this.calibration_position);
            this.Old_Config.Controls.Add(this.selectedTransducerTextBox);
            this.Old_Config.Controls.Add(this.selected_channel);
            this.Old_Config.Location = new System.Drawing.Point(22, 63);
            this.Old_Config.Name = "Old_Config";
            this.Old_Config.Size = new System.Drawing.Size(723, 69);
            this.Old_Config.TabIndex = 82;
            // 
            // transducer_type
            // 
            this.transducer_type.Location = new System.Drawing.Point(6, 7);
            this.transducer_type.Name = "transducer_type";
            this.transducer_type.Size = new System.Drawing.Size(90, 20);
            this.transducer_type.TabIndex = 80;
            this.transducer_type.Text = "Transducer_type";
            this.transducer_type.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // displayInfoButton
            // 
            this.displayInfoButton.Enabled = false;
            this.displayInfoButton.Image = ((System.Drawing.Image)(resources.GetObject("displayInfoButton.Image")));
            this.displayInfoButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.displayInfoButton.Location = new System.Drawing.Point(615, 31);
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
            this.selectButton.Location = new System.Drawing.Point(615, 3);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(105, 24);
            this.selectButton.TabIndex = 77;
            this.selectButton.Text = "...";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // selected_position
            // 
            this.selected_position.Location = new System.Drawing.Point(405, 41);
            this.selected_position.Name = "selected_position";
            this.selected_position.Size = new System.Drawing.Size(100, 20);
            this.selected_position.TabIndex = 66;
            // 
            // New_config
            // 
            this.New_config.Controls.Add(this.Selected_trans);
            this.New_config.Controls.Add(this.Transducer_listbox);
            this.New_config.Controls.Add(this.Select_transducers);
            this.New_config.Controls.Add(this.Select_channels);
            this.New_config.Controls.Add(this.Input_channels);
            this.New_config.Location = this.Old_Config.Location;
            this.New_config.Name = "New_config";
            this.New_config.Size = new System.Drawing.Size(723, 69);
            this.New_config.TabIndex = 83;
            // 
            // Selected_trans
            // 
            this.Selected_trans.Location = new System.Drawing.Point(163, 46);
            this.Selected_trans.Name = "Selected_trans";
            this.Selected_trans.Size = new System.Drawing.Size(139, 21);
            this.Selected_trans.TabIndex = 84;
            this.Selected_trans.Text = "Selected transducers";
            this.Selected_trans.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Transducer_listbox
            // 
            this.Transducer_listbox.FormattingEnabled = true;
            this.Transducer_listbox.Location = new System.Drawing.Point(332, 43);
            this.Transducer_listbox.Name = "Transducer_listbox";
            this.Transducer_listbox.Size = new System.Drawing.Size(338, 21);
            this.Transducer_listbox.TabIndex = 83;
            // 
            // Select_transducers
            // 
            this.Select_transducers.Location = new System.Drawing.Point(332, 5);
            this.Select_transducers.Name = "Select_transducers";
            this.Select_transducers.Size = new System.Drawing.Size(130, 24);
            this.Select_transducers.TabIndex = 82;
            this.Select_transducers.Text = "Select transducers";
            this.Select_transducers.UseVisualStyleBackColor = true;
            this.Select_transducers.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Image = ((System.Drawing.Image)(resources.GetObject("stopButton.Image")));
            this.stopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.Location = new System.Drawing.Point(135, 149);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(105, 29);
            this.stopButton.TabIndex = 74;
            this.stopButton.Text = "stop";
            this.stopButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Enabled = false;
            this.startButton.Image = ((System.Drawing.Image)(resources.GetObject("startButton.Image")));
            this.startButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.Location = new System.Drawing.Point(24, 149);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(105, 29);
            this.startButton.TabIndex = 73;
            this.startButton.Text = "start";
            this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // calibration_image_header
            // 
            this.calibration_image_header.ErrorImage = null;
            this.calibration_image_header.Image = ((System.Drawing.Image)(resources.GetObject("calibration_image_header.Image")));
            this.calibration_image_header.Location = new System.Drawing.Point(24, 8);
            this.calibration_image_header.Name = "calibration_image_header";
            this.calibration_image_header.Size = new System.Drawing.Size(78, 49);
            this.calibration_image_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.calibration_image_header.TabIndex = 59;
            this.calibration_image_header.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(780, 466);
            this.Controls.Add(this.New_config);
            this.Controls.Add(this.Old_Config);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.running_description);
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
            this.Old_Config.ResumeLayout(false);
            this.Old_Config.PerformLayout();
            this.New_config.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calibration_image_header)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion
	}
}
