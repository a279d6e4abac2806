using System.Drawing;
using System.Windows.Forms;

namespace VellaVex
{
    /// <summary>
    /// Shows the help text of one field of the FM Maker.
    /// </summary>
    public class HelpForm : Form
    {
        public HelpForm(string title, string content)
        {
            Label contentLabel = new Label();
            contentLabel.Dock = DockStyle.Fill;
            contentLabel.Padding = new Padding(10);
            contentLabel.Text = content;
            Controls.Add(contentLabel);
            ClientSize = new Size(400, 200);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
        }
    }
}
