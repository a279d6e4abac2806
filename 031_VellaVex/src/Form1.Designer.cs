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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.configuration_panel = new System.Windows.Forms.Panel();
            this.channel16_choice = new System.Windows.Forms.CheckBox();
            this.channel15_choice = new System.Windows.Forms.CheckBox();
            this.channel14_choice = new System.Windows.Forms.CheckBox();
            this.channel13_choice = new System.Windows.Forms.CheckBox();
            this.channel12_choice = new System.Windows.Forms.CheckBox();
            this.channel11_choice = new System.Windows.Forms.CheckBox();
            this.channel10_choice = new System.Windows.Forms.CheckBox();
            this.channel9_choice = new System.Windows.Forms.CheckBox();
            this.channel8_choice = new System.Windows.Forms.CheckBox();
            this.channel7_choice = new System.Windows.Forms.CheckBox();
            this.channel6_choice = new System.Windows.Forms.CheckBox();
            this.channel5_choice = new System.Windows.Forms.CheckBox();
            this.channel4_choice = new System.Windows.Forms.CheckBox();
            this.channel3_choice = new System.Windows.Forms.CheckBox();
            this.channel2_choice = new System.Windows.Forms.CheckBox();
            this.channel1_choice = new System.Windows.Forms.CheckBox();
            this.offset16_value = new System.Windows.Forms.TextBox();
            this.sensibility16_value = new System.Windows.Forms.TextBox();
            this.offset15_value = new System.Windows.Forms.TextBox();
            this.sensibility15_value = new System.Windows.Forms.TextBox();
            this.offset14_value = new System.Windows.Forms.TextBox();
            this.sensibility14_value = new System.Windows.Forms.TextBox();
            this.offset13_value = new System.Windows.Forms.TextBox();
            this.sensibility13_value = new System.Windows.Forms.TextBox();
            this.offset12_value = new System.Windows.Forms.TextBox();
            this.sensibility12_value = new System.Windows.Forms.TextBox();
            this.offset11_value = new System.Windows.Forms.TextBox();
            this.sensibility11_value = new System.Windows.Forms.TextBox();
            this.offset10_value = new System.Windows.Forms.TextBox();
            this.sensibility10_value = new System.Windows.Forms.TextBox();
            this.offset9_value = new System.Windows.Forms.TextBox();
            this.sensibility9_value = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.offset8_value = new System.Windows.Forms.TextBox();
            this.sensibility8_value = new System.Windows.Forms.TextBox();
            this.offset7_value = new System.Windows.Forms.TextBox();
            this.sensibility7_value = new System.Windows.Forms.TextBox();
            this.offset6_value = new System.Windows.Forms.TextBox();
            this.sensibility6_value = new System.Windows.Forms.TextBox();
            this.offset5_value = new System.Windows.Forms.TextBox();
            this.sensibility5_value = new System.Windows.Forms.TextBox();
            this.offset4_value = new System.Windows.Forms.TextBox();
            this.sensibility4_value = new System.Windows.Forms.TextBox();
            this.offset3_value = new System.Windows.Forms.TextBox();
            this.sensibility3_value = new System.Windows.Forms.TextBox();
            this.offset2_value = new System.Windows.Forms.TextBox();
            this.sensibility2_value = new System.Windows.Forms.TextBox();
            this.offset1_value = new System.Windows.Forms.TextBox();
            this.sensibility1_value = new System.Windows.Forms.TextBox();
            this.offset_title = new System.Windows.Forms.Label();
            this.sensibility_title = new System.Windows.Forms.Label();
            this.channel_title = new System.Windows.Forms.Label();
            this.configuration_title = new System.Windows.Forms.Label();
            this.title_main = new System.Windows.Forms.Label();
            this.description_label_line_1 = new System.Windows.Forms.Label();
            this.description_label_line_2 = new System.Windows.Forms.Label();
            this.top_panel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.graph_panel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.action_panel = new System.Windows.Forms.Panel();
            this.stop_button = new System.Windows.Forms.Button();
            this.start_button = new System.Windows.Forms.Button();
            this.start_stop_image = new System.Windows.Forms.Panel();
            this.update_timer = new System.Windows.Forms.Timer(this.components);
            this.configuration_panel.SuspendLayout();
            this.top_panel.SuspendLayout();
            this.graph_panel.SuspendLayout();
            this.action_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // configuration_panel
            // 
            this.configuration_panel.AutoScroll = true;
            this.configuration_panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.configuration_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.configuration_panel.Controls.Add(this.channel16_choice);
            this.configuration_panel.Controls.Add(this.channel15_choice);
            this.configuration_panel.Controls.Add(this.channel14_choice);
            this.configuration_panel.Controls.Add(this.channel13_choice);
            this.configuration_panel.Controls.Add(this.channel12_choice);
            this.configuration_panel.Controls.Add(this.channel11_choice);
            this.configuration_panel.Controls.Add(this.channel10_choice);
            this.configuration_panel.Controls.Add(this.channel9_choice);
            this.configuration_panel.Controls.Add(this.channel8_choice);
            this.configuration_panel.Controls.Add(this.channel7_choice);
            this.configuration_panel.Controls.Add(this.channel6_choice);
            this.configuration_panel.Controls.Add(this.channel5_choice);
            this.configuration_panel.Controls.Add(this.channel4_choice);
            this.configuration_panel.Controls.Add(this.channel3_choice);
            this.configuration_panel.Controls.Add(this.channel2_choice);
            this.configuration_panel.Controls.Add(this.channel1_choice);
            this.configuration_panel.Controls.Add(this.offset16_value);
            this.configuration_panel.Controls.Add(this.sensibility16_value);
            this.configuration_panel.Controls.Add(this.offset15_value);
            this.configuration_panel.Controls.Add(this.sensibility15_value);
            this.configuration_panel.Controls.Add(this.offset14_value);
            this.configuration_panel.Controls.Add(this.sensibility14_value);
            this.configuration_panel.Controls.Add(this.offset13_value);
            this.configuration_panel.Controls.Add(this.sensibility13_value);
            this.configuration_panel.Controls.Add(this.offset12_value);
            this.configuration_panel.Controls.Add(this.sensibility12_value);
            this.configuration_panel.Controls.Add(this.offset11_value);
            this.configuration_panel.Controls.Add(this.sensibility11_value);
            this.configuration_panel.Controls.Add(this.offset10_value);
            this.configuration_panel.Controls.Add(this.sensibility10_value);
            this.configuration_panel.Controls.Add(this.offset9_value);
            this.configuration_panel.Controls.Add(this.sensibility9_value);
            this.configuration_panel.Controls.Add(this.label16);
            this.configuration_panel.Controls.Add(this.label17);
            this.configuration_panel.Controls.Add(this.label18);
            this.configuration_panel.Controls.Add(this.offset8_value);
            this.configuration_panel.Controls.Add(this.sensibility8_value);
            this.configuration_panel.Controls.Add(this.offset7_value);
            this.configuration_panel.Controls.Add(this.sensibility7_value);
            this.configuration_panel.Controls.Add(this.offset6_value);
            this.configuration_panel.Controls.Add(this.sensibility6_value);
            this.configuration_panel.Controls.Add(this.offset5_value);
            this.configuration_panel.Controls.Add(this.sensibility5_value);
            this.configuration_panel.Controls.Add(this.offset4_value);
            this.configuration_panel.Controls.Add(this.sensibility4_value);
            this.configuration_panel.Controls.Add(this.offset3_value);
            this.configuration_panel.Controls.Add(this.sensibility3_value);
            this.configuration_panel.Controls.Add(this.offset2_value);
            this.configuration_panel.Controls.Add(this.sensibility2_value);
            this.configuration_panel.Controls.Add(this.offset1_value);
            this.configuration_panel.Controls.Add(this.sensibility1_value);
            this.configuration_panel.Controls.Add(this.offset_title);
            this.configuration_panel.Controls.Add(this.sensibility_title);
            this.configuration_panel.Controls.Add(this.channel_title);
            this.configuration_panel.Controls.Add(this.configuration_title);
            this.configuration_panel.Location = new System.Drawing.Point(12, 118);
            this.configuration_panel.Name = "configuration_panel";
            this.configuration_panel.Size = new System.Drawing.Size(768, 397);
            this.configuration_panel.TabIndex = 90;
            // 
            // channel16_choice
            // 
            this.channel16_choice.AutoSize = true;
            this.channel16_choice.Location = new System.Drawing.Point(396, 243);
            this.channel16_choice.Name = "channel16_choice";
            this.channel16_choice.Size = new System.Drawing.Size(80, 17);
            this.channel16_choice.TabIndex = 70;
            this.channel16_choice.Text = "Channel 16";
            this.channel16_choice.UseVisualStyleBackColor = true;
            // 
            // channel15_choice
            // 
            this.channel15_choice.AutoSize = true;
            this.channel15_choice.Location = new System.Drawing.Point(396, 217);
            this.channel15_choice.Name = "channel15_choice";
            this.channel15_choice.Size = new System.Drawing.Size(80, 17);
            this.channel15_choice.TabIndex = 69;
            this.channel15_choice.Text = "Channel 15";
            this.channel15_choice.UseVisualStyleBackColor = true;
            // 
            // channel14_choice
            // 
            this.channel14_choice.AutoSize = true;
            this.channel14_choice.Location = new System.Drawing.Point(396, 191);
            this.channel14_choice.Name = "channel14_choice";
            this.channel14_choice.Size = new System.Drawing.Size(80, 17);
            this.channel14_choice.TabIndex = 68;
            this.channel14_choice.Text = "Channel 14";
            this.channel14_choice.UseVisualStyleBackColor = true;
            // 
            // channel13_choice
            // 
            this.channel13_choice.AutoSize = true;
            this.channel13_choice.Location = new System.Drawing.Point(396, 165);
            this.channel13_choice.Name = "channel13_choice";
            this.channel13_choice.Size = new System.Drawing.Size(80, 17);
            this.channel13_choice.TabIndex = 67;
            this.channel13_choice.Text = "Channel 13";
            this.channel13_choice.UseVisualStyleBackColor = true;
            // 
            // channel12_choice
            // 
            this.channel12_choice.AutoSize = true;
            this.channel12_choice.Location = new System.Drawing.Point(396, 139);
            this.channel12_choice.Name = "channel12_choice";
            this.channel12_choice.Size = new System.Drawing.Size(80, 17);
            this.channel12_choice.TabIndex = 66;
            this.channel12_choice.Text = "Channel 12";
            this.channel12_choice.UseVisualStyleBackColor = true;
            // 
            // channel11_choice
            // 
            this.channel11_choice.AutoSize = true;
            this.channel11_choice.Location = new System.Drawing.Point(396, 113);
            this.channel11_choice.Name = "channel11_choice";
            this.channel11_choice.Size = new System.Drawing.Size(80, 17);
            this.channel11_choice.TabIndex = 65;
            this.channel11_choice.Text = "Channel 11";
            this.channel11_choice.UseVisualStyleBackColor = true;
            // 
            // channel10_choice
            // 
            this.channel10_choice.AutoSize = true;
            this.channel10_choice.Location = new System.Drawing.Point(396, 87);
            this.channel10_choice.Name = "channel10_choice";
            this.channel10_choice.Size = new System.Drawing.Size(80, 17);
            this.channel10_choice.TabIndex = 64;
            this.channel10_choice.Text = "Channel 10";
            this.channel10_choice.UseVisualStyleBackColor = true;
            // 
            // channel9_choice
            // 
            this.channel9_choice.AutoSize = true;
            this.channel9_choice.Location = new System.Drawing.Point(396, 61);
            this.channel9_choice.Name = "channel9_choice";
            this.channel9_choice.Size = new System.Drawing.Size(74, 17);
            this.channel9_choice.TabIndex = 63;
            this.channel9_choice.Text = "Channel 9";
            this.channel9_choice.UseVisualStyleBackColor = true;
            // 
            // channel8_choice
            // 
            this.channel8_choice.AutoSize = true;
            this.channel8_choice.Location = new System.Drawing.Point(26, 243);
            this.channel8_choice.Name = "channel8_choice";
            this.channel8_choice.Size = new System.Drawing.Size(74, 17);
            this.channel8_choice.TabIndex = 62;
            this.channel8_choice.Text = "Channel 8";
            this.channel8_choice.UseVisualStyleBackColor = true;
            // 
            // channel7_choice
            // 
            this.channel7_choice.AutoSize = true;
            this.channel7_choice.Location = new System.Drawing.Point(26, 217);
            this.channel7_choice.Name = "channel7_choice";
            this.channel7_choice.Size = new System.Drawing.Size(74, 17);
            this.channel7_choice.TabIndex = 61;
            this.channel7_choice.Text = "Channel 7";
            this.channel7_choice.UseVisualStyleBackColor = true;
            // 
            // channel6_choice
            // 
            this.channel6_choice.AutoSize = true;
            this.channel6_choice.Location = new System.Drawing.Point(26, 191);
            this.channel6_choice.Name = "channel6_choice";
            this.channel6_choice.Size = new System.Drawing.Size(74, 17);
            this.channel6_choice.TabIndex = 60;
            this.channel6_choice.Text = "Channel 6";
            this.channel6_choice.UseVisualStyleBackColor = true;
            // 
            // channel5_choice
            // 
            this.channel5_choice.AutoSize = true;
            this.channel5_choice.Location = new System.Drawing.Point(26, 165);
            this.channel5_choice.Name = "channel5_choice";
            this.channel5_choice.Size = new System.Drawing.Size(74, 17);
            this.channel5_choice.TabIndex = 59;
            this.channel5_choice.Text = "Channel 5";
            this.channel5_choice.UseVisualStyleBackColor = true;
            // 
            // channel4_choice
            // 
            this.channel4_choice.AutoSize = true;
            this.channel4_choice.Location = new System.Drawing.Point(26, 139);
            this.channel4_choice.Name = "channel4_choice";
            this.channel4_choice.Size = new System.Drawing.Size(74, 17);
            this.channel4_choice.TabIndex = 58;
            this.channel4_choice.Text = "Channel 4";
            this.channel4_choice.UseVisualStyleBackColor = true;
            // 
            // channel3_choice
            // 
            this.channel3_choice.AutoSize = true;
            this.channel3_choice.Location = new System.Drawing.Point(26, 113);
            this.channel3_choice.Name = "channel3_choice";
            this.channel3_choice.Size = new System.Drawing.Size(74, 17);
            this.channel3_choice.TabIndex = 57;
            this.channel3_choice.Text = "Channel 3";
            this.channel3_choice.UseVisualStyleBackColor = true;
            // 
            // channel2_choice
            // 
            this.channel2_choice.AutoSize = true;
            this.channel2_choice.Location = new System.Drawing.Point(26, 87);
            this.channel2_choice.Name = "channel2_choice";
            this.channel2_choice.Size = new System.Drawing.Size(74, 17);
            this.channel2_choice.TabIndex = 56;
            this.channel2_choice.Text = "Channel 2";
            this.channel2_choice.UseVisualStyleBackColor = true;
            // 
            // channel1_choice
            // 
            this.channel1_choice.AutoSize = true;
            this.channel1_choice.Location = new System.Drawing.Point(26, 61);
            this.channel1_choice.Name = "channel1_choice";
            this.channel1_choice.Size = new System.Drawing.Size(74, 17);
            this.channel1_choice.TabIndex = 55;
            this.channel1_choice.Text = "Channel 1";
            this.channel1_choice.UseVisualStyleBackColor = true;
            // 
            // offset16_value
            // 
            this.offset16_value.Location = new System.Drawing.Point(604, 241);
            this.offset16_value.Name = "offset16_value";
            this.offset16_value.Size = new System.Drawing.Size(100, 20);
            this.offset16_value.TabIndex = 54;
            // 
            // sensibility16_value
            // 
            this.sensibility16_value.Location = new System.Drawing.Point(483, 241);
            this.sensibility16_value.Name = "sensibility16_value";
            this.sensibility16_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility16_value.TabIndex = 53;
            // 
            // offset15_value
            // 
            this.offset15_value.Location = new System.Drawing.Point(604, 215);
            this.offset15_value.Name = "offset15_value";
            this.offset15_value.Size = new System.Drawing.Size(100, 20);
            this.offset15_value.TabIndex = 51;
            // 
            // sensibility15_value
            // 
            this.sensibility15_value.Location = new System.Drawing.Point(483, 215);
            this.sensibility15_value.Name = "sensibility15_value";
            this.sensibility15_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility15_value.TabIndex = 50;
            // 
            // offset14_value
            // 
            this.offset14_value.Location = new System.Drawing.Point(604, 189);
            this.offset14_value.Name = "offset14_value";
            this.offset14_value.Size = new System.Drawing.Size(100, 20);
            this.offset14_value.TabIndex = 48;
            // 
            // sensibility14_value
            // 
            this.sensibility14_value.Location = new System.Drawing.Point(483, 189);
            this.sensibility14_value.Name = "sensibility14_value";
            this.sensibility14_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility14_value.TabIndex = 47;
            // 
            // offset13_value
            // 
            this.offset13_value.Location = new System.Drawing.Point(604, 163);
            this.offset13_value.Name = "offset13_value";
            this.offset13_value.Size = new System.Drawing.Size(100, 20);
            this.offset13_value.TabIndex = 45;
            // 
            // sensibility13_value
            // 
            this.sensibility13_value.Location = new System.Drawing.Point(483, 163);
            this.sensibility13_value.Name = "sensibility13_value";
            this.sensibility13_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility13_value.TabIndex = 44;
            // 
            // offset12_value
            // 
            this.offset12_value.Location = new System.Drawing.Point(604, 137);
            this.offset12_value.Name = "offset12_value";
            this.offset12_value.Size = new System.Drawing.Size(100, 20);
            this.offset12_value.TabIndex = 42;
            // 
            // sensibility12_value
            // 
            this.sensibility12_value.Location = new System.Drawing.Point(483, 137);
            this.sensibility12_value.Name = "sensibility12_value";
            this.sensibility12_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility12_value.TabIndex = 41;
            // 
            // offset11_value
            // 
            this.offset11_value.Location = new System.Drawing.Point(604, 111);
            this.offset11_value.Name = "offset11_value";
            this.offset11_value.Size = new System.Drawing.Size(100, 20);
            this.offset11_value.TabIndex = 39;
            // 
            // sensibility11_value
            // 
            this.sensibility11_value.Location = new System.Drawing.Point(483, 111);
            this.sensibility11_value.Name = "sensibility11_value";
            this.sensibility11_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility11_value.TabIndex = 38;
            // 
            // offset10_value
            // 
            this.offset10_value.Location = new System.Drawing.Point(604, 85);
            this.offset10_value.Name = "offset10_value";
            this.offset10_value.Size = new System.Drawing.Size(100, 20);
            this.offset10_value.TabIndex = 36;
            // 
            // sensibility10_value
            // 
            this.sensibility10_value.Location = new System.Drawing.Point(483, 85);
            this.sensibility10_value.Name = "sensibility10_value";
            this.sensibility10_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility10_value.TabIndex = 35;
            // 
            // offset9_value
            // 
            this.offset9_value.Location = new System.Drawing.Point(604, 59);
            this.offset9_value.Name = "offset9_value";
            this.offset9_value.Size = new System.Drawing.Size(100, 20);
            this.offset9_value.TabIndex = 33;
            // 
            // sensibility9_value
            // 
            this.sensibility9_value.Location = new System.Drawing.Point(483, 59);
            this.sensibility9_value.Name = "sensibility9_value";
            this.sensibility9_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility9_value.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(601, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 16);
            this.label16.TabIndex = 30;
            this.label16.Text = "Offset";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(480, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 16);
            this.label17.TabIndex = 29;
            this.label17.Text = "Sensibility";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(393, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 16);
            this.label18.TabIndex = 28;
            this.label18.Text = "Channel";
            // 
            // offset8_value
            // 
            this.offset8_value.Location = new System.Drawing.Point(235, 241);
            this.offset8_value.Name = "offset8_value";
            this.offset8_value.Size = new System.Drawing.Size(100, 20);
            this.offset8_value.TabIndex = 27;
            // 
            // sensibility8_value
            // 
            this.sensibility8_value.Location = new System.Drawing.Point(114, 241);
            this.sensibility8_value.Name = "sensibility8_value";
            this.sensibility8_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility8_value.TabIndex = 26;
            // 
            // offset7_value
            // 
            this.offset7_value.Location = new System.Drawing.Point(235, 215);
            this.offset7_value.Name = "offset7_value";
            this.offset7_value.Size = new System.Drawing.Size(100, 20);
            this.offset7_value.TabIndex = 24;
            // 
            // sensibility7_value
            // 
            this.sensibility7_value.Location = new System.Drawing.Point(114, 215);
            this.sensibility7_value.Name = "sensibility7_value";
            this.sensibility7_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility7_value.TabIndex = 23;
            // 
            // offset6_value
            // 
            this.offset6_value.Location = new System.Drawing.Point(235, 189);
            this.offset6_value.Name = "offset6_value";
            this.offset6_value.Size = new System.Drawing.Size(100, 20);
            this.offset6_value.TabIndex = 21;
            // 
            // sensibility6_value
            // 
            this.sensibility6_value.Location = new System.Drawing.Point(114, 189);
            this.sensibility6_value.Name = "sensibility6_value";
            this.sensibility6_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility6_value.TabIndex = 20;
            // 
            // offset5_value
            // 
            this.offset5_value.Location = new System.Drawing.Point(235, 163);
            this.offset5_value.Name = "offset5_value";
            this.offset5_value.Size = new System.Drawing.Size(100, 20);
            this.offset5_value.TabIndex = 18;
            // 
            // sensibility5_value
            // 
            this.sensibility5_value.Location = new System.Drawing.Point(114, 163);
            this.sensibility5_value.Name = "sensibility5_value";
            this.sensibility5_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility5_value.TabIndex = 17;
            // 
            // offset4_value
            // 
            this.offset4_value.Location = new System.Drawing.Point(235, 137);
            this.offset4_value.Name = "offset4_value";
            this.offset4_value.Size = new System.Drawing.Size(100, 20);
            this.offset4_value.TabIndex = 15;
            // 
            // sensibility4_value
            // 
            this.sensibility4_value.Location = new System.Drawing.Point(114, 137);
            this.sensibility4_value.Name = "sensibility4_value";
            this.sensibility4_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility4_value.TabIndex = 14;
            // 
            // offset3_value
            // 
            this.offset3_value.Location = new System.Drawing.Point(235, 111);
            this.offset3_value.Name = "offset3_value";
            this.offset3_value.Size = new System.Drawing.Size(100, 20);
            this.offset3_value.TabIndex = 12;
            // 
            // sensibility3_value
            // 
            this.sensibility3_value.Location = new System.Drawing.Point(114, 111);
            this.sensibility3_value.Name = "sensibility3_value";
            this.sensibility3_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility3_value.TabIndex = 11;
            // 
            // offset2_value
            // 
            this.offset2_value.Location = new System.Drawing.Point(235, 85);
            this.offset2_value.Name = "offset2_value";
            this.offset2_value.Size = new System.Drawing.Size(100, 20);
            this.offset2_value.TabIndex = 9;
            // 
            // sensibility2_value
            // 
            this.sensibility2_value.Location = new System.Drawing.Point(114, 85);
            this.sensibility2_value.Name = "sensibility2_value";
            this.sensibility2_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility2_value.TabIndex = 8;
            // 
            // offset1_value
            // 
            this.offset1_value.Location = new System.Drawing.Point(235, 59);
            this.offset1_value.Name = "offset1_value";
            this.offset1_value.Size = new System.Drawing.Size(100, 20);
            this.offset1_value.TabIndex = 6;
            // 
            // sensibility1_value
            // 
            this.sensibility1_value.Location = new System.Drawing.Point(114, 59);
            this.sensibility1_value.Name = "sensibility1_value";
            this.sensibility1_value.Size = new System.Drawing.Size(100, 20);
            this.sensibility1_value.TabIndex = 5;
            // 
            // offset_title
            // 
            this.offset_title.AutoSize = true;
            this.offset_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offset_title.Location = new System.Drawing.Point(232, 35);
            this.offset_title.Name = "offset_title";
            this.offset_title.Size = new System.Drawing.Size(48, 16);
            this.offset_title.TabIndex = 3;
            this.offset_title.Text = "Offset";
            // 
            // sensibility_title
            // 
            this.sensibility_title.AutoSize = true;
            this.sensibility_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensibility_title.Location = new System.Drawing.Point(111, 35);
            this.sensibility_title.Name = "sensibility_title";
            this.sensibility_title.Size = new System.Drawing.Size(80, 16);
            this.sensibility_title.TabIndex = 2;
            this.sensibility_title.Text = "Sensibility";
            // 
            // channel_title
            // 
            this.channel_title.AutoSize = true;
            this.channel_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channel_title.Location = new System.Drawing.Point(24, 35);
            this.channel_title.Name = "channel_title";
            this.channel_title.Size = new System.Drawing.Size(64, 16);
            this.channel_title.TabIndex = 1;
            this.channel_title.Text = "Channel";
            // 
            // configuration_title
            // 
            this.configuration_title.AutoSize = true;
            this.configuration_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configuration_title.Location = new System.Drawing.Point(3, 3);
            this.configuration_title.Name = "configuration_title";
            this.configuration_title.Size = new System.Drawing.Size(117, 20);
            this.configuration_title.TabIndex = 0;
            this.configuration_title.Text = "Configuration";
            // 
            // title_main
            // 
            this.title_main.AutoSize = true;
            this.title_main.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_main.Location = new System.Drawing.Point(109, 17);
            this.title_main.Name = "title_main";
            this.title_main.Size = new System.Drawing.Size(240, 25);
            this.title_main.TabIndex = 91;
            this.title_main.Text = "MSX-E 3311 Monitoring";
            // 
            // description_label_line_1
            // 
            this.description_label_line_1.AutoSize = true;
            this.description_label_line_1.Location = new System.Drawing.Point(111, 42);
            this.description_label_line_1.Name = "description_label_line_1";
            this.description_label_line_1.Size = new System.Drawing.Size(392, 13);
            this.description_label_line_1.TabIndex = 92;
            this.description_label_line_1.Text = "This program enables to show the value of the sensors of the MSX-E 3311 system";
            // 
            // description_label_line_2
            // 
            this.description_label_line_2.AutoSize = true;
            this.description_label_line_2.Location = new System.Drawing.Point(112, 57);
            this.description_label_line_2.Name = "description_label_line_2";
            this.description_label_line_2.Size = new System.Drawing.Size(101, 13);
            this.description_label_line_2.TabIndex = 93;
            this.description_label_line_2.Text = "into a graphic chart.";
            // 
            // top_panel
            // 
            this.top_panel.AutoScroll = true;
            this.top_panel.Controls.Add(this.description_label_line_2);
            this.top_panel.Controls.Add(this.description_label_line_1);
            this.top_panel.Controls.Add(this.title_main);
            this.top_panel.Controls.Add(this.panel2);
            this.top_panel.Location = new System.Drawing.Point(12, 12);
            this.top_panel.Name = "top_panel";
            this.top_panel.Size = new System.Drawing.Size(768, 100);
            this.top_panel.TabIndex = 91;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::VellaVex.Properties.Resources.Monitor_logo;
            this.panel2.Location = new System.Drawing.Point(1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 100);
            this.panel2.TabIndex = 90;
            // 
            // graph_panel
            // 
            this.graph_panel.AutoScroll = true;
            this.graph_panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.graph_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graph_panel.Controls.Add(this.label7);
            this.graph_panel.Location = new System.Drawing.Point(12, 118);
            this.graph_panel.Name = "graph_panel";
            this.graph_panel.Size = new System.Drawing.Size(768, 397);
            this.graph_panel.TabIndex = 93;
            this.graph_panel.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 20);
            this.label7.TabIndex = 0;
            this.label7.Text = "Graph";
            // 
            // action_panel
            // 
            this.action_panel.Controls.Add(this.stop_button);
            this.action_panel.Controls.Add(this.start_button);
            this.action_panel.Controls.Add(this.start_stop_image);
            this.action_panel.Location = new System.Drawing.Point(12, 521);
            this.action_panel.Name = "action_panel";
            this.action_panel.Size = new System.Drawing.Size(254, 33);
            this.action_panel.TabIndex = 94;
            // 
            // stop_button
            // 
            this.stop_button.Location = new System.Drawing.Point(148, 3);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(103, 25);
            this.stop_button.TabIndex = 96;
            this.stop_button.Text = "Stop Monitoring";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // start_button
            // 
            this.start_button.Location = new System.Drawing.Point(42, 3);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(103, 25);
            this.start_button.TabIndex = 95;
            this.start_button.Text = "Start Monitoring";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // start_stop_image
            // 
            this.start_stop_image.BackgroundImage = global::VellaVex.Properties.Resources.start_enable;
            this.start_stop_image.Location = new System.Drawing.Point(4, 0);
            this.start_stop_image.Name = "start_stop_image";
            this.start_stop_image.Size = new System.Drawing.Size(32, 32);
            this.start_stop_image.TabIndex = 94;
            // 
            // update_timer
            // 
            this.update_timer.Tick += new System.EventHandler(this.update_timer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.action_panel);
            this.Controls.Add(this.graph_panel);
            this.Controls.Add(this.top_panel);
            this.Controls.Add(this.configuration_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MSX-E 3311 Monitoring";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.configuration_panel.ResumeLayout(false);
            this.configuration_panel.PerformLayout();
            this.top_panel.ResumeLayout(false);
            this.top_panel.PerformLayout();
            this.graph_panel.ResumeLayout(false);
            this.graph_panel.PerformLayout();
            this.action_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel configuration_panel;
        private System.Windows.Forms.Label configuration_title;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label title_main;
        private System.Windows.Forms.Label description_label_line_1;
        private System.Windows.Forms.Label description_label_line_2;
        private System.Windows.Forms.Panel top_panel;
        private System.Windows.Forms.TextBox offset1_value;
        private System.Windows.Forms.TextBox sensibility1_value;
        private System.Windows.Forms.Label offset_title;
        private System.Windows.Forms.Label sensibility_title;
        private System.Windows.Forms.Label channel_title;
        private System.Windows.Forms.TextBox offset8_value;
        private System.Windows.Forms.TextBox sensibility8_value;
        private System.Windows.Forms.TextBox offset7_value;
        private System.Windows.Forms.TextBox sensibility7_value;
        private System.Windows.Forms.TextBox offset6_value;
        private System.Windows.Forms.TextBox sensibility6_value;
        private System.Windows.Forms.TextBox offset5_value;
        private System.Windows.Forms.TextBox sensibility5_value;
        private System.Windows.Forms.TextBox offset4_value;
        private System.Windows.Forms.TextBox sensibility4_value;
        private System.Windows.Forms.TextBox offset3_value;
        private System.Windows.Forms.TextBox sensibility3_value;
        private System.Windows.Forms.TextBox offset2_value;
        private System.Windows.Forms.TextBox sensibility2_value;
        private System.Windows.Forms.TextBox offset16_value;
        private System.Windows.Forms.TextBox sensibility16_value;
        private System.Windows.Forms.TextBox offset15_value;
        private System.Windows.Forms.TextBox sensibility15_value;
        private System.Windows.Forms.TextBox offset14_value;
        private System.Windows.Forms.TextBox sensibility14_value;
        private System.Windows.Forms.TextBox offset13_value;
        private System.Windows.Forms.TextBox sensibility13_value;
        private System.Windows.Forms.TextBox offset12_value;
        private System.Windows.Forms.TextBox sensibility12_value;
        private System.Windows.Forms.TextBox offset11_value;
        private System.Windows.Forms.TextBox sensibility11_value;
        private System.Windows.Forms.TextBox offset10_value;
        private System.Windows.Forms.TextBox sensibility10_value;
        private System.Windows.Forms.TextBox offset9_value;
        private System.Windows.Forms.TextBox sensibility9_value;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox channel8_choice;
        private System.Windows.Forms.CheckBox channel7_choice;
        private System.Windows.Forms.CheckBox channel6_choice;
        private System.Windows.Forms.CheckBox channel5_choice;
        private System.Windows.Forms.CheckBox channel4_choice;
        private System.Windows.Forms.CheckBox channel3_choice;
        private System.Windows.Forms.CheckBox channel2_choice;
        private System.Windows.Forms.CheckBox channel1_choice;
        private System.Windows.Forms.CheckBox channel16_choice;
        private System.Windows.Forms.CheckBox channel15_choice;
        private System.Windows.Forms.CheckBox channel14_choice;
        private System.Windows.Forms.CheckBox channel13_choice;
        private System.Windows.Forms.CheckBox channel12_choice;
        private System.Windows.Forms.CheckBox channel11_choice;
        private System.Windows.Forms.CheckBox channel10_choice;
        private System.Windows.Forms.CheckBox channel9_choice;
        private System.Windows.Forms.Panel graph_panel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel action_panel;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Panel start_stop_image;
        private System.Windows.Forms.Timer update_timer;
    }
}
