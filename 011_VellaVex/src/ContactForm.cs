using System;
using System.Drawing;
using System.Windows.Forms;

namespace VellaVex
{
    /// <summary>
    /// Shows how to reach the maker of VellaVex.
    /// </summary>
    public class ContactForm : Form
    {
        public ContactForm()
        {
            Label contact = new Label();
            Button close = new Button();
            contact.Font = new Font("Arial", 10F, FontStyle.Regular);
            contact.Location = new Point(20, 20);
            contact.Size = new Size(300, 60);
            contact.Text = "VELVANO-DATA GmbH";
            close.Location = new Point(130, 90);
            close.Text = "OK";
            close.DialogResult = DialogResult.OK;
            Controls.Add(contact);
            Controls.Add(close);
            // close also sets DialogResult.OK, so both Enter and the button close the dialog, and
            // ShowDialog then returns OK.
            AcceptButton = close;
            BackColor = Color.FromArgb(221, 224, 227);
            ClientSize = new Size(340, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // CenterParent takes effect when the form is shown with ShowDialog and has an owner.
            StartPosition = FormStartPosition.CenterParent;
            Text = "Contact";
        }
    }
}
