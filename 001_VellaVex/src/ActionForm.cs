/*
 * Runs one change to the board's transducer database on a background thread while a wait dialog is
 * shown. The change is either deleting or adding the entry at a given index. The constructor picks
 * the operation and stores its arguments, and the Load handler starts the matching worker. The
 * worker calls the board, and its completion handler sets ErrorOccured and closes the form, so the
 * flag means something only after the form has closed.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using PCI3701_NET;
#endregion

namespace VellaVex {
	public class ActionForm : System.Windows.Forms.Form
	{
		public bool ErrorOccured;
		private byte index;
		private double range;
		private double sensitivity;
		private double frequency;
		private double veff;
		private double impedance;
		/// <summary>
		/// 0 selects delete and 1 selects add. Only the constructors set it, and ActionForm_Load
		/// reads it.
		/// </summary>
		private int mode;
		private PCI3701 board;
		
		
		public ActionForm(PCI3701 board, byte index)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			actionLabel.Text = "Deleting transducer of index "+index.ToString();
			mode = 0;
			this.board = board;
			this.index = index;
		}

		public ActionForm(PCI3701 board, byte index, double range, double sensitivity, double frequency, double veff, double impedance)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			actionLabel.Text = "Adding transducer of index "+index.ToString();
			mode = 1;
			this.board = board;
			this.index = index;
			this.range = range;
			this.sensitivity = sensitivity;
			this.frequency = frequency;
			this.veff = veff;
			this.impedance = impedance;
		}


		/// <summary>
		/// The work starts from Load rather than from the constructor, so it is tied to the form
		/// being shown. Any mode other than 0 runs the add worker.
		/// </summary>
		private void ActionForm_Load(object sender, System.EventArgs e)
		{
			if (mode==0) {
				deleteBackgroundWorker.RunWorkerAsync();
			} else {
				addBackgroundWorker.RunWorkerAsync();
			}
		}
		
		private void addBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// This runs on a worker thread, so it only calls the board and must not touch
			// controls. Impedance is divided by 1000 before it is passed, e.g. 350 becomes 0.35.
			int tmpResult = board.TransducerDatabaseAdd(index, range, sensitivity, frequency, veff, impedance/1000.0);
			e.Result = tmpResult;
		}
		
		private void deleteBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			int tmpResult = board.TransducerDatabaseDelete(index);
			e.Result = tmpResult;
		}
		
		private void addBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// The Error test has to come first, because reading e.Result after DoWork threw raises
			// an exception and the short-circuit skips it. Any non-zero return code from the board
			// also counts as a failure.
			if (e.Error != null || (int)e.Result != 0) {
				ErrorOccured = true;
			} else {
				ErrorOccured = false;
			}
			this.Close();
		}

		private void deleteBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null || (int)e.Result != 0) {
				ErrorOccured = true;
			} else {
				ErrorOccured = false;
			}
			this.Close();
		}


		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionForm));
			this.actionLabel = new System.Windows.Forms.Label();
			this.mainProgressBar = new System.Windows.Forms.ProgressBar();
			this.addBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.deleteBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// actionLabel
			// 
			this.actionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.actionLabel.Location = new System.Drawing.Point(12, 9);
			this.actionLabel.Name = "actionLabel";
			this.actionLabel.Size = new System.Drawing.Size(341, 61);
			this.actionLabel.TabIndex = 0;
			this.actionLabel.Text = "Description of the action...";
			// 
			// mainProgressBar
			// 
			this.mainProgressBar.Location = new System.Drawing.Point(12, 73);
			this.mainProgressBar.Name = "mainProgressBar";
			this.mainProgressBar.Size = new System.Drawing.Size(341, 23);
			this.mainProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.mainProgressBar.TabIndex = 1;
			// 
			// addBackgroundWorker
			// 
			this.addBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.addBackgroundWorker_DoWork);
			this.addBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.addBackgroundWorker_RunWorkerCompleted);
			// 
			// deleteBackgroundWorker
			// 
			this.deleteBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.deleteBackgroundWorker_DoWork);
			this.deleteBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.deleteBackgroundWorker_RunWorkerCompleted);
			// 
			// ActionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(365, 109);
			this.Controls.Add(this.mainProgressBar);
			this.Controls.Add(this.actionLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ActionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Please wait...";
			this.Load += new System.EventHandler(this.ActionForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label actionLabel;
		private System.Windows.Forms.ProgressBar mainProgressBar;
		private System.ComponentModel.BackgroundWorker addBackgroundWorker;
		private System.ComponentModel.BackgroundWorker deleteBackgroundWorker;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		
	}
}
