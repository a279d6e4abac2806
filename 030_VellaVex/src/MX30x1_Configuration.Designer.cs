namespace VellaVex
{
    partial class MX30x1_Configuration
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.configuration_GroupBox = new System.Windows.Forms.GroupBox();
            this.data_Format_Button = new System.Windows.Forms.Button();
            this.frequency_Button = new System.Windows.Forms.Button();
            this.background_image_Panel = new System.Windows.Forms.Panel();
            this.ch7_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch0_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch1_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch15_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch2_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch14_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch3_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch13_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch4_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch12_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch5_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch11_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch6_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch10_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch7_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch9_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch8_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch8_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch9_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch12_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch6_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch10_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch5_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch11_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch4_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch13_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch3_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch14_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch2_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch15_Activation_CheckBox = new System.Windows.Forms.CheckBox();
            this.ch1_PictureBox = new System.Windows.Forms.PictureBox();
            this.ch0_PictureBox = new System.Windows.Forms.PictureBox();
            this.configuration_GroupBox.SuspendLayout();
            this.background_image_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch7_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch15_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch14_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch13_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch12_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch11_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch10_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch9_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch8_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch5_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch0_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // configuration_GroupBox
            // 
            this.configuration_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.configuration_GroupBox.BackColor = System.Drawing.Color.Transparent;
            this.configuration_GroupBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.configuration_GroupBox.Controls.Add(this.data_Format_Button);
            this.configuration_GroupBox.Controls.Add(this.frequency_Button);
            this.configuration_GroupBox.Controls.Add(this.background_image_Panel);
            this.configuration_GroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configuration_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.configuration_GroupBox.Name = "configuration_GroupBox";
            this.configuration_GroupBox.Size = new System.Drawing.Size(572, 308);
            this.configuration_GroupBox.TabIndex = 33;
            this.configuration_GroupBox.TabStop = false;
            this.configuration_GroupBox.Text = "MSX-E30x1 Configuration";
            // 
            // data_Format_Button
            // 
            this.data_Format_Button.Image = VellaVex.Properties.Resources.data_format;
            this.data_Format_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.data_Format_Button.Location = new System.Drawing.Point(189, 277);
            this.data_Format_Button.Name = "data_Format_Button";
            this.data_Format_Button.Size = new System.Drawing.Size(175, 28);
            this.data_Format_Button.TabIndex = 47;
            this.data_Format_Button.Text = "Data Format";
            this.data_Format_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.data_Format_Button.UseVisualStyleBackColor = true;
            this.data_Format_Button.Click += new System.EventHandler(this.data_Format_Button_Click);
            // 
            // frequency_Button
            // 
            this.frequency_Button.Image = VellaVex.Properties.Resources.Monitor_clock;
            this.frequency_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.frequency_Button.Location = new System.Drawing.Point(6, 277);
            this.frequency_Button.Name = "frequency_Button";
            this.frequency_Button.Size = new System.Drawing.Size(175, 28);
            this.frequency_Button.TabIndex = 46;
            this.frequency_Button.Text = "Frequency";
            this.frequency_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.frequency_Button.UseVisualStyleBackColor = true;
            this.frequency_Button.Click += new System.EventHandler(this.frequency_Button_Click);
            // 
            // background_image_Panel
            // 
            this.background_image_Panel.BackgroundImage = VellaVex.Properties.Resources.Folie_3011_VellaVex_Monitor3;
            this.background_image_Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.background_image_Panel.Controls.Add(this.ch7_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch0_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch1_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch15_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch2_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch14_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch3_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch13_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch4_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch12_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch5_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch11_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch6_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch10_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch7_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch9_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch8_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch8_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch9_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch12_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch6_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch10_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch5_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch11_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch4_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch13_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch3_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch14_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch2_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch15_Activation_CheckBox);
            this.background_image_Panel.Controls.Add(this.ch1_PictureBox);
            this.background_image_Panel.Controls.Add(this.ch0_PictureBox);
            this.background_image_Panel.Location = new System.Drawing.Point(6, 19);
            this.background_image_Panel.Name = "background_image_Panel";
            this.background_image_Panel.Size = new System.Drawing.Size(559, 252);
            this.background_image_Panel.TabIndex = 0;
            // 
            // ch7_PictureBox
            // 
            this.ch7_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch7_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch7_PictureBox.Location = new System.Drawing.Point(497, 69);
            this.ch7_PictureBox.Name = "ch7_PictureBox";
            this.ch7_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch7_PictureBox.TabIndex = 22;
            this.ch7_PictureBox.TabStop = false;
            this.ch7_PictureBox.Click += new System.EventHandler(this.ch7_PictureBox_Click);
            this.ch7_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch7_PictureBox_MouseDown);
            this.ch7_PictureBox.MouseEnter += new System.EventHandler(this.ch7_PictureBox_MouseEnter);
            this.ch7_PictureBox.MouseLeave += new System.EventHandler(this.ch7_PictureBox_MouseLeave);
            // 
            // ch0_Activation_CheckBox
            // 
            this.ch0_Activation_CheckBox.AutoSize = true;
            this.ch0_Activation_CheckBox.Location = new System.Drawing.Point(133, 44);
            this.ch0_Activation_CheckBox.Name = "ch0_Activation_CheckBox";
            this.ch0_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch0_Activation_CheckBox.TabIndex = 0;
            this.ch0_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch0_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch0_Activation_CheckBox_CheckStateChanged);
            // 
            // ch1_Activation_CheckBox
            // 
            this.ch1_Activation_CheckBox.AutoSize = true;
            this.ch1_Activation_CheckBox.Location = new System.Drawing.Point(231, 44);
            this.ch1_Activation_CheckBox.Name = "ch1_Activation_CheckBox";
            this.ch1_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch1_Activation_CheckBox.TabIndex = 1;
            this.ch1_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch1_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch1_Activation_CheckBox_CheckStateChanged);
            // 
            // ch15_PictureBox
            // 
            this.ch15_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch15_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch15_PictureBox.Location = new System.Drawing.Point(497, 188);
            this.ch15_PictureBox.Name = "ch15_PictureBox";
            this.ch15_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch15_PictureBox.TabIndex = 30;
            this.ch15_PictureBox.TabStop = false;
            this.ch15_PictureBox.Click += new System.EventHandler(this.ch15_PictureBox_Click);
            this.ch15_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch15_PictureBox_MouseDown);
            this.ch15_PictureBox.MouseEnter += new System.EventHandler(this.ch15_PictureBox_MouseEnter);
            this.ch15_PictureBox.MouseLeave += new System.EventHandler(this.ch15_PictureBox_MouseLeave);
            // 
            // ch2_Activation_CheckBox
            // 
            this.ch2_Activation_CheckBox.AutoSize = true;
            this.ch2_Activation_CheckBox.Location = new System.Drawing.Point(329, 44);
            this.ch2_Activation_CheckBox.Name = "ch2_Activation_CheckBox";
            this.ch2_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch2_Activation_CheckBox.TabIndex = 2;
            this.ch2_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch2_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch2_Activation_CheckBox_CheckStateChanged);
            // 
            // ch14_PictureBox
            // 
            this.ch14_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch14_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch14_PictureBox.Location = new System.Drawing.Point(398, 188);
            this.ch14_PictureBox.Name = "ch14_PictureBox";
            this.ch14_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch14_PictureBox.TabIndex = 29;
            this.ch14_PictureBox.TabStop = false;
            this.ch14_PictureBox.Click += new System.EventHandler(this.ch14_PictureBox_Click);
            this.ch14_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch14_PictureBox_MouseDown);
            this.ch14_PictureBox.MouseEnter += new System.EventHandler(this.ch14_PictureBox_MouseEnter);
            this.ch14_PictureBox.MouseLeave += new System.EventHandler(this.ch14_PictureBox_MouseLeave);
            // 
            // ch3_Activation_CheckBox
            // 
            this.ch3_Activation_CheckBox.AutoSize = true;
            this.ch3_Activation_CheckBox.Location = new System.Drawing.Point(431, 44);
            this.ch3_Activation_CheckBox.Name = "ch3_Activation_CheckBox";
            this.ch3_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch3_Activation_CheckBox.TabIndex = 3;
            this.ch3_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch3_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch3_Activation_CheckBox_CheckStateChanged);
            // 
            // ch13_PictureBox
            // 
            this.ch13_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch13_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch13_PictureBox.Location = new System.Drawing.Point(299, 188);
            this.ch13_PictureBox.Name = "ch13_PictureBox";
            this.ch13_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch13_PictureBox.TabIndex = 28;
            this.ch13_PictureBox.TabStop = false;
            this.ch13_PictureBox.Click += new System.EventHandler(this.ch13_PictureBox_Click);
            this.ch13_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch13_PictureBox_MouseDown);
            this.ch13_PictureBox.MouseEnter += new System.EventHandler(this.ch13_PictureBox_MouseEnter);
            this.ch13_PictureBox.MouseLeave += new System.EventHandler(this.ch13_PictureBox_MouseLeave);
            // 
            // ch4_Activation_CheckBox
            // 
            this.ch4_Activation_CheckBox.AutoSize = true;
            this.ch4_Activation_CheckBox.Location = new System.Drawing.Point(183, 104);
            this.ch4_Activation_CheckBox.Name = "ch4_Activation_CheckBox";
            this.ch4_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch4_Activation_CheckBox.TabIndex = 4;
            this.ch4_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch4_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch4_Activation_CheckBox_CheckStateChanged);
            // 
            // ch12_PictureBox
            // 
            this.ch12_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch12_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch12_PictureBox.Location = new System.Drawing.Point(200, 188);
            this.ch12_PictureBox.Name = "ch12_PictureBox";
            this.ch12_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch12_PictureBox.TabIndex = 27;
            this.ch12_PictureBox.TabStop = false;
            this.ch12_PictureBox.Click += new System.EventHandler(this.ch12_PictureBox_Click);
            this.ch12_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch12_PictureBox_MouseDown);
            this.ch12_PictureBox.MouseEnter += new System.EventHandler(this.ch12_PictureBox_MouseEnter);
            this.ch12_PictureBox.MouseLeave += new System.EventHandler(this.ch12_PictureBox_MouseLeave);
            // 
            // ch5_Activation_CheckBox
            // 
            this.ch5_Activation_CheckBox.AutoSize = true;
            this.ch5_Activation_CheckBox.Location = new System.Drawing.Point(281, 104);
            this.ch5_Activation_CheckBox.Name = "ch5_Activation_CheckBox";
            this.ch5_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch5_Activation_CheckBox.TabIndex = 5;
            this.ch5_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch5_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch5_Activation_CheckBox_CheckStateChanged);
            // 
            // ch11_PictureBox
            // 
            this.ch11_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch11_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch11_PictureBox.Location = new System.Drawing.Point(448, 129);
            this.ch11_PictureBox.Name = "ch11_PictureBox";
            this.ch11_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch11_PictureBox.TabIndex = 26;
            this.ch11_PictureBox.TabStop = false;
            this.ch11_PictureBox.Click += new System.EventHandler(this.ch11_PictureBox_Click);
            this.ch11_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch11_PictureBox_MouseDown);
            this.ch11_PictureBox.MouseEnter += new System.EventHandler(this.ch11_PictureBox_MouseEnter);
            this.ch11_PictureBox.MouseLeave += new System.EventHandler(this.ch11_PictureBox_MouseLeave);
            // 
            // ch6_Activation_CheckBox
            // 
            this.ch6_Activation_CheckBox.AutoSize = true;
            this.ch6_Activation_CheckBox.Location = new System.Drawing.Point(379, 104);
            this.ch6_Activation_CheckBox.Name = "ch6_Activation_CheckBox";
            this.ch6_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch6_Activation_CheckBox.TabIndex = 6;
            this.ch6_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch6_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch6_Activation_CheckBox_CheckStateChanged);
            // 
            // ch10_PictureBox
            // 
            this.ch10_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch10_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch10_PictureBox.Location = new System.Drawing.Point(348, 129);
            this.ch10_PictureBox.Name = "ch10_PictureBox";
            this.ch10_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch10_PictureBox.TabIndex = 25;
            this.ch10_PictureBox.TabStop = false;
            this.ch10_PictureBox.Click += new System.EventHandler(this.ch10_PictureBox_Click);
            this.ch10_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch10_PictureBox_MouseDown);
            this.ch10_PictureBox.MouseEnter += new System.EventHandler(this.ch10_PictureBox_MouseEnter);
            this.ch10_PictureBox.MouseLeave += new System.EventHandler(this.ch10_PictureBox_MouseLeave);
            // 
            // ch7_Activation_CheckBox
            // 
            this.ch7_Activation_CheckBox.AutoSize = true;
            this.ch7_Activation_CheckBox.Location = new System.Drawing.Point(480, 104);
            this.ch7_Activation_CheckBox.Name = "ch7_Activation_CheckBox";
            this.ch7_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch7_Activation_CheckBox.TabIndex = 7;
            this.ch7_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch7_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch7_Activation_CheckBox_CheckStateChanged);
            // 
            // ch9_PictureBox
            // 
            this.ch9_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch9_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch9_PictureBox.Location = new System.Drawing.Point(249, 129);
            this.ch9_PictureBox.Name = "ch9_PictureBox";
            this.ch9_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch9_PictureBox.TabIndex = 24;
            this.ch9_PictureBox.TabStop = false;
            this.ch9_PictureBox.Click += new System.EventHandler(this.ch9_PictureBox_Click);
            this.ch9_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch9_PictureBox_MouseDown);
            this.ch9_PictureBox.MouseEnter += new System.EventHandler(this.ch9_PictureBox_MouseEnter);
            this.ch9_PictureBox.MouseLeave += new System.EventHandler(this.ch9_PictureBox_MouseLeave);
            // 
            // ch8_Activation_CheckBox
            // 
            this.ch8_Activation_CheckBox.AutoSize = true;
            this.ch8_Activation_CheckBox.Location = new System.Drawing.Point(133, 165);
            this.ch8_Activation_CheckBox.Name = "ch8_Activation_CheckBox";
            this.ch8_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch8_Activation_CheckBox.TabIndex = 8;
            this.ch8_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch8_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch8_Activation_CheckBox_CheckStateChanged);
            // 
            // ch8_PictureBox
            // 
            this.ch8_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch8_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch8_PictureBox.Location = new System.Drawing.Point(150, 129);
            this.ch8_PictureBox.Name = "ch8_PictureBox";
            this.ch8_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch8_PictureBox.TabIndex = 23;
            this.ch8_PictureBox.TabStop = false;
            this.ch8_PictureBox.Click += new System.EventHandler(this.ch8_PictureBox_Click);
            this.ch8_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch8_PictureBox_MouseDown);
            this.ch8_PictureBox.MouseEnter += new System.EventHandler(this.ch8_PictureBox_MouseEnter);
            this.ch8_PictureBox.MouseLeave += new System.EventHandler(this.ch8_PictureBox_MouseLeave);
            // 
            // ch9_Activation_CheckBox
            // 
            this.ch9_Activation_CheckBox.AutoSize = true;
            this.ch9_Activation_CheckBox.Location = new System.Drawing.Point(231, 165);
            this.ch9_Activation_CheckBox.Name = "ch9_Activation_CheckBox";
            this.ch9_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch9_Activation_CheckBox.TabIndex = 9;
            this.ch9_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch9_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch9_Activation_CheckBox_CheckStateChanged);
            // 
            // ch12_Activation_CheckBox
            // 
            this.ch12_Activation_CheckBox.AutoSize = true;
            this.ch12_Activation_CheckBox.Location = new System.Drawing.Point(183, 224);
            this.ch12_Activation_CheckBox.Name = "ch12_Activation_CheckBox";
            this.ch12_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch12_Activation_CheckBox.TabIndex = 10;
            this.ch12_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch12_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch12_Activation_CheckBox_CheckStateChanged);
            // 
            // ch6_PictureBox
            // 
            this.ch6_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch6_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch6_PictureBox.Location = new System.Drawing.Point(398, 69);
            this.ch6_PictureBox.Name = "ch6_PictureBox";
            this.ch6_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch6_PictureBox.TabIndex = 21;
            this.ch6_PictureBox.TabStop = false;
            this.ch6_PictureBox.Click += new System.EventHandler(this.ch6_PictureBox_Click);
            this.ch6_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch6_PictureBox_MouseDown);
            this.ch6_PictureBox.MouseEnter += new System.EventHandler(this.ch6_PictureBox_MouseEnter);
            this.ch6_PictureBox.MouseLeave += new System.EventHandler(this.ch6_PictureBox_MouseLeave);
            // 
            // ch10_Activation_CheckBox
            // 
            this.ch10_Activation_CheckBox.AutoSize = true;
            this.ch10_Activation_CheckBox.Location = new System.Drawing.Point(329, 165);
            this.ch10_Activation_CheckBox.Name = "ch10_Activation_CheckBox";
            this.ch10_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch10_Activation_CheckBox.TabIndex = 10;
            this.ch10_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch10_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch10_Activation_CheckBox_CheckStateChanged);
            // 
            // ch5_PictureBox
            // 
            this.ch5_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch5_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch5_PictureBox.Location = new System.Drawing.Point(299, 69);
            this.ch5_PictureBox.Name = "ch5_PictureBox";
            this.ch5_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch5_PictureBox.TabIndex = 20;
            this.ch5_PictureBox.TabStop = false;
            this.ch5_PictureBox.Click += new System.EventHandler(this.ch5_PictureBox_Click);
            this.ch5_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch5_PictureBox_MouseDown);
            this.ch5_PictureBox.MouseEnter += new System.EventHandler(this.ch5_PictureBox_MouseEnter);
            this.ch5_PictureBox.MouseLeave += new System.EventHandler(this.ch5_PictureBox_MouseLeave);
            // 
            // ch11_Activation_CheckBox
            // 
            this.ch11_Activation_CheckBox.AutoSize = true;
            this.ch11_Activation_CheckBox.Location = new System.Drawing.Point(431, 165);
            this.ch11_Activation_CheckBox.Name = "ch11_Activation_CheckBox";
            this.ch11_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch11_Activation_CheckBox.TabIndex = 11;
            this.ch11_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch11_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch11_Activation_CheckBox_CheckStateChanged);
            // 
            // ch4_PictureBox
            // 
            this.ch4_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch4_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch4_PictureBox.Location = new System.Drawing.Point(200, 69);
            this.ch4_PictureBox.Name = "ch4_PictureBox";
            this.ch4_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch4_PictureBox.TabIndex = 19;
            this.ch4_PictureBox.TabStop = false;
            this.ch4_PictureBox.Click += new System.EventHandler(this.ch4_PictureBox_Click);
            this.ch4_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch4_PictureBox_MouseDown);
            this.ch4_PictureBox.MouseEnter += new System.EventHandler(this.ch4_PictureBox_MouseEnter);
            this.ch4_PictureBox.MouseLeave += new System.EventHandler(this.ch4_PictureBox_MouseLeave);
            // 
            // ch13_Activation_CheckBox
            // 
            this.ch13_Activation_CheckBox.AutoSize = true;
            this.ch13_Activation_CheckBox.Location = new System.Drawing.Point(281, 224);
            this.ch13_Activation_CheckBox.Name = "ch13_Activation_CheckBox";
            this.ch13_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch13_Activation_CheckBox.TabIndex = 12;
            this.ch13_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch13_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch13_Activation_CheckBox_CheckStateChanged);
            // 
            // ch3_PictureBox
            // 
            this.ch3_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch3_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch3_PictureBox.Location = new System.Drawing.Point(448, 9);
            this.ch3_PictureBox.Name = "ch3_PictureBox";
            this.ch3_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch3_PictureBox.TabIndex = 18;
            this.ch3_PictureBox.TabStop = false;
            this.ch3_PictureBox.Click += new System.EventHandler(this.ch3_PictureBox_Click);
            this.ch3_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch3_PictureBox_MouseDown);
            this.ch3_PictureBox.MouseEnter += new System.EventHandler(this.ch3_PictureBox_MouseEnter);
            this.ch3_PictureBox.MouseLeave += new System.EventHandler(this.ch3_PictureBox_MouseLeave);
            // 
            // ch14_Activation_CheckBox
            // 
            this.ch14_Activation_CheckBox.AutoSize = true;
            this.ch14_Activation_CheckBox.Location = new System.Drawing.Point(379, 224);
            this.ch14_Activation_CheckBox.Name = "ch14_Activation_CheckBox";
            this.ch14_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch14_Activation_CheckBox.TabIndex = 13;
            this.ch14_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch14_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch14_Activation_CheckBox_CheckStateChanged);
            // 
            // ch2_PictureBox
            // 
            this.ch2_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch2_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch2_PictureBox.Location = new System.Drawing.Point(348, 9);
            this.ch2_PictureBox.Name = "ch2_PictureBox";
            this.ch2_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch2_PictureBox.TabIndex = 17;
            this.ch2_PictureBox.TabStop = false;
            this.ch2_PictureBox.Click += new System.EventHandler(this.ch2_PictureBox_Click);
            this.ch2_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch2_PictureBox_MouseDown);
            this.ch2_PictureBox.MouseEnter += new System.EventHandler(this.ch2_PictureBox_MouseEnter);
            this.ch2_PictureBox.MouseLeave += new System.EventHandler(this.ch2_PictureBox_MouseLeave);
            // 
            // ch15_Activation_CheckBox
            // 
            this.ch15_Activation_CheckBox.AutoSize = true;
            this.ch15_Activation_CheckBox.Location = new System.Drawing.Point(480, 224);
            this.ch15_Activation_CheckBox.Name = "ch15_Activation_CheckBox";
            this.ch15_Activation_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.ch15_Activation_CheckBox.TabIndex = 14;
            this.ch15_Activation_CheckBox.UseVisualStyleBackColor = true;
            this.ch15_Activation_CheckBox.CheckStateChanged += new System.EventHandler(this.ch15_Activation_CheckBox_CheckStateChanged);
            // 
            // ch1_PictureBox
            // 
            this.ch1_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch1_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch1_PictureBox.Location = new System.Drawing.Point(249, 9);
            this.ch1_PictureBox.Name = "ch1_PictureBox";
            this.ch1_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch1_PictureBox.TabIndex = 16;
            this.ch1_PictureBox.TabStop = false;
            this.ch1_PictureBox.Click += new System.EventHandler(this.ch1_PictureBox_Click);
            this.ch1_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch1_PictureBox_MouseDown);
            this.ch1_PictureBox.MouseEnter += new System.EventHandler(this.ch1_PictureBox_MouseEnter);
            this.ch1_PictureBox.MouseLeave += new System.EventHandler(this.ch1_PictureBox_MouseLeave);
            // 
            // ch0_PictureBox
            // 
            this.ch0_PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ch0_PictureBox.Image = VellaVex.Properties.Resources.Stecker1;
            this.ch0_PictureBox.Location = new System.Drawing.Point(150, 9);
            this.ch0_PictureBox.Name = "ch0_PictureBox";
            this.ch0_PictureBox.Size = new System.Drawing.Size(53, 53);
            this.ch0_PictureBox.TabIndex = 15;
            this.ch0_PictureBox.TabStop = false;
            this.ch0_PictureBox.Click += new System.EventHandler(this.ch0_PictureBox_Click);
            this.ch0_PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ch0_PictureBox_MouseDown);
            this.ch0_PictureBox.MouseEnter += new System.EventHandler(this.ch0_PictureBox_MouseEnter);
            this.ch0_PictureBox.MouseLeave += new System.EventHandler(this.ch0_PictureBox_MouseLeave);
            // 
            // MX30x1_Configuration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.configuration_GroupBox);
            this.Name = "MX30x1_Configuration";
            this.Size = new System.Drawing.Size(580, 314);
            this.configuration_GroupBox.ResumeLayout(false);
            this.background_image_Panel.ResumeLayout(false);
            this.background_image_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch7_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch15_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch14_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch13_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch12_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch11_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch10_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch9_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch8_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch5_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch0_PictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox ch0_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch1_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch2_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch3_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch4_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch5_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch6_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch7_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch8_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch9_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch12_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch10_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch11_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch13_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch14_Activation_CheckBox;
        private System.Windows.Forms.CheckBox ch15_Activation_CheckBox;
        private System.Windows.Forms.PictureBox ch0_PictureBox;
        private System.Windows.Forms.PictureBox ch1_PictureBox;
        private System.Windows.Forms.PictureBox ch2_PictureBox;
        private System.Windows.Forms.PictureBox ch3_PictureBox;
        private System.Windows.Forms.PictureBox ch4_PictureBox;
        private System.Windows.Forms.PictureBox ch5_PictureBox;
        private System.Windows.Forms.PictureBox ch6_PictureBox;
        private System.Windows.Forms.PictureBox ch7_PictureBox;
        private System.Windows.Forms.PictureBox ch8_PictureBox;
        private System.Windows.Forms.PictureBox ch9_PictureBox;
        private System.Windows.Forms.PictureBox ch10_PictureBox;
        private System.Windows.Forms.PictureBox ch11_PictureBox;
        private System.Windows.Forms.PictureBox ch12_PictureBox;
        private System.Windows.Forms.PictureBox ch13_PictureBox;
        private System.Windows.Forms.PictureBox ch14_PictureBox;
        private System.Windows.Forms.PictureBox ch15_PictureBox;
        private System.Windows.Forms.GroupBox configuration_GroupBox;
        private System.Windows.Forms.Panel background_image_Panel;
        private System.Windows.Forms.Button frequency_Button;
        private System.Windows.Forms.Button data_Format_Button;
    }
}
