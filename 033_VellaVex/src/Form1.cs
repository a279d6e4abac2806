/*
 * Exports a device's auto-configuration to a user-chosen .msxe_autoconfig file as soon as the form
 * loads, then closes the form. Load validates the device hashtable, checks the device is on the
 * local interface's subnet unless it is marked manual, asks for a path, and runs the download on a
 * worker thread while a modal progress dialog is shown. The worker and the UI thread share path
 * and action_status, so their order of writes matters.
 */
using System;
using System.Windows.Forms;
using libCommonFunctions;
using System.Collections;
using System.Threading;
using MSXECommon;

namespace VellaVex
{
	/// <summary>
	/// Description résumée de Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Language table from LoadLanguages for this device; every user-facing text here is looked
		/// up through translation with device and lang.
		/// </summary>
		private Hashtable lang = null;
		private Hashtable device = null;
		private Logger logger = null;
		private Translation translation = null;
		private ProgressBarForm progressForm = null;
		private string path = null;

		/// <summary>
		/// Set by the worker: 0 means the save succeeded, and any other value returned by
		/// SaveAutoConfigurationFile is reported as a failure.
		/// </summary>
		private int action_status = 0;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form1(Hashtable _device)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			translation = new Translation();
			device = _device;
			lang = translation.LoadLanguages(_device);
			logger = Logger.Instance;
			progressForm = new ProgressBarForm(translation.GetTranslatedText(device, lang, "download"));
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			if(CheckDeviceFields() == false){ Close(); return; }
			// When "manual" is not "y", the device ip must fall inside the interface address and
			// netmask, otherwise a warning is shown and nothing is downloaded; CheckDeviceFields
			// has already confirmed these keys are non-null.
			if((string)device["manual"] != "y" && Netmask.IsAddressInNetmask(device["networkInterfaceIpAddress"].ToString(), device["networkInterfaceNetmask"].ToString(), device["ip"].ToString()) == false)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "NotInSubnetMask"), JalvaViaImage.Warning).ShowDialog();
				Close();
				return;
			}

			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = translation.GetTranslatedText(device, lang, "Filtre") + "|*.msxe_autoconfig";
			saveFileDialog.Title = translation.GetTranslatedText(device, lang, "l_explain");
			if(saveFileDialog.ShowDialog() != DialogResult.OK){ Close(); return; }
			// An empty file name is treated the same as cancelling the dialog.
			if(saveFileDialog.FileName == null || saveFileDialog.FileName == string.Empty){ Close(); return; }
			path = saveFileDialog.FileName;

			// Let's download the configuration file
			Thread thread = new Thread(new ThreadStart(DownloadAndSaveAutoConfiguration));
			// path is assigned above before the thread starts because the worker reads it.
			thread.Start();

			// Open ProgressForm
			progressForm.ShowDialog();

			// Runs once the progress dialog returns: a non-zero status shows a warning and logs an
			// error with the path, zero shows a confirmation and logs info.
			if(action_status != 0)
			{
				Console.WriteLine("Error while saving configuration file");
				new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "CouldNotSaveMSXEAutoConfig"), JalvaViaImage.Warning).ShowDialog();
				logger.AddLog(translation.GetTranslatedText(device, lang, "CouldNotSaveMSXEAutoConfig"), path, LoggerLog.LogType.error);
			}
			else
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), translation.GetTranslatedText(device, lang, "SaveMSXEAutoConfig"), JalvaViaImage.Information).ShowDialog();
				logger.AddLog(translation.GetTranslatedText(device, lang, "SaveMSXEAutoConfig"), path, LoggerLog.LogType.info);
			}

			Close();
		}

		private void DownloadAndSaveAutoConfiguration()
		{
			MSXE msxe = new MSXE(device["ip"].ToString());
			// The status is stored before StopProgress so it is already set when the UI thread
			// resumes after the dialog.
			action_status = msxe.SaveAutoConfigurationFile(path);
			progressForm.StopProgress();
		}

		private bool CheckDeviceFields()
		{
			if(device["ip"]== null)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "IP field is not set"), JalvaViaImage.Warning).ShowDialog();
				return false;
			}
			// Manual devices skip the subnet test in Form1_Load, so the interface netmask and IP
			// fields are not required for them.
			if((string)device["manual"] == "y") return true;
			if(device["networkInterfaceNetmask"]==null)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Network interface netmask field is not set"), JalvaViaImage.Warning).ShowDialog();
				return false;
			}
			if(device["networkInterfaceIpAddress"]==null)
			{
				new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", "Network interface IP field is not set"), JalvaViaImage.Warning).ShowDialog();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is null unless designer code creates it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Forms
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(501, 76);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
