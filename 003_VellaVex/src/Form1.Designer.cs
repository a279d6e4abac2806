namespace VellaVex
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel3 = new System.Windows.Forms.Panel();
            this.remoteRemoveButton = new System.Windows.Forms.Button();
            this.remoteSaveButton = new System.Windows.Forms.Button();
            this.remote_transducer = new System.Windows.Forms.ListView();
            this.nb_transducer_value = new System.Windows.Forms.Label();
            this.nb_transducer = new System.Windows.Forms.Label();
            this.remote_database_title = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.customSaveButton = new System.Windows.Forms.Button();
            this.customRemoveButton = new System.Windows.Forms.Button();
            this.customNewButton = new System.Windows.Forms.Button();
            this.custom_transducer = new System.Windows.Forms.ListView();
            this.version_custom_value = new System.Windows.Forms.Label();
            this.version_custom = new System.Windows.Forms.Label();
            this.custom_database_title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callalor_transducer = new System.Windows.Forms.ListView();
            this.version_callalor_value = new System.Windows.Forms.Label();
            this.version_callalor = new System.Windows.Forms.Label();
            this.callalor_database_title = new System.Windows.Forms.Label();
            this.transducer_explanation = new System.Windows.Forms.Label();
            this.transducer_image_header = new System.Windows.Forms.PictureBox();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transducer_image_header)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.remoteRemoveButton);
            this.panel3.Controls.Add(this.remoteSaveButton);
            this.panel3.Controls.Add(this.remote_transducer);
            this.panel3.Controls.Add(this.nb_transducer_value);
            this.panel3.Controls.Add(this.nb_transducer);
            this.panel3.Controls.Add(this.remote_database_title);
            this.panel3.Location = new System.Drawing.Point(372, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(643, 417);
            this.panel3.TabIndex = 56;
            // 
            // remoteRemoveButton
            // 
            this.remoteRemoveButton.Image = global::VellaVex.Properties.Resources.Transd_DB_deletetransd_nomral;
            this.remoteRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.remoteRemoveButton.Location = new System.Drawing.Point(6, 374);
            this.remoteRemoveButton.Name = "remoteRemoveButton";
            this.remoteRemoveButton.Size = new System.Drawing.Size(116, 32);
            this.remoteRemoveButton.TabIndex = 11;
            this.remoteRemoveButton.Text = "remote_remove";
            this.remoteRemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.remoteRemoveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.remoteRemoveButton.UseVisualStyleBackColor = true;
            this.remoteRemoveButton.Click += new System.EventHandler(this.remoteRemoveButton_Click);
            // 
            // remoteSaveButton
            // 
            this.remoteSaveButton.Image = global::VellaVex.Properties.Resources.Transd_DB_savetransd_normal;
            this.remoteSaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.remoteSaveButton.Location = new System.Drawing.Point(128, 374);
            this.remoteSaveButton.Name = "remoteSaveButton";
            this.remoteSaveButton.Size = new System.Drawing.Size(108, 32);
            this.remoteSaveButton.TabIndex = 10;
            this.remoteSaveButton.Text = "remote_save";
            this.remoteSaveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.remoteSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.remoteSaveButton.UseVisualStyleBackColor = true;
            this.remoteSaveButton.Click += new System.EventHandler(this.remoteSaveButton_Click);
            // 
            // remote_transducer
            // 
            this.remote_transducer.AllowDrop = true;
            this.remote_transducer.FullRowSelect = true;
            this.remote_transducer.Location = new System.Drawing.Point(6, 43);
            this.remote_transducer.MultiSelect = false;
            this.remote_transducer.Name = "remote_transducer";
            this.remote_transducer.Size = new System.Drawing.Size(632, 325);
            this.remote_transducer.TabIndex = 3;
            this.remote_transducer.UseCompatibleStateImageBehavior = false;
            this.remote_transducer.View = System.Windows.Forms.View.Details;
            this.remote_transducer.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.remote_transducer_ItemDrag);
            this.remote_transducer.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.remote_transducer_ItemSelectionChanged);
            this.remote_transducer.DragDrop += new System.Windows.Forms.DragEventHandler(this.remote_transducer_DragDrop);
            this.remote_transducer.DragEnter += new System.Windows.Forms.DragEventHandler(this.remote_transducer_DragEnter);
            this.remote_transducer.DoubleClick += new System.EventHandler(this.remote_transducer_DoubleClick);
            // 
            // nb_transducer_value
            // 
            this.nb_transducer_value.AutoSize = true;
            this.nb_transducer_value.Location = new System.Drawing.Point(227, 27);
            this.nb_transducer_value.Name = "nb_transducer_value";
            this.nb_transducer_value.Size = new System.Drawing.Size(107, 13);
            this.nb_transducer_value.TabIndex = 2;
            this.nb_transducer_value.Text = "nb_transducer_value";
            // 
            // nb_transducer
            // 
            this.nb_transducer.AutoSize = true;
            this.nb_transducer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nb_transducer.Location = new System.Drawing.Point(3, 27);
            this.nb_transducer.Name = "nb_transducer";
            this.nb_transducer.Size = new System.Drawing.Size(88, 13);
            this.nb_transducer.TabIndex = 1;
            this.nb_transducer.Text = "nb_transducer";
            // 
            // remote_database_title
            // 
            this.remote_database_title.AutoSize = true;
            this.remote_database_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remote_database_title.Location = new System.Drawing.Point(3, 9);
            this.remote_database_title.Name = "remote_database_title";
            this.remote_database_title.Size = new System.Drawing.Size(132, 13);
            this.remote_database_title.TabIndex = 0;
            this.remote_database_title.Text = "remote_database_title";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.customSaveButton);
            this.panel2.Controls.Add(this.customRemoveButton);
            this.panel2.Controls.Add(this.customNewButton);
            this.panel2.Controls.Add(this.custom_transducer);
            this.panel2.Controls.Add(this.version_custom_value);
            this.panel2.Controls.Add(this.version_custom);
            this.panel2.Controls.Add(this.custom_database_title);
            this.panel2.Location = new System.Drawing.Point(24, 302);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(342, 207);
            this.panel2.TabIndex = 55;
            // 
            // customSaveButton
            // 
            this.customSaveButton.Image = global::VellaVex.Properties.Resources.Transd_DB_savetransd_normal;
            this.customSaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customSaveButton.Location = new System.Drawing.Point(229, 164);
            this.customSaveButton.Name = "customSaveButton";
            this.customSaveButton.Size = new System.Drawing.Size(105, 32);
            this.customSaveButton.TabIndex = 60;
            this.customSaveButton.Text = "custom_save";
            this.customSaveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.customSaveButton.UseVisualStyleBackColor = true;
            this.customSaveButton.Click += new System.EventHandler(this.customSaveButton_Click);
            // 
            // customRemoveButton
            // 
            this.customRemoveButton.Image = global::VellaVex.Properties.Resources.Transd_DB_deletetransd_nomral;
            this.customRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customRemoveButton.Location = new System.Drawing.Point(118, 164);
            this.customRemoveButton.Name = "customRemoveButton";
            this.customRemoveButton.Size = new System.Drawing.Size(105, 32);
            this.customRemoveButton.TabIndex = 59;
            this.customRemoveButton.Text = "custom_remove";
            this.customRemoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customRemoveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.customRemoveButton.UseVisualStyleBackColor = true;
            this.customRemoveButton.Click += new System.EventHandler(this.customRemoveButton_Click);
            // 
            // customNewButton
            // 
            this.customNewButton.Image = global::VellaVex.Properties.Resources.Transd_DB_newtransd_normal;
            this.customNewButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customNewButton.Location = new System.Drawing.Point(6, 164);
            this.customNewButton.Name = "customNewButton";
            this.customNewButton.Size = new System.Drawing.Size(105, 32);
            this.customNewButton.TabIndex = 59;
            this.customNewButton.Text = "custom_new";
            this.customNewButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customNewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.customNewButton.UseVisualStyleBackColor = true;
            this.customNewButton.Click += new System.EventHandler(this.customNewButton_Click);
            // 
            // custom_transducer
            // 
            this.custom_transducer.AllowDrop = true;
            this.custom_transducer.FullRowSelect = true;
            this.custom_transducer.Location = new System.Drawing.Point(6, 43);
            this.custom_transducer.MultiSelect = false;
            this.custom_transducer.Name = "custom_transducer";
            this.custom_transducer.Size = new System.Drawing.Size(328, 115);
            this.custom_transducer.TabIndex = 3;
            this.custom_transducer.UseCompatibleStateImageBehavior = false;
            this.custom_transducer.View = System.Windows.Forms.View.Details;
            this.custom_transducer.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.custom_transducer_ItemDrag);
            this.custom_transducer.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.custom_transducer_ItemSelectionChanged);
            this.custom_transducer.DragDrop += new System.Windows.Forms.DragEventHandler(this.custom_transducer_DragDrop);
            this.custom_transducer.DragEnter += new System.Windows.Forms.DragEventHandler(this.custom_transducer_DragEnter);
            this.custom_transducer.DoubleClick += new System.EventHandler(this.custom_transducer_DoubleClick);
            // 
            // version_custom_value
            // 
            this.version_custom_value.AutoSize = true;
            this.version_custom_value.Location = new System.Drawing.Point(221, 27);
            this.version_custom_value.Name = "version_custom_value";
            this.version_custom_value.Size = new System.Drawing.Size(113, 13);
            this.version_custom_value.TabIndex = 2;
            this.version_custom_value.Text = "version_custom_value";
            // 
            // version_custom
            // 
            this.version_custom.AutoSize = true;
            this.version_custom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.version_custom.Location = new System.Drawing.Point(3, 27);
            this.version_custom.Name = "version_custom";
            this.version_custom.Size = new System.Drawing.Size(95, 13);
            this.version_custom.TabIndex = 1;
            this.version_custom.Text = "version_custom";
            // 
            // custom_database_title
            // 
            this.custom_database_title.AutoSize = true;
            this.custom_database_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.custom_database_title.Location = new System.Drawing.Point(3, 9);
            this.custom_database_title.Name = "custom_database_title";
            this.custom_database_title.Size = new System.Drawing.Size(134, 13);
            this.custom_database_title.TabIndex = 0;
            this.custom_database_title.Text = "custom_database_title";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.callalor_transducer);
            this.panel1.Controls.Add(this.version_callalor_value);
            this.panel1.Controls.Add(this.version_callalor);
            this.panel1.Controls.Add(this.callalor_database_title);
            this.panel1.Location = new System.Drawing.Point(24, 92);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 204);
            this.panel1.TabIndex = 54;
            // 
            // callalor_transducer
            // 
            this.callalor_transducer.FullRowSelect = true;
            this.callalor_transducer.Location = new System.Drawing.Point(6, 43);
            this.callalor_transducer.MultiSelect = false;
            this.callalor_transducer.Name = "callalor_transducer";
            this.callalor_transducer.Size = new System.Drawing.Size(328, 156);
            this.callalor_transducer.TabIndex = 3;
            this.callalor_transducer.UseCompatibleStateImageBehavior = false;
            this.callalor_transducer.View = System.Windows.Forms.View.Details;
            this.callalor_transducer.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.callalor_transducer_ItemDrag);
            this.callalor_transducer.DoubleClick += new System.EventHandler(this.callalor_transducer_DoubleClick);
            // 
            // version_callalor_value
            // 
            this.version_callalor_value.AutoSize = true;
            this.version_callalor_value.Location = new System.Drawing.Point(214, 27);
            this.version_callalor_value.Name = "version_callalor_value";
            this.version_callalor_value.Size = new System.Drawing.Size(120, 13);
            this.version_callalor_value.TabIndex = 2;
            this.version_callalor_value.Text = "version_callalor_value";
            // 
            // version_callalor
            // 
            this.version_callalor.AutoSize = true;
            this.version_callalor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.version_callalor.Location = new System.Drawing.Point(3, 27);
            this.version_callalor.Name = "version_callalor";
            this.version_callalor.Size = new System.Drawing.Size(104, 13);
            this.version_callalor.TabIndex = 1;
            this.version_callalor.Text = "version_callalor";
            // 
            // callalor_database_title
            // 
            this.callalor_database_title.AutoSize = true;
            this.callalor_database_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.callalor_database_title.Location = new System.Drawing.Point(3, 9);
            this.callalor_database_title.Name = "callalor_database_title";
            this.callalor_database_title.Size = new System.Drawing.Size(143, 13);
            this.callalor_database_title.TabIndex = 0;
            this.callalor_database_title.Text = "callalor_database_title";
            // 
            // transducer_explanation
            // 
            this.transducer_explanation.Location = new System.Drawing.Point(108, 9);
            this.transducer_explanation.Name = "transducer_explanation";
            this.transducer_explanation.Size = new System.Drawing.Size(606, 77);
            this.transducer_explanation.TabIndex = 58;
            this.transducer_explanation.Text = "transducer_explanation";
            // 
            // transducer_image_header
            // 
            this.transducer_image_header.ErrorImage = null;
            this.transducer_image_header.Image = global::VellaVex.Properties.Resources.Transducer_database;
            this.transducer_image_header.Location = new System.Drawing.Point(24, 8);
            this.transducer_image_header.Name = "transducer_image_header";
            this.transducer_image_header.Size = new System.Drawing.Size(78, 78);
            this.transducer_image_header.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.transducer_image_header.TabIndex = 57;
            this.transducer_image_header.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(1027, 518);
            this.Controls.Add(this.transducer_explanation);
            this.Controls.Add(this.transducer_image_header);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "transducer_database_title";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transducer_image_header)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView remote_transducer;
        private System.Windows.Forms.Label nb_transducer_value;
        private System.Windows.Forms.Label nb_transducer;
        private System.Windows.Forms.Label remote_database_title;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView custom_transducer;
        private System.Windows.Forms.Label version_custom_value;
        private System.Windows.Forms.Label version_custom;
        private System.Windows.Forms.Label custom_database_title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView callalor_transducer;
        private System.Windows.Forms.Label version_callalor_value;
        private System.Windows.Forms.Label version_callalor;
        private System.Windows.Forms.Label callalor_database_title;
        private System.Windows.Forms.Label transducer_explanation;
        private System.Windows.Forms.PictureBox transducer_image_header;
        private System.Windows.Forms.Button remoteSaveButton;
        private System.Windows.Forms.Button remoteRemoveButton;
        private System.Windows.Forms.Button customNewButton;
        private System.Windows.Forms.Button customRemoveButton;
        private System.Windows.Forms.Button customSaveButton;
    }
}
