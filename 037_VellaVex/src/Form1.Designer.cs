using PCI3701_NET;
using libCommonFunctions;
using VellaVex.Properties;

namespace VellaVex
{
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VellaVex.Form1));
			this.currentFwVersionLabel = new System.Windows.Forms.Label();
			this.eraseLabel = new System.Windows.Forms.Label();
			this.eraseProgressBar = new System.Windows.Forms.ProgressBar();
			this.writeLabel = new System.Windows.Forms.Label();
			this.writeProgressBar = new System.Windows.Forms.ProgressBar();
			this.verifyLabel = new System.Windows.Forms.Label();
			this.verifyProgressBar = new System.Windows.Forms.ProgressBar();
			this.l_explain = new System.Windows.Forms.Label();
			this.verifyImage = new System.Windows.Forms.PictureBox();
			this.writeImage = new System.Windows.Forms.PictureBox();
			this.eraseImage = new System.Windows.Forms.PictureBox();
			this.firmwareUpdateImage = new System.Windows.Forms.PictureBox();
			this.selectedFileLabel = new System.Windows.Forms.Label();
			this.currentFwVersionTextBox = new System.Windows.Forms.TextBox();
			this.selectedFileTextBox = new System.Windows.Forms.TextBox();
			this.selectFileButton = new System.Windows.Forms.Button();
			this.updateButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.verifyImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.writeImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eraseImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.firmwareUpdateImage)).BeginInit();
			this.SuspendLayout();
			// 
			// currentFwVersionLabel
			// 
			this.currentFwVersionLabel.BackColor = System.Drawing.Color.Transparent;
			this.currentFwVersionLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.currentFwVersionLabel.Location = new System.Drawing.Point(12, 93);
			this.currentFwVersionLabel.Name = "currentFwVersionLabel";
			this.currentFwVersionLabel.Size = new System.Drawing.Size(182, 27);
			this.currentFwVersionLabel.TabIndex = 1;
			this.currentFwVersionLabel.Text = "Current firmware version:";
			this.currentFwVersionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// eraseLabel
			// 
			this.eraseLabel.BackColor = System.Drawing.Color.Transparent;
			this.eraseLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.eraseLabel.ForeColor = System.Drawing.Color.Gray;
			this.eraseLabel.Location = new System.Drawing.Point(9, 200);
			this.eraseLabel.Name = "eraseLabel";
			this.eraseLabel.Size = new System.Drawing.Size(185, 26);
			this.eraseLabel.TabIndex = 4;
			this.eraseLabel.Text = "Erase";
			this.eraseLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// eraseProgressBar
			// 
			this.eraseProgressBar.Location = new System.Drawing.Point(200, 200);
			this.eraseProgressBar.Name = "eraseProgressBar";
			this.eraseProgressBar.Size = new System.Drawing.Size(254, 15);
			this.eraseProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.eraseProgressBar.TabIndex = 5;
			this.eraseProgressBar.Visible = false;
			// 
			// writeLabel
			// 
			this.writeLabel.BackColor = System.Drawing.Color.Transparent;
			this.writeLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.writeLabel.ForeColor = System.Drawing.Color.Gray;
			this.writeLabel.Location = new System.Drawing.Point(9, 240);
			this.writeLabel.Name = "writeLabel";
			this.writeLabel.Size = new System.Drawing.Size(185, 20);
			this.writeLabel.TabIndex = 7;
			this.writeLabel.Text = "Write";
			this.writeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// writeProgressBar
			// 
			this.writeProgressBar.Location = new System.Drawing.Point(200, 240);
			this.writeProgressBar.Name = "writeProgressBar";
			this.writeProgressBar.Size = new System.Drawing.Size(254, 15);
			this.writeProgressBar.TabIndex = 8;
			this.writeProgressBar.Visible = false;
			// 
			// verifyLabel
			// 
			this.verifyLabel.BackColor = System.Drawing.Color.Transparent;
			this.verifyLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.verifyLabel.ForeColor = System.Drawing.Color.Gray;
			this.verifyLabel.Location = new System.Drawing.Point(12, 280);
			this.verifyLabel.Name = "verifyLabel";
			this.verifyLabel.Size = new System.Drawing.Size(182, 24);
			this.verifyLabel.TabIndex = 10;
			this.verifyLabel.Text = "Verify";
			this.verifyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// verifyProgressBar
			// 
			this.verifyProgressBar.Enabled = false;
			this.verifyProgressBar.Location = new System.Drawing.Point(200, 280);
			this.verifyProgressBar.Name = "verifyProgressBar";
			this.verifyProgressBar.Size = new System.Drawing.Size(254, 15);
			this.verifyProgressBar.TabIndex = 11;
			this.verifyProgressBar.Visible = false;
			// 
			// l_explain
			// 
			this.l_explain.BackColor = System.Drawing.Color.Transparent;
			this.l_explain.Location = new System.Drawing.Point(108, 13);
			this.l_explain.Name = "l_explain";
			this.l_explain.Size = new System.Drawing.Size(420, 77);
			this.l_explain.TabIndex = 18;
			this.l_explain.Text = "To update the firmware, select a firmware file and click on the \"Update\" button.";
			// 
			// verifyImage
			// 
			this.verifyImage.BackColor = System.Drawing.Color.Transparent;
			this.verifyImage.Image = global::VellaVex.Properties.Resources.Ok_enable;
			this.verifyImage.Location = new System.Drawing.Point(477, 275);
			this.verifyImage.Name = "verifyImage";
			this.verifyImage.Size = new System.Drawing.Size(20, 20);
			this.verifyImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.verifyImage.TabIndex = 12;
			this.verifyImage.TabStop = false;
			this.verifyImage.Visible = false;
			// 
			// writeImage
			// 
			this.writeImage.BackColor = System.Drawing.Color.Transparent;
			this.writeImage.Image = global::VellaVex.Properties.Resources.Ok_enable;
			this.writeImage.Location = new System.Drawing.Point(477, 235);
			this.writeImage.Name = "writeImage";
			this.writeImage.Size = new System.Drawing.Size(20, 20);
			this.writeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.writeImage.TabIndex = 9;
			this.writeImage.TabStop = false;
			this.writeImage.Visible = false;
			// 
			// eraseImage
			// 
			this.eraseImage.BackColor = System.Drawing.Color.Transparent;
			this.eraseImage.Image = global::VellaVex.Properties.Resources.Ok_enable;
			this.eraseImage.Location = new System.Drawing.Point(477, 195);
			this.eraseImage.Name = "eraseImage";
			this.eraseImage.Size = new System.Drawing.Size(20, 20);
			this.eraseImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.eraseImage.TabIndex = 6;
			this.eraseImage.TabStop = false;
			this.eraseImage.Visible = false;
			// 
			// firmwareUpdateImage
			// 
			this.firmwareUpdateImage.BackColor = System.Drawing.Color.Transparent;
			this.firmwareUpdateImage.Image = global::VellaVex.Properties.Resources.Firmware_Update_logo;
			this.firmwareUpdateImage.Location = new System.Drawing.Point(23, 12);
			this.firmwareUpdateImage.Name = "firmwareUpdateImage";
			this.firmwareUpdateImage.Size = new System.Drawing.Size(78, 78);
			this.firmwareUpdateImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.firmwareUpdateImage.TabIndex = 0;
			this.firmwareUpdateImage.TabStop = false;
			// 
			// selectedFileLabel
			// 
			this.selectedFileLabel.BackColor = System.Drawing.Color.Transparent;
			this.selectedFileLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.selectedFileLabel.Location = new System.Drawing.Point(12, 120);
			this.selectedFileLabel.Name = "selectedFileLabel";
			this.selectedFileLabel.Size = new System.Drawing.Size(182, 26);
			this.selectedFileLabel.TabIndex = 22;
			this.selectedFileLabel.Text = "Selected file:";
			this.selectedFileLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// currentFwVersionTextBox
			// 
			this.currentFwVersionTextBox.Location = new System.Drawing.Point(200, 90);
			this.currentFwVersionTextBox.Name = "currentFwVersionTextBox";
			this.currentFwVersionTextBox.ReadOnly = true;
			this.currentFwVersionTextBox.Size = new System.Drawing.Size(347, 21);
			this.currentFwVersionTextBox.TabIndex = 24;
			// 
			// selectedFileTextBox
			// 
			this.selectedFileTextBox.Location = new System.Drawing.Point(200, 117);
			this.selectedFileTextBox.Name = "selectedFileTextBox";
			this.selectedFileTextBox.ReadOnly = true;
			this.selectedFileTextBox.Size = new System.Drawing.Size(307, 21);
			this.selectedFileTextBox.TabIndex = 25;
			// 
			// selectFileButton
			// 
			this.selectFileButton.Location = new System.Drawing.Point(513, 117);
			this.selectFileButton.Name = "selectFileButton";
			this.selectFileButton.Size = new System.Drawing.Size(34, 23);
			this.selectFileButton.TabIndex = 26;
			this.selectFileButton.Text = "...";
			this.selectFileButton.UseVisualStyleBackColor = true;
			this.selectFileButton.Click += new System.EventHandler(this.selectFileButton_Click);
			// 
			// updateButton
			// 
			this.updateButton.Enabled = false;
			this.updateButton.Image = global::VellaVex.Properties.Resources.Update_enable;
			this.updateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.updateButton.Location = new System.Drawing.Point(200, 144);
			this.updateButton.Name = "updateButton";
			this.updateButton.Size = new System.Drawing.Size(135, 26);
			this.updateButton.TabIndex = 27;
			this.updateButton.Text = "Update";
			this.updateButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.updateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.updateButton.UseVisualStyleBackColor = true;
			this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(559, 327);
			this.Controls.Add(this.updateButton);
			this.Controls.Add(this.selectFileButton);
			this.Controls.Add(this.selectedFileTextBox);
			this.Controls.Add(this.currentFwVersionTextBox);
			this.Controls.Add(this.selectedFileLabel);
			this.Controls.Add(this.l_explain);
			this.Controls.Add(this.verifyImage);
			this.Controls.Add(this.verifyProgressBar);
			this.Controls.Add(this.verifyLabel);
			this.Controls.Add(this.writeImage);
			this.Controls.Add(this.writeProgressBar);
			this.Controls.Add(this.writeLabel);
			this.Controls.Add(this.eraseImage);
			this.Controls.Add(this.eraseProgressBar);
			this.Controls.Add(this.eraseLabel);
			this.Controls.Add(this.currentFwVersionLabel);
			this.Controls.Add(this.firmwareUpdateImage);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Firmware update";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.verifyImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.writeImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eraseImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.firmwareUpdateImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.PictureBox firmwareUpdateImage;
		private System.Windows.Forms.Label currentFwVersionLabel;
		private System.Windows.Forms.Label eraseLabel;
		private System.Windows.Forms.ProgressBar eraseProgressBar;
		private System.Windows.Forms.PictureBox eraseImage;
		private System.Windows.Forms.Label writeLabel;
		private System.Windows.Forms.ProgressBar writeProgressBar;
		private System.Windows.Forms.PictureBox writeImage;
		private System.Windows.Forms.Label verifyLabel;
		private System.Windows.Forms.ProgressBar verifyProgressBar;
		private System.Windows.Forms.PictureBox verifyImage;
		private System.Windows.Forms.Label l_explain;
		private System.Windows.Forms.Label selectedFileLabel;
		private System.Windows.Forms.TextBox currentFwVersionTextBox;
		private System.Windows.Forms.TextBox selectedFileTextBox;
		private System.Windows.Forms.Button selectFileButton;
		private System.Windows.Forms.Button updateButton;
	}
}
