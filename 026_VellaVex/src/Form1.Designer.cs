namespace VellaVex {
    
    
    partial class Form1 {
        private System.Windows.Forms.GroupBox header_box;
        private System.Windows.Forms.ComboBox id_values;
        private System.Windows.Forms.TextBox revision_low_value;
        private System.Windows.Forms.TextBox revision_high_value;
        private System.Windows.Forms.Label revision_low_title_label;
        private System.Windows.Forms.Label revision_high_title_label;
        private System.Windows.Forms.Label id_title_label;
        private System.Windows.Forms.GroupBox fm_groupbox;
        private System.Windows.Forms.TextBox master_version_value;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RichTextBox description_value;
        private System.Windows.Forms.TextBox dma_bus_3_output;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox dma_bus_3_input;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox dma_bus_2_output;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox dma_bus_2_input;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox dma_bus_1_output;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox dma_bus_1_input;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox dma_bus_0_output;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox dma_bus_0_input;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox flex_bus_3_output;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox flex_bus_3_input;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox flex_bus_2_output;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox flex_bus_2_input;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox flex_bus_1_output;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox flex_bus_1_input;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox flex_bus_0_output;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox flex_bus_0_input;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox module_bus_1_output;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox module_bus_1_input;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox module_bus_0_out;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox module_bus_0_in;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox bitmask_out_value;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox bitmask_in_value;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox fm_freq_max;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox fm_freq_min;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox fm_position_4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox fm_position_3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox fm_position_2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox fm_position_1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox interrupt_fm_value;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox dma_channels_value;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox revision_fm_low_value;
        private System.Windows.Forms.TextBox fm_id_value;
        private System.Windows.Forms.TextBox revision_fm_high_value;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox history_groupbox;
        private System.Windows.Forms.RichTextBox history_text_box;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox icone_text_box;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox rbf_text_box;
        private System.Windows.Forms.Button create_file;
        private System.Windows.Forms.Button load_file;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.header_box = new System.Windows.Forms.GroupBox();
            this.id_values = new System.Windows.Forms.ComboBox();
            this.revision_low_value = new System.Windows.Forms.TextBox();
            this.revision_high_value = new System.Windows.Forms.TextBox();
            this.revision_low_title_label = new System.Windows.Forms.Label();
            this.revision_high_title_label = new System.Windows.Forms.Label();
            this.id_title_label = new System.Windows.Forms.Label();
            this.fm_groupbox = new System.Windows.Forms.GroupBox();
            this.master_version_value = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.description_value = new System.Windows.Forms.RichTextBox();
            this.dma_bus_3_output = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.dma_bus_3_input = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.dma_bus_2_output = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.dma_bus_2_input = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.dma_bus_1_output = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dma_bus_1_input = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dma_bus_0_output = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dma_bus_0_input = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.flex_bus_3_output = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.flex_bus_3_input = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.flex_bus_2_output = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.flex_bus_2_input = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.flex_bus_1_output = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.flex_bus_1_input = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.flex_bus_0_output = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.flex_bus_0_input = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.module_bus_1_output = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.module_bus_1_input = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.module_bus_0_out = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.module_bus_0_in = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.bitmask_out_value = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.bitmask_in_value = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.fm_freq_max = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.fm_freq_min = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.fm_position_4 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.fm_position_3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.fm_position_2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.fm_position_1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.interrupt_fm_value = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dma_channels_value = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.revision_fm_low_value = new System.Windows.Forms.TextBox();
            this.fm_id_value = new System.Windows.Forms.TextBox();
            this.revision_fm_high_value = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.history_groupbox = new System.Windows.Forms.GroupBox();
            this.history_text_box = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.icone_text_box = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbf_text_box = new System.Windows.Forms.TextBox();
            this.create_file = new System.Windows.Forms.Button();
            this.load_file = new System.Windows.Forms.Button();
            this.header_box.SuspendLayout();
            this.fm_groupbox.SuspendLayout();
            this.history_groupbox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // header_box
            // 
            this.header_box.Controls.Add(this.id_values);
            this.header_box.Controls.Add(this.revision_low_value);
            this.header_box.Controls.Add(this.revision_high_value);
            this.header_box.Controls.Add(this.revision_low_title_label);
            this.header_box.Controls.Add(this.revision_high_title_label);
            this.header_box.Controls.Add(this.id_title_label);
            this.header_box.Location = new System.Drawing.Point(12, 12);
            this.header_box.Name = "header_box";
            this.header_box.Size = new System.Drawing.Size(352, 118);
            this.header_box.TabIndex = 0;
            this.header_box.TabStop = false;
            this.header_box.Text = "Header";
            // 
            // id_values
            // 
            this.id_values.FormattingEnabled = true;
            this.id_values.Location = new System.Drawing.Point(146, 22);
            this.id_values.Name = "id_values";
            this.id_values.Size = new System.Drawing.Size(100, 21);
            this.id_values.TabIndex = 0;
            this.id_values.SelectedIndexChanged += new System.EventHandler(this.id_values_SelectedIndexChanged);
            // 
            // revision_low_value
            // 
            this.revision_low_value.Location = new System.Drawing.Point(146, 81);
            this.revision_low_value.Name = "revision_low_value";
            this.revision_low_value.Size = new System.Drawing.Size(100, 20);
            this.revision_low_value.TabIndex = 2;
            this.revision_low_value.TextChanged += new System.EventHandler(this.revision_low_value_TextChanged);
            // 
            // revision_high_value
            // 
            this.revision_high_value.Location = new System.Drawing.Point(146, 53);
            this.revision_high_value.Name = "revision_high_value";
            this.revision_high_value.Size = new System.Drawing.Size(100, 20);
            this.revision_high_value.TabIndex = 1;
            this.revision_high_value.TextChanged += new System.EventHandler(this.revision_high_value_TextChanged);
            // 
            // revision_low_title_label
            // 
            this.revision_low_title_label.AutoSize = true;
            this.revision_low_title_label.Location = new System.Drawing.Point(6, 84);
            this.revision_low_title_label.Name = "revision_low_title_label";
            this.revision_low_title_label.Size = new System.Drawing.Size(71, 13);
            this.revision_low_title_label.TabIndex = 3;
            this.revision_low_title_label.Text = "Revision Low";
            // 
            // revision_high_title_label
            // 
            this.revision_high_title_label.AutoSize = true;
            this.revision_high_title_label.Location = new System.Drawing.Point(6, 56);
            this.revision_high_title_label.Name = "revision_high_title_label";
            this.revision_high_title_label.Size = new System.Drawing.Size(73, 13);
            this.revision_high_title_label.TabIndex = 2;
            this.revision_high_title_label.Text = "Revision High";
            // 
            // id_title_label
            // 
            this.id_title_label.AutoSize = true;
            this.id_title_label.Location = new System.Drawing.Point(6, 26);
            this.id_title_label.Name = "id_title_label";
            this.id_title_label.Size = new System.Drawing.Size(18, 13);
            this.id_title_label.TabIndex = 0;
            this.id_title_label.Text = "ID";
            // 
            // fm_groupbox
            // 
            this.fm_groupbox.Controls.Add(this.master_version_value);
            this.fm_groupbox.Controls.Add(this.label35);
            this.fm_groupbox.Controls.Add(this.description_value);
            this.fm_groupbox.Controls.Add(this.dma_bus_3_output);
            this.fm_groupbox.Controls.Add(this.label33);
            this.fm_groupbox.Controls.Add(this.dma_bus_3_input);
            this.fm_groupbox.Controls.Add(this.label34);
            this.fm_groupbox.Controls.Add(this.dma_bus_2_output);
            this.fm_groupbox.Controls.Add(this.label31);
            this.fm_groupbox.Controls.Add(this.dma_bus_2_input);
            this.fm_groupbox.Controls.Add(this.label32);
            this.fm_groupbox.Controls.Add(this.dma_bus_1_output);
            this.fm_groupbox.Controls.Add(this.label29);
            this.fm_groupbox.Controls.Add(this.dma_bus_1_input);
            this.fm_groupbox.Controls.Add(this.label30);
            this.fm_groupbox.Controls.Add(this.dma_bus_0_output);
            this.fm_groupbox.Controls.Add(this.label27);
            this.fm_groupbox.Controls.Add(this.dma_bus_0_input);
            this.fm_groupbox.Controls.Add(this.label28);
            this.fm_groupbox.Controls.Add(this.flex_bus_3_output);
            this.fm_groupbox.Controls.Add(this.label25);
            this.fm_groupbox.Controls.Add(this.flex_bus_3_input);
            this.fm_groupbox.Controls.Add(this.label26);
            this.fm_groupbox.Controls.Add(this.flex_bus_2_output);
            this.fm_groupbox.Controls.Add(this.label23);
            this.fm_groupbox.Controls.Add(this.flex_bus_2_input);
            this.fm_groupbox.Controls.Add(this.label24);
            this.fm_groupbox.Controls.Add(this.flex_bus_1_output);
            this.fm_groupbox.Controls.Add(this.label21);
            this.fm_groupbox.Controls.Add(this.flex_bus_1_input);
            this.fm_groupbox.Controls.Add(this.label22);
            this.fm_groupbox.Controls.Add(this.flex_bus_0_output);
            this.fm_groupbox.Controls.Add(this.label19);
            this.fm_groupbox.Controls.Add(this.flex_bus_0_input);
            this.fm_groupbox.Controls.Add(this.label20);
            this.fm_groupbox.Controls.Add(this.module_bus_1_output);
            this.fm_groupbox.Controls.Add(this.label17);
            this.fm_groupbox.Controls.Add(this.module_bus_1_input);
            this.fm_groupbox.Controls.Add(this.label18);
            this.fm_groupbox.Controls.Add(this.module_bus_0_out);
            this.fm_groupbox.Controls.Add(this.label15);
            this.fm_groupbox.Controls.Add(this.module_bus_0_in);
            this.fm_groupbox.Controls.Add(this.label16);
            this.fm_groupbox.Controls.Add(this.bitmask_out_value);
            this.fm_groupbox.Controls.Add(this.label14);
            this.fm_groupbox.Controls.Add(this.bitmask_in_value);
            this.fm_groupbox.Controls.Add(this.label13);
            this.fm_groupbox.Controls.Add(this.fm_freq_max);
            this.fm_groupbox.Controls.Add(this.label12);
            this.fm_groupbox.Controls.Add(this.fm_freq_min);
            this.fm_groupbox.Controls.Add(this.label11);
            this.fm_groupbox.Controls.Add(this.fm_position_4);
            this.fm_groupbox.Controls.Add(this.label10);
            this.fm_groupbox.Controls.Add(this.fm_position_3);
            this.fm_groupbox.Controls.Add(this.label9);
            this.fm_groupbox.Controls.Add(this.fm_position_2);
            this.fm_groupbox.Controls.Add(this.label8);
            this.fm_groupbox.Controls.Add(this.fm_position_1);
            this.fm_groupbox.Controls.Add(this.label7);
            this.fm_groupbox.Controls.Add(this.interrupt_fm_value);
            this.fm_groupbox.Controls.Add(this.label6);
            this.fm_groupbox.Controls.Add(this.dma_channels_value);
            this.fm_groupbox.Controls.Add(this.label5);
            this.fm_groupbox.Controls.Add(this.label4);
            this.fm_groupbox.Controls.Add(this.revision_fm_low_value);
            this.fm_groupbox.Controls.Add(this.fm_id_value);
            this.fm_groupbox.Controls.Add(this.revision_fm_high_value);
            this.fm_groupbox.Controls.Add(this.label1);
            this.fm_groupbox.Controls.Add(this.label2);
            this.fm_groupbox.Controls.Add(this.label3);
            this.fm_groupbox.Location = new System.Drawing.Point(12, 136);
            this.fm_groupbox.Name = "fm_groupbox";
            this.fm_groupbox.Size = new System.Drawing.Size(992, 418);
            this.fm_groupbox.TabIndex = 1;
            this.fm_groupbox.TabStop = false;
            this.fm_groupbox.Text = "FM informations";
            // 
            // master_version_value
            // 
            this.master_version_value.Location = new System.Drawing.Point(817, 245);
            this.master_version_value.Name = "master_version_value";
            this.master_version_value.Size = new System.Drawing.Size(100, 20);
            this.master_version_value.TabIndex = 37;
            this.master_version_value.TextChanged += new System.EventHandler(this.master_version_value_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(677, 248);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(123, 13);
            this.label35.TabIndex = 73;
            this.label35.Text = "Required Master Version";
            // 
            // description_value
            // 
            this.description_value.Location = new System.Drawing.Point(146, 107);
            this.description_value.MaxLength = 256;
            this.description_value.Name = "description_value";
            this.description_value.Size = new System.Drawing.Size(233, 68);
            this.description_value.TabIndex = 6;
            this.description_value.Text = "";
            // 
            // dma_bus_3_output
            // 
            this.dma_bus_3_output.Location = new System.Drawing.Point(817, 216);
            this.dma_bus_3_output.Name = "dma_bus_3_output";
            this.dma_bus_3_output.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_3_output.TabIndex = 36;
            this.dma_bus_3_output.TextChanged += new System.EventHandler(this.dma_bus_3_output_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label33.Location = new System.Drawing.Point(677, 219);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(96, 13);
            this.label33.TabIndex = 70;
            this.label33.Text = "DMA Bus 3 Output";
            this.label33.Click += new System.EventHandler(this.label33_Click);
            // 
            // dma_bus_3_input
            // 
            this.dma_bus_3_input.Location = new System.Drawing.Point(817, 190);
            this.dma_bus_3_input.Name = "dma_bus_3_input";
            this.dma_bus_3_input.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_3_input.TabIndex = 35;
            this.dma_bus_3_input.TextChanged += new System.EventHandler(this.dma_bus_3_input_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label34.Location = new System.Drawing.Point(677, 193);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 13);
            this.label34.TabIndex = 68;
            this.label34.Text = "DMA Bus 3 Input";
            this.label34.Click += new System.EventHandler(this.label34_Click);
            // 
            // dma_bus_2_output
            // 
            this.dma_bus_2_output.Location = new System.Drawing.Point(817, 159);
            this.dma_bus_2_output.Name = "dma_bus_2_output";
            this.dma_bus_2_output.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_2_output.TabIndex = 34;
            this.dma_bus_2_output.TextChanged += new System.EventHandler(this.dma_bus_2_output_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label31.Location = new System.Drawing.Point(677, 162);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(96, 13);
            this.label31.TabIndex = 66;
            this.label31.Text = "DMA Bus 2 Output";
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // dma_bus_2_input
            // 
            this.dma_bus_2_input.Location = new System.Drawing.Point(817, 133);
            this.dma_bus_2_input.Name = "dma_bus_2_input";
            this.dma_bus_2_input.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_2_input.TabIndex = 33;
            this.dma_bus_2_input.TextChanged += new System.EventHandler(this.dma_bus_2_input_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label32.Location = new System.Drawing.Point(677, 136);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 13);
            this.label32.TabIndex = 64;
            this.label32.Text = "DMA Bus 2 Input";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // dma_bus_1_output
            // 
            this.dma_bus_1_output.Location = new System.Drawing.Point(817, 105);
            this.dma_bus_1_output.Name = "dma_bus_1_output";
            this.dma_bus_1_output.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_1_output.TabIndex = 32;
            this.dma_bus_1_output.TextChanged += new System.EventHandler(this.dma_bus_1_output_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label29.Location = new System.Drawing.Point(677, 108);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(96, 13);
            this.label29.TabIndex = 62;
            this.label29.Text = "DMA Bus 1 Output";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // dma_bus_1_input
            // 
            this.dma_bus_1_input.Location = new System.Drawing.Point(817, 79);
            this.dma_bus_1_input.Name = "dma_bus_1_input";
            this.dma_bus_1_input.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_1_input.TabIndex = 31;
            this.dma_bus_1_input.TextChanged += new System.EventHandler(this.dma_bus_1_input_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label30.Location = new System.Drawing.Point(677, 82);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(88, 13);
            this.label30.TabIndex = 60;
            this.label30.Text = "DMA Bus 1 Input";
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // dma_bus_0_output
            // 
            this.dma_bus_0_output.Location = new System.Drawing.Point(817, 51);
            this.dma_bus_0_output.Name = "dma_bus_0_output";
            this.dma_bus_0_output.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_0_output.TabIndex = 30;
            this.dma_bus_0_output.TextChanged += new System.EventHandler(this.dma_bus_0_output_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label27.Location = new System.Drawing.Point(677, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(96, 13);
            this.label27.TabIndex = 58;
            this.label27.Text = "DMA Bus 0 Output";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // dma_bus_0_input
            // 
            this.dma_bus_0_input.Location = new System.Drawing.Point(817, 25);
            this.dma_bus_0_input.Name = "dma_bus_0_input";
            this.dma_bus_0_input.Size = new System.Drawing.Size(100, 20);
            this.dma_bus_0_input.TabIndex = 29;
            this.dma_bus_0_input.TextChanged += new System.EventHandler(this.dma_bus_0_input_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label28.Location = new System.Drawing.Point(677, 28);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 13);
            this.label28.TabIndex = 56;
            this.label28.Text = "DMA Bus 0 Input";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // flex_bus_3_output
            // 
            this.flex_bus_3_output.Location = new System.Drawing.Point(525, 376);
            this.flex_bus_3_output.Name = "flex_bus_3_output";
            this.flex_bus_3_output.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_3_output.TabIndex = 28;
            this.flex_bus_3_output.TextChanged += new System.EventHandler(this.flex_bus_3_output_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label25.Location = new System.Drawing.Point(385, 379);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 13);
            this.label25.TabIndex = 54;
            this.label25.Text = "Flex Bus 3 Output";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // flex_bus_3_input
            // 
            this.flex_bus_3_input.Location = new System.Drawing.Point(525, 350);
            this.flex_bus_3_input.Name = "flex_bus_3_input";
            this.flex_bus_3_input.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_3_input.TabIndex = 27;
            this.flex_bus_3_input.TextChanged += new System.EventHandler(this.flex_bus_3_input_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label26.Location = new System.Drawing.Point(385, 353);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 13);
            this.label26.TabIndex = 52;
            this.label26.Text = "Flex Bus 3 Input";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // flex_bus_2_output
            // 
            this.flex_bus_2_output.Location = new System.Drawing.Point(525, 323);
            this.flex_bus_2_output.Name = "flex_bus_2_output";
            this.flex_bus_2_output.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_2_output.TabIndex = 26;
            this.flex_bus_2_output.TextChanged += new System.EventHandler(this.flex_bus_2_output_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label23.Location = new System.Drawing.Point(385, 326);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(91, 13);
            this.label23.TabIndex = 50;
            this.label23.Text = "Flex Bus 2 Output";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // flex_bus_2_input
            // 
            this.flex_bus_2_input.Location = new System.Drawing.Point(525, 297);
            this.flex_bus_2_input.Name = "flex_bus_2_input";
            this.flex_bus_2_input.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_2_input.TabIndex = 25;
            this.flex_bus_2_input.TextChanged += new System.EventHandler(this.flex_bus_2_input_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label24.Location = new System.Drawing.Point(385, 300);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(83, 13);
            this.label24.TabIndex = 48;
            this.label24.Text = "Flex Bus 2 Input";
            this.label24.Click += new System.EventHandler(this.label24_Click);
            // 
            // flex_bus_1_output
            // 
            this.flex_bus_1_output.Location = new System.Drawing.Point(525, 271);
            this.flex_bus_1_output.Name = "flex_bus_1_output";
            this.flex_bus_1_output.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_1_output.TabIndex = 24;
            this.flex_bus_1_output.TextChanged += new System.EventHandler(this.flex_bus_1_output_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label21.Location = new System.Drawing.Point(385, 274);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 13);
            this.label21.TabIndex = 46;
            this.label21.Text = "Flex Bus 1 Output";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // flex_bus_1_input
            // 
            this.flex_bus_1_input.Location = new System.Drawing.Point(525, 245);
            this.flex_bus_1_input.Name = "flex_bus_1_input";
            this.flex_bus_1_input.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_1_input.TabIndex = 23;
            this.flex_bus_1_input.TextChanged += new System.EventHandler(this.flex_bus_1_input_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label22.Location = new System.Drawing.Point(385, 248);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 13);
            this.label22.TabIndex = 44;
            this.label22.Text = "Flex Bus 1 Input";
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // flex_bus_0_output
            // 
            this.flex_bus_0_output.Location = new System.Drawing.Point(525, 216);
            this.flex_bus_0_output.Name = "flex_bus_0_output";
            this.flex_bus_0_output.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_0_output.TabIndex = 22;
            this.flex_bus_0_output.TextChanged += new System.EventHandler(this.flex_bus_0_output_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label19.Location = new System.Drawing.Point(385, 219);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 13);
            this.label19.TabIndex = 42;
            this.label19.Text = "Flex Bus 0 Output";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // flex_bus_0_input
            // 
            this.flex_bus_0_input.Location = new System.Drawing.Point(525, 190);
            this.flex_bus_0_input.Name = "flex_bus_0_input";
            this.flex_bus_0_input.Size = new System.Drawing.Size(100, 20);
            this.flex_bus_0_input.TabIndex = 21;
            this.flex_bus_0_input.TextChanged += new System.EventHandler(this.flex_bus_0_input_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label20.Location = new System.Drawing.Point(385, 193);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 40;
            this.label20.Text = "Flex Bus 0 Input";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // module_bus_1_output
            // 
            this.module_bus_1_output.Location = new System.Drawing.Point(525, 159);
            this.module_bus_1_output.Name = "module_bus_1_output";
            this.module_bus_1_output.Size = new System.Drawing.Size(100, 20);
            this.module_bus_1_output.TabIndex = 20;
            this.module_bus_1_output.TextChanged += new System.EventHandler(this.module_bus_1_output_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label17.Location = new System.Drawing.Point(385, 162);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(108, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Module Bus B Output";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // module_bus_1_input
            // 
            this.module_bus_1_input.Location = new System.Drawing.Point(525, 133);
            this.module_bus_1_input.Name = "module_bus_1_input";
            this.module_bus_1_input.Size = new System.Drawing.Size(100, 20);
            this.module_bus_1_input.TabIndex = 19;
            this.module_bus_1_input.TextChanged += new System.EventHandler(this.module_bus_1_input_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label18.Location = new System.Drawing.Point(385, 136);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Module Bus B Input";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // module_bus_0_out
            // 
            this.module_bus_0_out.Location = new System.Drawing.Point(525, 105);
            this.module_bus_0_out.Name = "module_bus_0_out";
            this.module_bus_0_out.Size = new System.Drawing.Size(100, 20);
            this.module_bus_0_out.TabIndex = 18;
            this.module_bus_0_out.TextChanged += new System.EventHandler(this.module_bus_0_out_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label15.Location = new System.Drawing.Point(385, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Module Bus A Output";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // module_bus_0_in
            // 
            this.module_bus_0_in.Location = new System.Drawing.Point(525, 79);
            this.module_bus_0_in.Name = "module_bus_0_in";
            this.module_bus_0_in.Size = new System.Drawing.Size(100, 20);
            this.module_bus_0_in.TabIndex = 17;
            this.module_bus_0_in.TextChanged += new System.EventHandler(this.module_bus_0_in_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label16.Location = new System.Drawing.Point(385, 82);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Module Bus A Input";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // bitmask_out_value
            // 
            this.bitmask_out_value.Location = new System.Drawing.Point(525, 51);
            this.bitmask_out_value.Name = "bitmask_out_value";
            this.bitmask_out_value.Size = new System.Drawing.Size(100, 20);
            this.bitmask_out_value.TabIndex = 16;
            this.bitmask_out_value.TextChanged += new System.EventHandler(this.bitmask_out_value_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label14.Location = new System.Drawing.Point(385, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Bitmask output";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // bitmask_in_value
            // 
            this.bitmask_in_value.Location = new System.Drawing.Point(525, 25);
            this.bitmask_in_value.Name = "bitmask_in_value";
            this.bitmask_in_value.Size = new System.Drawing.Size(100, 20);
            this.bitmask_in_value.TabIndex = 15;
            this.bitmask_in_value.TextChanged += new System.EventHandler(this.bitmask_in_value_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label13.Location = new System.Drawing.Point(385, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Bitmask input";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // fm_freq_max
            // 
            this.fm_freq_max.Location = new System.Drawing.Point(146, 373);
            this.fm_freq_max.Name = "fm_freq_max";
            this.fm_freq_max.Size = new System.Drawing.Size(100, 20);
            this.fm_freq_max.TabIndex = 14;
            this.fm_freq_max.TextChanged += new System.EventHandler(this.fm_freq_max_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 376);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Quartz frequency max";
            // 
            // fm_freq_min
            // 
            this.fm_freq_min.Location = new System.Drawing.Point(146, 347);
            this.fm_freq_min.Name = "fm_freq_min";
            this.fm_freq_min.Size = new System.Drawing.Size(100, 20);
            this.fm_freq_min.TabIndex = 13;
            this.fm_freq_min.TextChanged += new System.EventHandler(this.fm_freq_min_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 350);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Quartz frequency min";
            // 
            // fm_position_4
            // 
            this.fm_position_4.Location = new System.Drawing.Point(146, 321);
            this.fm_position_4.Name = "fm_position_4";
            this.fm_position_4.Size = new System.Drawing.Size(100, 20);
            this.fm_position_4.TabIndex = 12;
            this.fm_position_4.TextChanged += new System.EventHandler(this.fm_position_4_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.Location = new System.Drawing.Point(6, 324);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Module Position 4";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // fm_position_3
            // 
            this.fm_position_3.Location = new System.Drawing.Point(146, 295);
            this.fm_position_3.Name = "fm_position_3";
            this.fm_position_3.Size = new System.Drawing.Size(100, 20);
            this.fm_position_3.TabIndex = 11;
            this.fm_position_3.TextChanged += new System.EventHandler(this.fm_position_3_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Location = new System.Drawing.Point(6, 298);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Module Position 3";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // fm_position_2
            // 
            this.fm_position_2.Location = new System.Drawing.Point(146, 269);
            this.fm_position_2.Name = "fm_position_2";
            this.fm_position_2.Size = new System.Drawing.Size(100, 20);
            this.fm_position_2.TabIndex = 10;
            this.fm_position_2.TextChanged += new System.EventHandler(this.fm_position_2_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label8.Location = new System.Drawing.Point(6, 272);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Module Position 2";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // fm_position_1
            // 
            this.fm_position_1.Location = new System.Drawing.Point(146, 243);
            this.fm_position_1.Name = "fm_position_1";
            this.fm_position_1.Size = new System.Drawing.Size(100, 20);
            this.fm_position_1.TabIndex = 9;
            this.fm_position_1.TextChanged += new System.EventHandler(this.fm_position_1_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label7.Location = new System.Drawing.Point(6, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Module Position 1";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // interrupt_fm_value
            // 
            this.interrupt_fm_value.FormattingEnabled = true;
            this.interrupt_fm_value.Location = new System.Drawing.Point(146, 216);
            this.interrupt_fm_value.Name = "interrupt_fm_value";
            this.interrupt_fm_value.Size = new System.Drawing.Size(100, 21);
            this.interrupt_fm_value.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Use interruption ?";
            // 
            // dma_channels_value
            // 
            this.dma_channels_value.FormattingEnabled = true;
            this.dma_channels_value.ItemHeight = 13;
            this.dma_channels_value.Location = new System.Drawing.Point(146, 183);
            this.dma_channels_value.Name = "dma_channels_value";
            this.dma_channels_value.Size = new System.Drawing.Size(100, 21);
            this.dma_channels_value.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "DMA channels";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Description";
            // 
            // revision_fm_low_value
            // 
            this.revision_fm_low_value.Location = new System.Drawing.Point(146, 79);
            this.revision_fm_low_value.Name = "revision_fm_low_value";
            this.revision_fm_low_value.Size = new System.Drawing.Size(100, 20);
            this.revision_fm_low_value.TabIndex = 5;
            this.revision_fm_low_value.TextChanged += new System.EventHandler(this.revision_fm_low_value_TextChanged);
            // 
            // fm_id_value
            // 
            this.fm_id_value.Location = new System.Drawing.Point(146, 25);
            this.fm_id_value.MaxLength = 2;
            this.fm_id_value.Name = "fm_id_value";
            this.fm_id_value.Size = new System.Drawing.Size(100, 20);
            this.fm_id_value.TabIndex = 3;
            this.fm_id_value.TextChanged += new System.EventHandler(this.fm_id_value_TextChanged);
            // 
            // revision_fm_high_value
            // 
            this.revision_fm_high_value.Location = new System.Drawing.Point(146, 51);
            this.revision_fm_high_value.Name = "revision_fm_high_value";
            this.revision_fm_high_value.Size = new System.Drawing.Size(100, 20);
            this.revision_fm_high_value.TabIndex = 4;
            this.revision_fm_high_value.TextChanged += new System.EventHandler(this.revision_fm_high_value_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Revision Low";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Revision High";
            // 
            // history_groupbox
            // 
            this.history_groupbox.Controls.Add(this.history_text_box);
            this.history_groupbox.Location = new System.Drawing.Point(12, 560);
            this.history_groupbox.Name = "history_groupbox";
            this.history_groupbox.Size = new System.Drawing.Size(992, 136);
            this.history_groupbox.TabIndex = 2;
            this.history_groupbox.TabStop = false;
            this.history_groupbox.Text = "History";
            // 
            // history_text_box
            // 
            this.history_text_box.Location = new System.Drawing.Point(9, 19);
            this.history_text_box.Name = "history_text_box";
            this.history_text_box.Size = new System.Drawing.Size(966, 105);
            this.history_text_box.TabIndex = 40;
            this.history_text_box.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.icone_text_box);
            this.groupBox1.Location = new System.Drawing.Point(400, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 117);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Icon";
            // 
            // icone_text_box
            // 
            this.icone_text_box.Location = new System.Drawing.Point(14, 22);
            this.icone_text_box.Name = "icone_text_box";
            this.icone_text_box.Size = new System.Drawing.Size(240, 20);
            this.icone_text_box.TabIndex = 38;
            this.icone_text_box.Click += new System.EventHandler(this.icone_change);
            this.icone_text_box.TextChanged += new System.EventHandler(this.icone_text_box_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbf_text_box);
            this.groupBox2.Location = new System.Drawing.Point(724, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 117);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RBF";
            // 
            // rbf_text_box
            // 
            this.rbf_text_box.Location = new System.Drawing.Point(6, 23);
            this.rbf_text_box.Name = "rbf_text_box";
            this.rbf_text_box.Size = new System.Drawing.Size(240, 20);
            this.rbf_text_box.TabIndex = 39;
            this.rbf_text_box.Click += new System.EventHandler(this.rbf_change);
            this.rbf_text_box.TextChanged += new System.EventHandler(this.rbf_text_box_TextChanged);
            // 
            // create_file
            // 
            this.create_file.Location = new System.Drawing.Point(12, 702);
            this.create_file.Name = "create_file";
            this.create_file.Size = new System.Drawing.Size(140, 23);
            this.create_file.TabIndex = 41;
            this.create_file.Text = "Create File";
            this.create_file.UseVisualStyleBackColor = true;
            this.create_file.Click += new System.EventHandler(this.create_file_Click);
            // 
            // load_file
            // 
            this.load_file.Location = new System.Drawing.Point(158, 702);
            this.load_file.Name = "load_file";
            this.load_file.Size = new System.Drawing.Size(129, 23);
            this.load_file.TabIndex = 42;
            this.load_file.Text = "Load File";
            this.load_file.UseVisualStyleBackColor = true;
            this.load_file.Click += new System.EventHandler(this.load_file_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(222)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(1018, 744);
            this.Controls.Add(this.load_file);
            this.Controls.Add(this.create_file);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.history_groupbox);
            this.Controls.Add(this.fm_groupbox);
            this.Controls.Add(this.header_box);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FM Maker";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.header_box.ResumeLayout(false);
            this.header_box.PerformLayout();
            this.fm_groupbox.ResumeLayout(false);
            this.fm_groupbox.PerformLayout();
            this.history_groupbox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
