namespace VellaVex
{
    partial class VellaVex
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VellaVex));
            this.devicesExplorationMenu = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lVellaVexExplorer = new System.Windows.Forms.Label();
            this.deviceInformationTitleLabel = new System.Windows.Forms.Label();
            this.lab_logs = new System.Windows.Forms.Label();
            this.configurationLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.logTextBox = new libCommonFunctions.ExRichTextBox();
            this.devicesInformationPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pcb_logo = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.bRefresh = new System.Windows.Forms.PictureBox();
            this.helpRefreshToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.actionButtonPanel = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // devicesExplorationMenu
            // 
            this.devicesExplorationMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.devicesExplorationMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.devicesExplorationMenu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.devicesExplorationMenu.ImageIndex = 0;
            this.devicesExplorationMenu.ImageList = this.imageList1;
            this.devicesExplorationMenu.Location = new System.Drawing.Point(12, 74);
            this.devicesExplorationMenu.Name = "devicesExplorationMenu";
            this.devicesExplorationMenu.SelectedImageIndex = 0;
            this.devicesExplorationMenu.Size = new System.Drawing.Size(339, 398);
            this.devicesExplorationMenu.TabIndex = 0;
            this.devicesExplorationMenu.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvModuleExploration_BeforeSelect);
            this.devicesExplorationMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.explorationModuleAfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24) });
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "workstation_network_24_24.png");
            this.imageList1.Images.SetKeyName(1, "pci_card_24_24.png");
            this.imageList1.Images.SetKeyName(2, "MSX-E_icon-24.png");
            this.imageList1.Images.SetKeyName(3, "pens.png");
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(199)))), ((int)(((byte)(220)))));
            this.menuStrip1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.contactToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.germanToolStripMenuItem,
            this.chineseToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Checked = true;
            this.englishToolStripMenuItem.CheckOnClick = true;
            this.englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.CheckOnClick = true;
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            this.frenchToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.frenchToolStripMenuItem.Text = "French";
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.frenchToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.CheckOnClick = true;
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.germanToolStripMenuItem.Text = "German";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // chineseToolStripMenuItem
            // 
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.chineseToolStripMenuItem.Text = "Chinese";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.contactToolStripMenuItem.Text = "Contact";
            this.contactToolStripMenuItem.Click += new System.EventHandler(this.contactToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(26, 20);
            this.helpToolStripMenuItem.Text = "?";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // lVellaVexExplorer
            // 
            this.lVellaVexExplorer.AutoSize = true;
            this.lVellaVexExplorer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVellaVexExplorer.Location = new System.Drawing.Point(13, 45);
            this.lVellaVexExplorer.Name = "lVellaVexExplorer";
            this.lVellaVexExplorer.Size = new System.Drawing.Size(170, 19);
            this.lVellaVexExplorer.TabIndex = 10;
            this.lVellaVexExplorer.Text = "VellaVex explorer";
            // 
            // deviceInformationTitleLabel
            // 
            this.deviceInformationTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceInformationTitleLabel.AutoSize = true;
            this.deviceInformationTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deviceInformationTitleLabel.Location = new System.Drawing.Point(367, 45);
            this.deviceInformationTitleLabel.Name = "deviceInformationTitleLabel";
            this.deviceInformationTitleLabel.Size = new System.Drawing.Size(152, 19);
            this.deviceInformationTitleLabel.TabIndex = 11;
            this.deviceInformationTitleLabel.Text = "Device information";
            this.deviceInformationTitleLabel.Visible = false;
            // 
            // lab_logs
            // 
            this.lab_logs.AutoSize = true;
            this.lab_logs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_logs.Location = new System.Drawing.Point(367, 585);
            this.lab_logs.Name = "lab_logs";
            this.lab_logs.Size = new System.Drawing.Size(48, 19);
            this.lab_logs.TabIndex = 12;
            this.lab_logs.Text = "Logs";
            // 
            // configurationLabel
            // 
            this.configurationLabel.AutoSize = true;
            this.configurationLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configurationLabel.Location = new System.Drawing.Point(367, 267);
            this.configurationLabel.Name = "configurationLabel";
            this.configurationLabel.Size = new System.Drawing.Size(124, 19);
            this.configurationLabel.TabIndex = 4;
            this.configurationLabel.Text = "Configuration :";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.logTextBox);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(371, 607);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 112);
            this.panel1.TabIndex = 13;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelpanelbordercolor1_Paint);
            // 
            // logTextBox
            // 
            this.logTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logTextBox.BackColor = System.Drawing.Color.White;
            this.logTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.logTextBox.ForeColor = System.Drawing.Color.White;
            this.logTextBox.HiglightColor = libCommonFunctions.RtfColor.White;
            this.logTextBox.Location = new System.Drawing.Point(2, 1);
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.ReadOnly = true;
            this.logTextBox.Size = new System.Drawing.Size(628, 108);
            this.logTextBox.TabIndex = 2;
            this.logTextBox.Text = "";
            this.logTextBox.TextColor = libCommonFunctions.RtfColor.Black;
            this.logTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.logTextBox_LinkClicked);
            // 
            // devicesInformationPanel
            // 
            this.devicesInformationPanel.AutoSize = true;
            this.devicesInformationPanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.devicesInformationPanel.Location = new System.Drawing.Point(372, 74);
            this.devicesInformationPanel.MaximumSize = new System.Drawing.Size(600, 500);
            this.devicesInformationPanel.Name = "devicesInformationPanel";
            this.devicesInformationPanel.Size = new System.Drawing.Size(536, 184);
            this.devicesInformationPanel.TabIndex = 16;
            // 
            // pcb_logo
            // 
            this.pcb_logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pcb_logo.Image = global::VellaVex.Properties.Resources.addilogo;
            this.pcb_logo.Location = new System.Drawing.Point(845, 24);
            this.pcb_logo.Name = "pcb_logo";
            this.pcb_logo.Size = new System.Drawing.Size(170, 50);
            this.pcb_logo.TabIndex = 17;
            this.pcb_logo.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.Image = global::VellaVex.Properties.Resources.VellaVex_image;
            this.pictureBox2.Location = new System.Drawing.Point(44, 500);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(252, 220);
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // bRefresh
            // 
            this.bRefresh.BackColor = System.Drawing.Color.Transparent;
            this.bRefresh.BackgroundImage = global::VellaVex.Properties.Resources.nav_refresh_green_32_32;
            this.bRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bRefresh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bRefresh.Location = new System.Drawing.Point(333, 59);
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.Size = new System.Drawing.Size(32, 32);
            this.bRefresh.TabIndex = 5;
            this.bRefresh.TabStop = false;
            this.bRefresh.Click += new System.EventHandler(this.RefreshButtonClick);
            // 
            // helpRefreshToolTip
            // 
            this.helpRefreshToolTip.AutomaticDelay = 0;
            // 
            // actionButtonPanel
            // 
            this.actionButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionButtonPanel.AutoScroll = true;
            this.actionButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.actionButtonPanel.Location = new System.Drawing.Point(372, 289);
            this.actionButtonPanel.Name = "actionButtonPanel";
            this.actionButtonPanel.Size = new System.Drawing.Size(631, 271);
            this.actionButtonPanel.TabIndex = 18;
            // 
            // VellaVex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(1016, 732);
            this.Controls.Add(this.actionButtonPanel);
            this.Controls.Add(this.pcb_logo);
            this.Controls.Add(this.devicesInformationPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lab_logs);
            this.Controls.Add(this.deviceInformationTitleLabel);
            this.Controls.Add(this.lVellaVexExplorer);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.bRefresh);
            this.Controls.Add(this.configurationLabel);
            this.Controls.Add(this.devicesExplorationMenu);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "VellaVex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VellaVex - VELVANO-DATA GmbH";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VellaVex_FormClosed);
            this.Load += new System.EventHandler(this.VellaVex_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcb_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bRefresh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView devicesExplorationMenu;
        private libCommonFunctions.ExRichTextBox logTextBox;
        private System.Windows.Forms.PictureBox bRefresh;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lVellaVexExplorer;
        private System.Windows.Forms.Label deviceInformationTitleLabel;
        private System.Windows.Forms.Label lab_logs;
        private System.Windows.Forms.Label configurationLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel devicesInformationPanel;
        private System.Windows.Forms.PictureBox pcb_logo;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolTip helpRefreshToolTip;
        private System.Windows.Forms.Panel actionButtonPanel;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
    }
}
