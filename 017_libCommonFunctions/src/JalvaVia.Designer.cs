using System;
namespace libCommonFunctions
{
    public class JalvaVia : System.Windows.Forms.Form
    {
        private int margin = 20;
        private int buttonHeight = 25;
        private int imageSize = 32;
        private int minWidth = 300;
        private int maxWidth = 600;
        private int minHeight = 100;

        public JalvaVia(string title, string message)
        {
            InitializeComponent();
            DialogResult = JalvaViaResult.Ok;
            this.Text = title;
            createMessageLabel(message, margin);
            this.Width = minWidth;
            this.Height = minHeight + margin + buttonHeight;
            createOkButton(this.Height - buttonHeight - margin - margin);
        }

        public JalvaVia(string title, string message, JalvaViaButton button)
        {
            InitializeComponent();
            DialogResult = JalvaViaResult.Cancel;
            this.Text = title;
            createMessageLabel(message, margin);
            this.Width = minWidth;
            this.Height = minHeight + margin + buttonHeight;
            createButton(button, this.Height - buttonHeight - margin - margin, "en");
        }

        public JalvaVia(string title, string message, JalvaViaButton button, string lang)
        {
            InitializeComponent();
            DialogResult = JalvaViaResult.Cancel;
            this.Text = title;
            createMessageLabel(message, margin);
            this.Width = minWidth;
            this.Height = minHeight + margin + buttonHeight;
            createButton(button, this.Height - buttonHeight - margin - margin, lang);
        }

        public JalvaVia(string title, string message, JalvaViaImage image)
        {
            InitializeComponent();
            DialogResult = JalvaViaResult.Ok;
            this.Text = title;
            createImage(image, margin);
            createMessageLabel(message, 2 * margin + imageSize);
            this.Width = minWidth;
            this.Height = minHeight + margin + buttonHeight;
            createOkButton(this.Height - buttonHeight - margin - margin);
        }

        public JalvaVia(string title, string message, JalvaViaImage image, JalvaViaButton button)
        {
            InitializeComponent();
            DialogResult = JalvaViaResult.Cancel;
            this.Text = title;
            createImage(image, margin);
            createMessageLabel(message, 2 * margin + imageSize);

            this.Width = minWidth;
            this.Height = minHeight + margin + buttonHeight;
            createButton(button, this.Height - buttonHeight - margin - margin, "en");
        }
        public JalvaVia(string title, string message, JalvaViaImage image, JalvaViaButton button, string lang)
        {
            InitializeComponent();
            DialogResult = JalvaViaResult.Cancel;
            this.Text = title;
            createImage(image, margin);
            createMessageLabel(message, 2 * margin + imageSize);
            this.Width = minWidth;
            this.Height = minHeight + margin + buttonHeight;
            createButton(button, this.Height - buttonHeight - margin - margin, lang);
        }
        private void createMessageLabel(string message, int top)
        {
            int maxNumOflines = 6;
            bool needScrollbar = false;
            System.Windows.Forms.Label[] lblMessages = null;
            int preIndex = -1;
            int labelwidth = -1;
            int labelHeight = 20;
            int tempInt = 0;
            string[] text = null;



            string str = message;
            text = str.Split(new char[]
            {
                '\n'
            });
            if (text == null)
            {
                return;
            }
            string[] array = text;

            for (int i = 0; i < array.Length; i = i + 1)
            {
                string item = array[i];
                System.Drawing.Size size = System.Windows.Forms.TextRenderer.MeasureText(item, this.Font);
                if (size.Width > maxWidth - 2 * margin)
                {
                    needScrollbar = true;
                    break;
                }
            }

            if (text.Length > maxNumOflines || needScrollbar)
            {
                System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
                string text2 = string.Empty;

                textBox.ReadOnly = true;
                textBox.Width = 400;
                textBox.Height = 200;
                textBox.Left = margin;
                textBox.Top = top;
                textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                textBox.Multiline = true;
                
                for (int j = 0; j < text.Length; j = j + 1)
                {
                    text2 = text2 + text[j] + Environment.NewLine;
                }
                textBox.Text = text2;
                minHeight = top + 2 * margin + 200;
                minWidth = 2 * margin + 400;
                Controls.Add(textBox);
                return;
            }
            for (int k = 0; k < text.Length; k = k + 1)
            {
                if (text[k].Length > preIndex)
                {
                    preIndex = text[k].Length;
                    tempInt = k;
                }
            }
            labelwidth = System.Windows.Forms.TextRenderer.MeasureText(text[tempInt], this.Font).Width + margin * 2;
            if (labelwidth > minWidth)
            {
                minWidth = labelwidth  + margin * 2;
            }
            lblMessages = new System.Windows.Forms.Label[text.Length];

            for (int l = 0; l < text.Length; l = l + 1)
            {
                lblMessages[l] = new System.Windows.Forms.Label();
                lblMessages[l].Text = text[l];
                lblMessages[l].Width = labelwidth;
                lblMessages[l].Height = labelHeight;
                lblMessages[l].Top = top + l * labelHeight;
                lblMessages[l].Left = margin;
                Controls.Add(lblMessages[l]);
            }
            if (top + margin + text.Length * labelHeight > minHeight)
            {
                minHeight = top + margin + text.Length * labelHeight;
            }
                
        }
        private void createImage(JalvaViaImage image, int top)
        {
            System.Windows.Forms.PictureBox pictureBox = new System.Windows.Forms.PictureBox();
            

            pictureBox.Height = imageSize;
            pictureBox.Width = imageSize;
           
            switch (image)
            {
                case JalvaViaImage.Error:
                    pictureBox.BackgroundImage = Properties.Resources.pct_error;
                  
                    break;
                case JalvaViaImage.Warning:
                    pictureBox.BackgroundImage = Properties.Resources.pct_warning;
                   
                    break;
                case JalvaViaImage.Information:
                    pictureBox.BackgroundImage = Properties.Resources.pct_information;
                   
                    break;
        
            }
            pictureBox.Left = margin;
            pictureBox.Top = top;
            Controls.Add(pictureBox);
        }
        private void createButton(JalvaViaButton button, int top, string lang)
        {
            switch (button)
            {
                case JalvaViaButton.OkCancel:
                    createOkCancelButton(top, lang);
                    break;
                case JalvaViaButton.YesNoCancel:
                    createYesNoCancelButton(top, lang);
                    break;
                case JalvaViaButton.YesNo:
                    createYesNoButton(top, lang);
                    break;
                case JalvaViaButton.OK:
                    createOkButton(top);
                    break;
            }
        }

        private void createOkButton(int top)
        {
            System.Windows.Forms.Button ok = new System.Windows.Forms.Button();
            ok.BackColor = System.Drawing.Color.White;
            ok.Text = "OK";
            ok.Left = minWidth / 2 - ok.Width / 2;
            ok.Top = top;
            ok.Height = buttonHeight;
            ok.Click += new System.EventHandler(this.ok_Click);
            Controls.Add(ok);
        }
       
        private void ok_Click(object sender, System.EventArgs e)
        {
            DialogResult = JalvaViaResult.Ok;
            Close();
        }
        private void createOkCancelButton(int top, string lang)
        {
            string strOk = "OK";
            string strCancel = "Cancel";
            switch (lang)
            {
                case "fr":
                    strCancel = "Annuler";
                    break;
                case "en":
                    strCancel = "Cancel";
                    break;
                case "de":
                    strCancel = "Abbrechen";
                    break;
                case "ch":
                    strCancel = "取消";
                    break;
            }

            System.Windows.Forms.Button ok = new System.Windows.Forms.Button();
            ok.BackColor = System.Drawing.Color.White;
            ok.Text = strOk;
            ok.Top = top;
            ok.Height = buttonHeight;
            ok.Left = (minWidth - 2 * ok.Width - margin) / 2;
            ok.Click += new System.EventHandler(this.ok_Click);
            Controls.Add(ok);

            System.Windows.Forms.Button cancel = new System.Windows.Forms.Button();
            cancel.BackColor = System.Drawing.Color.White;
            cancel.Text = strCancel;
            cancel.Top = top;
            cancel.Left = ok.Left + ok.Width + margin;
            cancel.Height = buttonHeight;
            cancel.Click += new System.EventHandler(this.cancel_Click);
            Controls.Add(cancel);
        }

        private void cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = JalvaViaResult.Cancel;
            Close();
        }


        private void createYesNoCancelButton(int top, string lang)
        {
            string strYes = "Yes";
            string strNo = "No";
            string strCancel = "Cancel";
            switch (lang)
            {
                case "fr":
                    strYes = "Oui";
                    strNo = "Non";
                    strCancel = "Annuler";
                    break;
                case "de":
                    strYes = "Ja";
                    strNo = "Nein";
                    strCancel = "Abbrechen";
                    break;
                case "ch":
                    strYes = "是";
                    strNo = "否";
                    strCancel = "取消";
                    break;
            }

            System.Windows.Forms.Button yes = new System.Windows.Forms.Button();
            yes.BackColor = System.Drawing.Color.White;
            yes.Text = strYes;
            yes.Top = top;
            yes.Height = buttonHeight;
            yes.Left = (minWidth - 3 * yes.Width - 2 * margin) / 2;
            yes.Click += new System.EventHandler(this.yes_Click);
            Controls.Add(yes);

            System.Windows.Forms.Button no = new System.Windows.Forms.Button();
            no.BackColor = System.Drawing.Color.White;
            no.Text = strNo;
            no.Top = top;
            no.Left = yes.Left + yes.Width + margin;
            no.Height = buttonHeight;
            no.Click += new System.EventHandler(this.no_Click);
            Controls.Add(no);

            System.Windows.Forms.Button cancel = new System.Windows.Forms.Button();
            cancel.BackColor = System.Drawing.Color.White;
            cancel.Text = strCancel;
            cancel.Top = top;
            cancel.Left = no.Left + no.Width + margin;
            cancel.Height = buttonHeight;
            cancel.Click += new System.EventHandler(this.cancel_Click);
            Controls.Add(cancel);
        }
       
        private void yes_Click(object sender, System.EventArgs e)
        {
            DialogResult = JalvaViaResult.Yes;
            Close();
        }

        private void no_Click(object sender, System.EventArgs e)
        {
            DialogResult = JalvaViaResult.No;
            Close();
        }
        private void createYesNoButton(int top, string lang)
        {
            string strYes = "Yes";
            string strNo = "No";
            switch (lang)
            {
                case "fr":
                    strYes = "Oui";
                    strNo = "Non";
                    break;
                case "de":
                    strYes = "Ja";
                    strNo = "Nein";
                    break;
                case "ch":
                    strYes = "是";
                    strNo = "否";
                    break;
            }

            System.Windows.Forms.Button yes = new System.Windows.Forms.Button();
            yes.BackColor = System.Drawing.Color.White;
            yes.Text = strYes;
            yes.Top = top;
            yes.Height = buttonHeight;
            yes.Left = (minWidth - 2 * yes.Width - margin) / 2;
            yes.Click += new System.EventHandler(this.yes_Click);
            Controls.Add(yes);

            System.Windows.Forms.Button no = new System.Windows.Forms.Button();
            no.BackColor = System.Drawing.Color.White;
            no.Text = strNo;
            no.Top = top;
            no.Left = yes.Left + yes.Width + margin;
            no.Height = buttonHeight;
            no.Click += new System.EventHandler(this.no_Click);
            Controls.Add(no);
        }

        private System.ComponentModel.IContainer components;
        public JalvaViaResult DialogResult;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalvaVia));
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(221, 222, 227);
            ClientSize = new System.Drawing.Size(664, 266);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "JalvaVia";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "JalvaVia";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
