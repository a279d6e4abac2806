namespace VellaVex
{
    partial class MX30x1_Channel_Form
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1",
            "24V",
            "Brown"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.Color.Empty, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "2",
            "Differential input -",
            "White"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "3",
            "GND",
            "Blue"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "4",
            "Differential input +",
            "Black"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "5",
            "Shield",
            "Gray"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MX30x1_Channel_Form));
            this.listView1 = new System.Windows.Forms.ListView();
            this.pin_Column = ((System.Windows.Forms.ColumnHeader) (new System.Windows.Forms.ColumnHeader()));
            this.signal_Column = ((System.Windows.Forms.ColumnHeader) (new System.Windows.Forms.ColumnHeader()));
            this.color_Column = ((System.Windows.Forms.ColumnHeader) (new System.Windows.Forms.ColumnHeader()));
            this.ok_Button = new System.Windows.Forms.Button();
            this.cancel_Button = new System.Windows.Forms.Button();
            this.polarity_ComboBox = new System.Windows.Forms.ComboBox();
            this.gain_ComboBox = new System.Windows.Forms.ComboBox();
            this.polarity_Label = new System.Windows.Forms.Label();
            this.gain_Label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.pin_Column,
            this.signal_Column,
            this.color_Column});
            this.listView1.FullRowSelect = true;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
            this.listView1.Location = new System.Drawing.Point(109, 12);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(268, 94);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // pin_Column
            // 
            this.pin_Column.Text = "Pin";
            // 
            // signal_Column
            // 
            this.signal_Column.Text = "Signal";
            this.signal_Column.Width = 117;
            // 
            // color_Column
            // 
            this.color_Column.Text = "Cable color";
            this.color_Column.Width = 87;
            // 
            // ok_Button
            // 
            this.ok_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ok_Button.Location = new System.Drawing.Point(302, 119);
            this.ok_Button.Name = "ok_Button";
            this.ok_Button.Size = new System.Drawing.Size(75, 23);
            this.ok_Button.TabIndex = 2;
            this.ok_Button.Text = "OK";
            this.ok_Button.UseVisualStyleBackColor = true;
            this.ok_Button.Click += new System.EventHandler(this.ok_Button_Click);
            // 
            // cancel_Button
            // 
            this.cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_Button.Location = new System.Drawing.Point(302, 148);
            this.cancel_Button.Name = "cancel_Button";
            this.cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.cancel_Button.TabIndex = 3;
            this.cancel_Button.Text = "Cancel";
            this.cancel_Button.UseVisualStyleBackColor = true;
            this.cancel_Button.Click += new System.EventHandler(this.cancel_Button_Click);
            // 
            // polarity_ComboBox
            // 
            this.polarity_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.polarity_ComboBox.FormattingEnabled = true;
            this.polarity_ComboBox.Items.AddRange(new object[] {
            "Bipolar",
            "Unipolar"});
            this.polarity_ComboBox.Location = new System.Drawing.Point(109, 114);
            this.polarity_ComboBox.Name = "polarity_ComboBox";
            this.polarity_ComboBox.Size = new System.Drawing.Size(121, 21);
            this.polarity_ComboBox.TabIndex = 4;
            this.polarity_ComboBox.SelectedIndexChanged += new System.EventHandler(this.polarity_ComboBox_SelectedIndexChanged);
            // 
            // gain_ComboBox
            // 
            this.gain_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gain_ComboBox.FormattingEnabled = true;
            this.gain_ComboBox.Items.AddRange(new object[] {
            "+/- 10V",
            "+/- 5V"});
            this.gain_ComboBox.Location = new System.Drawing.Point(109, 150);
            this.gain_ComboBox.Name = "gain_ComboBox";
            this.gain_ComboBox.Size = new System.Drawing.Size(121, 21);
            this.gain_ComboBox.TabIndex = 5;
            // 
            // polarity_Label
            // 
            this.polarity_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.polarity_Label.AutoSize = true;
            this.polarity_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.polarity_Label.Location = new System.Drawing.Point(9, 117);
            this.polarity_Label.Name = "polarity_Label";
            this.polarity_Label.Size = new System.Drawing.Size(49, 13);
            this.polarity_Label.TabIndex = 6;
            this.polarity_Label.Text = "Polarity";
            // 
            // gain_Label
            // 
            this.gain_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gain_Label.AutoSize = true;
            this.gain_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gain_Label.Location = new System.Drawing.Point(9, 153);
            this.gain_Label.Name = "gain_Label";
            this.gain_Label.Size = new System.Drawing.Size(44, 13);
            this.gain_Label.TabIndex = 7;
            this.gain_Label.Text = "Range";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = global::VellaVex.Properties.Resources.channel_30x1_description;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(84, 83);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MX30x1_Channel_Form
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(389, 180);
            this.Controls.Add(this.gain_Label);
            this.Controls.Add(this.polarity_Label);
            this.Controls.Add(this.gain_ComboBox);
            this.Controls.Add(this.polarity_ComboBox);
            this.Controls.Add(this.cancel_Button);
            this.Controls.Add(this.ok_Button);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MX30x1_Channel_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader pin_Column;
        private System.Windows.Forms.ColumnHeader signal_Column;
        private System.Windows.Forms.ColumnHeader color_Column;
        private System.Windows.Forms.Button ok_Button;
        private System.Windows.Forms.Button cancel_Button;
        private System.Windows.Forms.ComboBox polarity_ComboBox;
        private System.Windows.Forms.ComboBox gain_ComboBox;
        private System.Windows.Forms.Label polarity_Label;
        private System.Windows.Forms.Label gain_Label;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
