/*
 * A text box that checks its content as a dotted four-part address on every change, reports the
 * result through IpCorrect and colours the text green or red to match.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;

namespace VellaVex
{
	public class IpTextBox : System.Windows.Forms.TextBox
	{
		private bool ipCorrect;
		
		public bool IpCorrect {
			get { return ipCorrect; }
		}
		
		public IpTextBox() : base()
		{
			this.TextChanged += new EventHandler(IpTextBox_TextChanged);
		}
		private void IpTextBox_TextChanged(Object sender, EventArgs e)
		{
			Match pattern = null;
			
			// Starts out valid, and any failed check below marks it invalid.
			ipCorrect = true;
			
			if (this.Text == null)
				ipCorrect = false;
			
			pattern = Regex.Match(this.Text, @"^([0-9]+)\.([0-9]+)\.([0-9]+)\.([0-9]+)$");
			if (pattern.Success == false)
				ipCorrect = false;
			
			for(int i = 1; i < 5; i++) {
				try
				{
					int convertedValue = Convert.ToInt32(pattern.Groups[i].ToString());
					if(convertedValue < 0 || convertedValue > 255)
						ipCorrect = false;
				}
				catch(Exception ex)
				{
					ipCorrect = false;
					Console.WriteLine("Error while parsing : " + pattern.Groups[i].ToString() + " Error : " + ex.Message);
				}
			}
			
			if (ipCorrect == false)
				this.ForeColor = Color.Red;
			else
				this.ForeColor = Color.Green;
		}
	}
}
