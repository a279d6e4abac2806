using System;
using System.Collections;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>Return codes of MSXEXmlConfigurationFile's Add and Edit.</summary>
    public static class XmlStatus
    {
        public const int NO_ERROR = 0;
    }

    /// <summary>Text box for a serial number: digits only, shown green when correct, red otherwise.</summary>
    public class SerialTextBox : TextBox
    {
        private bool serialCorrect;

        public bool SerialCorrect
        {
            get { return serialCorrect; }
        }

        public SerialTextBox()
        {
            TextChanged += delegate
            {
                serialCorrect = Regex.IsMatch(Text, "^[0-9]+$");
                ForeColor = serialCorrect ? Color.Green : Color.Red;
            };
        }
    }

    /// <summary>
    /// Checks that a system answers at this address and is of this type: a ping, then the module type
    /// its SOAP server reports, under the name it is shown with.
    /// </summary>
    public class CheckConnectionForm : Form
    {
        private Label resultLabel = new Label();

        public CheckConnectionForm(string ip, string systemType, Translation translation, Hashtable device, Hashtable lang)
        {
            resultLabel.Dock = DockStyle.Fill;
            resultLabel.TextAlign = ContentAlignment.MiddleCenter;
            Button okButton = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(resultLabel);
            Controls.Add(okButton);
            AcceptButton = okButton;
            ClientSize = new Size(360, 120);
            StartPosition = FormStartPosition.CenterParent;
            Text = translation.GetTranslatedText(device, lang, "check");
            resultLabel.Text = translation.GetTranslatedText(device, lang, Check(ip, systemType), ip, systemType);
        }

        /// <summary>The language key of the outcome.</summary>
        private static string Check(string ip, string systemType)
        {
            try
            {
                if (new Ping().Send(ip, 500).Status != IPStatus.Success)
                {
                    return "checkNoAnswer";
                }
                using (MXCommon.MXCommon soap = new MXCommon.MXCommon { Url = "http://" + ip + ":5555", Timeout = 2000 })
                {
                    byte[] type;
                    if (soap.GetModuleType(out type).iReturnValue != 0)
                    {
                        return "checkNoSoap";
                    }
                    // The system is listed under the name Lang/Namecorrect.conf shows its type as, as
                    // the scans do.
                    string name = Encoding.ASCII.GetString(type).TrimEnd('\0').Split(' ')[0];
                    XmlDocument names = new XmlDocument();
                    names.Load(AppDomain.CurrentDomain.BaseDirectory + "/Lang/Namecorrect.conf");
                    foreach (XmlNode entry in names.GetElementsByTagName("device"))
                        if (entry["realName"] != null && entry["realName"].InnerText == name && entry["showName"] != null)
                            name = entry["showName"].InnerText;
                    return name == systemType ? "checkOk" : "checkWrongType";
                }
            }
            catch (Exception)
            {
                return "checkNoSoap";
            }
        }
    }
}
