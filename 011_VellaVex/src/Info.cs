using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using libCommonFunctions;

namespace VellaVex
{
    public class Info : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox vellaVexPicture;
        private System.Windows.Forms.Label vellaVexTitle;
        private System.Windows.Forms.Label versionTitle;
        private System.Windows.Forms.Label svnRevisionTitle;
        private System.Windows.Forms.Label versionValue;
        private System.Windows.Forms.Label svnRevisionValue;
        private System.Windows.Forms.Label dotNETRuntimeTitle;
        private System.Windows.Forms.Label dotNetRuntimeValue;
        private System.Windows.Forms.Label copyrightStaticLabel;

        #region Localization
        /// <summary>
        /// Fills the live values into the labels, so it must run after InitializeComponent has
        /// created them.
        /// </summary>
        private void InitializeLanguages()
        {
            Hashtable textToBeTraducted = null;
            Translation trad = null;
            string CurrentDirectory = string.Empty;
            FileVersionInfo myFileVersionInfo;

            try
            {
                // If BaseDirectory throws, CurrentDirectory stays empty and that empty string is
                // what Translation receives.
                CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            catch (Exception ex)
            {
                Console.WriteLine("InitializeLanguages. Error while getting current directory : " + ex.Message);
            }

            textToBeTraducted = new Hashtable();
            trad = new Translation();

            textToBeTraducted["dll name"] = "InfoForm.dll";
            textToBeTraducted["current directory"] = CurrentDirectory;
            // Translation receives this form's dll name and the base directory through a Hashtable
            // keyed by fixed strings.
            trad.LoadLanguages(textToBeTraducted);

            this.versionValue.Text = Version.versionString;

            // Both revision labels are hidden on every construction, so their designer placeholder
            // text never shows.
            this.svnRevisionTitle.Visible = false;
            this.svnRevisionValue.Visible = false;


            //Get copyright data about this program
            myFileVersionInfo = FileVersionInfo.GetVersionInfo(Process.GetCurrentProcess().MainModule.FileName);
            //Put copyright value to static copyrightStaticLabel
            this.copyrightStaticLabel.Text = myFileVersionInfo.LegalCopyright;

            // Environment.Version is the common language runtime version of the running process,
            // not the program's own version.
            this.dotNetRuntimeValue.Text = System.Environment.Version.ToString();
        }
        #endregion



        public Info()
        {
            // Order matters: swapping these two calls would make InitializeLanguages dereference
            // label fields that are still null.
            InitializeComponent();
            InitializeLanguages();
        }
        /// <summary>
        /// Standard dispose pattern: the designer container is released only on explicit disposal
        /// and only when non-null, then Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Letâ€™sappare.NETDesignerRegion
        /// <summary>
        /// Designer layout: all controls are created first, layout stays suspended while positions,
        /// fonts and texts are set, and resumes only after every control has been added to the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Info));
            this.vellaVexPicture = new System.Windows.Forms.PictureBox();
            this.vellaVexTitle = new System.Windows.Forms.Label();
            this.versionTitle = new System.Windows.Forms.Label();
            this.svnRevisionTitle = new System.Windows.Forms.Label();
            this.versionValue = new System.Windows.Forms.Label();
            this.svnRevisionValue = new System.Windows.Forms.Label();
            this.dotNETRuntimeTitle = new System.Windows.Forms.Label();
            this.dotNetRuntimeValue = new System.Windows.Forms.Label();
            this.copyrightStaticLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vellaVexPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // vellaVexPicture
            // 
            this.vellaVexPicture.Image = global::VellaVex.Properties.Resources.VellaVex_image;
            this.vellaVexPicture.Location = new System.Drawing.Point(16, 15);
            this.vellaVexPicture.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vellaVexPicture.Name = "vellaVexPicture";
            this.vellaVexPicture.Size = new System.Drawing.Size(225, 199);
            this.vellaVexPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vellaVexPicture.TabIndex = 0;
            this.vellaVexPicture.TabStop = false;
            // 
            // vellaVexTitle
            // 
            this.vellaVexTitle.AutoSize = true;
            this.vellaVexTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vellaVexTitle.Location = new System.Drawing.Point(271, 15);
            this.vellaVexTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vellaVexTitle.Name = "vellaVexTitle";
            this.vellaVexTitle.Size = new System.Drawing.Size(171, 31);
            this.vellaVexTitle.TabIndex = 1;
            this.vellaVexTitle.Text = "VellaVex";
            // 
            // versionTitle
            // 
            this.versionTitle.AutoSize = true;
            this.versionTitle.Location = new System.Drawing.Point(273, 78);
            this.versionTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.versionTitle.Name = "versionTitle";
            this.versionTitle.Size = new System.Drawing.Size(56, 17);
            this.versionTitle.TabIndex = 2;
            this.versionTitle.Text = "Version";
            // 
            // svnRevisionTitle
            // 
            this.svnRevisionTitle.AutoSize = true;
            this.svnRevisionTitle.Location = new System.Drawing.Point(273, 114);
            this.svnRevisionTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.svnRevisionTitle.Name = "svnRevisionTitle";
            this.svnRevisionTitle.Size = new System.Drawing.Size(94, 17);
            this.svnRevisionTitle.TabIndex = 3;
            this.svnRevisionTitle.Text = "SVN Revision";
            // 
            // versionValue
            // 
            this.versionValue.AutoSize = true;
            this.versionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionValue.Location = new System.Drawing.Point(443, 78);
            this.versionValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.versionValue.Name = "versionValue";
            this.versionValue.Size = new System.Drawing.Size(34, 20);
            this.versionValue.TabIndex = 4;
            this.versionValue.Text = "0.0";
            // 
            // svnRevisionValue
            // 
            this.svnRevisionValue.AutoSize = true;
            this.svnRevisionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.svnRevisionValue.Location = new System.Drawing.Point(443, 114);
            this.svnRevisionValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.svnRevisionValue.Name = "svnRevisionValue";
            this.svnRevisionValue.Size = new System.Drawing.Size(19, 20);
            this.svnRevisionValue.TabIndex = 5;
            this.svnRevisionValue.Text = "0";
            // 
            // dotNETRuntimeTitle
            // 
            this.dotNETRuntimeTitle.AutoSize = true;
            this.dotNETRuntimeTitle.Location = new System.Drawing.Point(274, 155);
            this.dotNETRuntimeTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dotNETRuntimeTitle.Name = "dotNETRuntimeTitle";
            this.dotNETRuntimeTitle.Size = new System.Drawing.Size(146, 17);
            this.dotNETRuntimeTitle.TabIndex = 6;
            this.dotNETRuntimeTitle.Text = ".NET Runtime version";
            // 
            // dotNetRuntimeValue
            // 
            this.dotNetRuntimeValue.AutoSize = true;
            this.dotNetRuntimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dotNetRuntimeValue.Location = new System.Drawing.Point(443, 155);
            this.dotNetRuntimeValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dotNetRuntimeValue.Name = "dotNetRuntimeValue";
            this.dotNetRuntimeValue.Size = new System.Drawing.Size(19, 20);
            this.dotNetRuntimeValue.TabIndex = 7;
            this.dotNetRuntimeValue.Text = "0";
            // 
            // copyrightStaticLabel
            // 
            this.copyrightStaticLabel.AutoSize = true;
            this.copyrightStaticLabel.Location = new System.Drawing.Point(274, 197);
            this.copyrightStaticLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.copyrightStaticLabel.Name = "copyrightStaticLabel";
            this.copyrightStaticLabel.Size = new System.Drawing.Size(68, 17);
            this.copyrightStaticLabel.TabIndex = 8;
            this.copyrightStaticLabel.Text = "Copyright";
            // 
            // Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(847, 240);
            this.Controls.Add(this.copyrightStaticLabel);
            this.Controls.Add(this.dotNetRuntimeValue);
            this.Controls.Add(this.dotNETRuntimeTitle);
            this.Controls.Add(this.svnRevisionValue);
            this.Controls.Add(this.versionValue);
            this.Controls.Add(this.svnRevisionTitle);
            this.Controls.Add(this.versionTitle);
            this.Controls.Add(this.vellaVexTitle);
            this.Controls.Add(this.vellaVexPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info";
            ((System.ComponentModel.ISupportInitialize)(this.vellaVexPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
