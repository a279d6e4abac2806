namespace VellaVex
{
	partial class Form1
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.explanationLabel = new System.Windows.Forms.Label();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.splitterLeftPanel = new System.Windows.Forms.Panel();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.xyTabPage = new System.Windows.Forms.TabPage();
            this.xyZedGraphControl = new ZedGraph.ZedGraphControl();
            this.balkTabPage = new System.Windows.Forms.TabPage();
            this.balkZedGraphControl = new ZedGraph.ZedGraphControl();
            this.splittedRightPanel = new System.Windows.Forms.Panel();
            this.valueListView = new System.Windows.Forms.ListView();
            this.channelColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.valueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.configurationButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.splitterLeftPanel.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.xyTabPage.SuspendLayout();
            this.balkTabPage.SuspendLayout();
            this.splittedRightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = global::VellaVex.Properties.Resources.Monitor_logo;
            this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(78, 78);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 1;
            this.logoPictureBox.TabStop = false;
            // 
            // explanationLabel
            // 
            this.explanationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.explanationLabel.Location = new System.Drawing.Point(96, 12);
            this.explanationLabel.Name = "explanationLabel";
            this.explanationLabel.Size = new System.Drawing.Size(684, 78);
            this.explanationLabel.TabIndex = 2;
            this.explanationLabel.Text = "Click on \"Configuration\" to configure your acquisition and then click on start to" +
    " monitor the values. Using the \"File\" menu, you can select a file where the data" +
    " will be saved.";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.mainSplitContainer.Location = new System.Drawing.Point(12, 96);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.splitterLeftPanel);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.splittedRightPanel);
            this.mainSplitContainer.Size = new System.Drawing.Size(768, 421);
            this.mainSplitContainer.SplitterDistance = 597;
            this.mainSplitContainer.TabIndex = 4;
            // 
            // splitterLeftPanel
            // 
            this.splitterLeftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitterLeftPanel.Controls.Add(this.mainTabControl);
            this.splitterLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitterLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.splitterLeftPanel.Name = "splitterLeftPanel";
            this.splitterLeftPanel.Size = new System.Drawing.Size(597, 421);
            this.splitterLeftPanel.TabIndex = 0;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.xyTabPage);
            this.mainTabControl.Controls.Add(this.balkTabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(595, 419);
            this.mainTabControl.TabIndex = 0;
            // 
            // xyTabPage
            // 
            this.xyTabPage.Controls.Add(this.xyZedGraphControl);
            this.xyTabPage.Location = new System.Drawing.Point(4, 22);
            this.xyTabPage.Name = "xyTabPage";
            this.xyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.xyTabPage.Size = new System.Drawing.Size(587, 393);
            this.xyTabPage.TabIndex = 0;
            this.xyTabPage.Text = "XY View";
            this.xyTabPage.UseVisualStyleBackColor = true;
            // 
            // xyZedGraphControl
            // 
            this.xyZedGraphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyZedGraphControl.Location = new System.Drawing.Point(3, 3);
            this.xyZedGraphControl.Name = "xyZedGraphControl";
            this.xyZedGraphControl.ScrollGrace = 0;
            this.xyZedGraphControl.ScrollMaxX = 0;
            this.xyZedGraphControl.ScrollMaxY = 0;
            this.xyZedGraphControl.ScrollMaxY2 = 0;
            this.xyZedGraphControl.ScrollMinX = 0;
            this.xyZedGraphControl.ScrollMinY = 0;
            this.xyZedGraphControl.ScrollMinY2 = 0;
            this.xyZedGraphControl.Size = new System.Drawing.Size(581, 387);
            this.xyZedGraphControl.TabIndex = 0;
            // 
            // balkTabPage
            // 
            this.balkTabPage.Controls.Add(this.balkZedGraphControl);
            this.balkTabPage.Location = new System.Drawing.Point(4, 22);
            this.balkTabPage.Name = "balkTabPage";
            this.balkTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.balkTabPage.Size = new System.Drawing.Size(587, 393);
            this.balkTabPage.TabIndex = 1;
            this.balkTabPage.Text = "Balk View";
            this.balkTabPage.UseVisualStyleBackColor = true;
            // 
            // balkZedGraphControl
            // 
            this.balkZedGraphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.balkZedGraphControl.Location = new System.Drawing.Point(3, 3);
            this.balkZedGraphControl.Name = "balkZedGraphControl";
            this.balkZedGraphControl.ScrollGrace = 0;
            this.balkZedGraphControl.ScrollMaxX = 0;
            this.balkZedGraphControl.ScrollMaxY = 0;
            this.balkZedGraphControl.ScrollMaxY2 = 0;
            this.balkZedGraphControl.ScrollMinX = 0;
            this.balkZedGraphControl.ScrollMinY = 0;
            this.balkZedGraphControl.ScrollMinY2 = 0;
            this.balkZedGraphControl.Size = new System.Drawing.Size(581, 387);
            this.balkZedGraphControl.TabIndex = 0;
            // 
            // splittedRightPanel
            // 
            this.splittedRightPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splittedRightPanel.Controls.Add(this.valueListView);
            this.splittedRightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splittedRightPanel.Location = new System.Drawing.Point(0, 0);
            this.splittedRightPanel.Name = "splittedRightPanel";
            this.splittedRightPanel.Size = new System.Drawing.Size(167, 421);
            this.splittedRightPanel.TabIndex = 0;
            // 
            // valueListView
            // 
            this.valueListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.channelColumnHeader,
            this.valueColumnHeader});
            this.valueListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueListView.FullRowSelect = true;
            this.valueListView.Location = new System.Drawing.Point(0, 0);
            this.valueListView.Name = "valueListView";
            this.valueListView.Size = new System.Drawing.Size(165, 419);
            this.valueListView.TabIndex = 0;
            this.valueListView.UseCompatibleStateImageBehavior = false;
            this.valueListView.View = System.Windows.Forms.View.Details;
            // 
            // channelColumnHeader
            // 
            this.channelColumnHeader.Text = "Channel";
            this.channelColumnHeader.Width = 80;
            // 
            // valueColumnHeader
            // 
            this.valueColumnHeader.Text = "Value";
            this.valueColumnHeader.Width = 80;
            // 
            // configurationButton
            // 
            this.configurationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.configurationButton.Image = global::VellaVex.Properties.Resources.config;
            this.configurationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.configurationButton.Location = new System.Drawing.Point(244, 523);
            this.configurationButton.Name = "configurationButton";
            this.configurationButton.Size = new System.Drawing.Size(110, 31);
            this.configurationButton.TabIndex = 7;
            this.configurationButton.Text = "Configuration";
            this.configurationButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.configurationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.configurationButton.UseVisualStyleBackColor = true;
            this.configurationButton.Click += new System.EventHandler(this.configurationButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopButton.Enabled = false;
            this.stopButton.Image = global::VellaVex.Properties.Resources.stop;
            this.stopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.Location = new System.Drawing.Point(128, 523);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(110, 31);
            this.stopButton.TabIndex = 6;
            this.stopButton.Text = "Stop";
            this.stopButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.startButton.Image = global::VellaVex.Properties.Resources.start;
            this.startButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.Location = new System.Drawing.Point(12, 523);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(110, 31);
            this.startButton.TabIndex = 5;
            this.startButton.Text = "Start";
            this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.configurationButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.explanationLabel);
            this.Controls.Add(this.logoPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monitor";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.splitterLeftPanel.ResumeLayout(false);
            this.mainTabControl.ResumeLayout(false);
            this.xyTabPage.ResumeLayout(false);
            this.balkTabPage.ResumeLayout(false);
            this.splittedRightPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label explanationLabel;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.Panel splittedRightPanel;
        private System.Windows.Forms.Panel splitterLeftPanel;
        private System.Windows.Forms.ListView valueListView;
        private System.Windows.Forms.ColumnHeader channelColumnHeader;
        private System.Windows.Forms.ColumnHeader valueColumnHeader;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage xyTabPage;
        private System.Windows.Forms.TabPage balkTabPage;
        private ZedGraph.ZedGraphControl xyZedGraphControl;
        private ZedGraph.ZedGraphControl balkZedGraphControl;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button configurationButton;
	}
}
