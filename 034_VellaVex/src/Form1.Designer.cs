namespace VellaVex
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label diagnostic_explanation;
        private System.Windows.Forms.Label primary_side_title;
         private System.Windows.Forms.Panel primary_side_panel;
        private System.Windows.Forms.Label secondary_side_title;
        private System.Windows.Forms.Label short_circuit_primary;
         private System.Windows.Forms.Label primary_short_circuit_value;
        private System.ComponentModel.BackgroundWorker diagnosticWorker;
        private System.Windows.Forms.TextBox log_box;
        private System.Windows.Forms.ListView secondary_status;
        private System.Windows.Forms.PictureBox diagnostic_image_header;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button rearmButton;
        private System.Windows.Forms.ProgressBar runningProgressBar;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.diagnostic_explanation = new System.Windows.Forms.Label();
            this.primary_side_title = new System.Windows.Forms.Label();
            this.primary_side_panel = new System.Windows.Forms.Panel();
             this.primary_short_circuit_value = new System.Windows.Forms.Label();
             this.short_circuit_primary = new System.Windows.Forms.Label();
            this.secondary_side_title = new System.Windows.Forms.Label();
            this.diagnosticWorker = new System.ComponentModel.BackgroundWorker();
            this.log_box = new System.Windows.Forms.TextBox();
            this.secondary_status = new System.Windows.Forms.ListView();
            this.diagnostic_image_header = new System.Windows.Forms.PictureBox();
            this.startButton = new System.Windows.Forms.Button();
            this.rearmButton = new System.Windows.Forms.Button();
            this.runningProgressBar = new System.Windows.Forms.ProgressBar();
            this.primary_side_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagnostic_image_header)).BeginInit();
            this.SuspendLayout();
            // 
            // diagnostic_explanation
            // 
            this.diagnostic_explanation.Location = new System.Drawing.Point(124, 9);
            this.diagnostic_explanation.Name = "diagnostic_explanation";
            this.diagnostic_explanation.Size = new System.Drawing.Size(606, 77);
            this.diagnostic_explanation.TabIndex = 59;
            this.diagnostic_explanation.Text = "diagnostic_explanation";
            // 
            // primary_side_title
            // 
            this.primary_side_title.AutoSize = true;
            this.primary_side_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.primary_side_title.Location = new System.Drawing.Point(33, 104);
            this.primary_side_title.Name = "primary_side_title";
            this.primary_side_title.Size = new System.Drawing.Size(131, 16);
            this.primary_side_title.TabIndex = 60;
            this.primary_side_title.Text = "primary_side_title";
            // 
            // primary_side_panel
            // 
            this.primary_side_panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(237)))));
            this.primary_side_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
             this.primary_side_panel.Controls.Add(this.primary_short_circuit_value);
             this.primary_side_panel.Controls.Add(this.short_circuit_primary);
            this.primary_side_panel.Location = new System.Drawing.Point(36, 123);
            this.primary_side_panel.Name = "primary_side_panel";
            this.primary_side_panel.Size = new System.Drawing.Size(671, 38);
            this.primary_side_panel.TabIndex = 61;
            // 
             // primary_short_circuit_value
             // 
             this.primary_short_circuit_value.AutoSize = true;
             this.primary_short_circuit_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.primary_short_circuit_value.Location = new System.Drawing.Point(278, 10);
             this.primary_short_circuit_value.Name = "primary_short_circuit_value";
             this.primary_short_circuit_value.Size = new System.Drawing.Size(162, 13);
             this.primary_short_circuit_value.TabIndex = 2;
             this.primary_short_circuit_value.Text = "primary_short_circuit_value";
             // 
             // short_circuit_primary
             // 
             this.short_circuit_primary.AutoSize = true;
             this.short_circuit_primary.Location = new System.Drawing.Point(3, 10);
             this.short_circuit_primary.Name = "short_circuit_primary";
             this.short_circuit_primary.Size = new System.Drawing.Size(103, 13);
             this.short_circuit_primary.TabIndex = 0;
             this.short_circuit_primary.Text = "short_circuit_primary";
             this.short_circuit_primary.Visible = false;
            // 
            // secondary_side_title
            // 
            this.secondary_side_title.AutoSize = true;
            this.secondary_side_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondary_side_title.Location = new System.Drawing.Point(33, 164);
            this.secondary_side_title.Name = "secondary_side_title";
            this.secondary_side_title.Size = new System.Drawing.Size(152, 16);
            this.secondary_side_title.TabIndex = 62;
            this.secondary_side_title.Text = "secondary_side_title";
            // 
            // diagnosticWorker
            // 
            this.diagnosticWorker.WorkerReportsProgress = true;
            this.diagnosticWorker.WorkerSupportsCancellation = true;
            this.diagnosticWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.diagnosticWorker_DoWork);
            this.diagnosticWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.diagnosticWorker_ProgressChanged);
            this.diagnosticWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.diagnosticWorker_RunWorkerCompleted);
            // 
            // log_box
            // 
            this.log_box.BackColor = System.Drawing.Color.White;
            this.log_box.Location = new System.Drawing.Point(36, 389);
            this.log_box.Multiline = true;
            this.log_box.Name = "log_box";
            this.log_box.ReadOnly = true;
            this.log_box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.log_box.Size = new System.Drawing.Size(671, 115);
            this.log_box.TabIndex = 68;
            // 
            // secondary_status
            // 
            this.secondary_status.FullRowSelect = true;
            this.secondary_status.Location = new System.Drawing.Point(36, 183);
            this.secondary_status.Name = "secondary_status";
            this.secondary_status.Size = new System.Drawing.Size(671, 162);
            this.secondary_status.TabIndex = 69;
            this.secondary_status.UseCompatibleStateImageBehavior = false;
            this.secondary_status.View = System.Windows.Forms.View.Details;
            // 
            // diagnostic_image_header
            // 
            this.diagnostic_image_header.ErrorImage = null;
            this.diagnostic_image_header.Image = global::VellaVex.Properties.Resources.Rubrikbild_Messtaster_Diagnose;
            this.diagnostic_image_header.Location = new System.Drawing.Point(36, 8);
            this.diagnostic_image_header.Name = "diagnostic_image_header";
            this.diagnostic_image_header.Size = new System.Drawing.Size(78, 78);
            this.diagnostic_image_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.diagnostic_image_header.TabIndex = 70;
            this.diagnostic_image_header.TabStop = false;
            // 
            // startButton
            // 
            this.startButton.Image = global::VellaVex.Properties.Resources.start_enable;
            this.startButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.Location = new System.Drawing.Point(36, 351);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(150, 32);
            this.startButton.TabIndex = 71;
            this.startButton.Text = "start_diagnostic";
            this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // rearmButton
            // 
            this.rearmButton.Image = global::VellaVex.Properties.Resources.Transd_diagnostic_rearmtransd;
            this.rearmButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rearmButton.Location = new System.Drawing.Point(192, 351);
            this.rearmButton.Name = "rearmButton";
            this.rearmButton.Size = new System.Drawing.Size(150, 32);
            this.rearmButton.TabIndex = 72;
            this.rearmButton.Text = "rearm_transducer";
            this.rearmButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rearmButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rearmButton.UseVisualStyleBackColor = true;
            this.rearmButton.Click += new System.EventHandler(this.rearmButton_Click);
            // 
            // runningProgressBar
            // 
            this.runningProgressBar.Location = new System.Drawing.Point(607, 351);
            this.runningProgressBar.Name = "runningProgressBar";
            this.runningProgressBar.Size = new System.Drawing.Size(100, 32);
            this.runningProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.runningProgressBar.TabIndex = 73;
            this.runningProgressBar.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Controls.Add(this.runningProgressBar);
            this.Controls.Add(this.rearmButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.diagnostic_image_header);
            this.Controls.Add(this.secondary_status);
            this.Controls.Add(this.log_box);
            this.Controls.Add(this.secondary_side_title);
            this.Controls.Add(this.primary_side_panel);
            this.Controls.Add(this.primary_side_title);
            this.Controls.Add(this.diagnostic_explanation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.primary_side_panel.ResumeLayout(false);
            this.primary_side_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagnostic_image_header)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
