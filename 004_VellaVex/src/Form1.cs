/*
 * Lets the user give a device a new IPv4 address. The device's settings come in as a Hashtable.
 * The constructor builds the controls and loads the translated texts. The Load event then checks
 * the required fields, fills the old-address boxes, lists the address ranges of the capture
 * interface, and sets which change-method menu item is checked. Editing the new-address boxes
 * turns the Apply button on or off. Apply checks the subnet and pings the address, then sends a
 * SOAP request over TCP, reboots the device and waits on a worker thread while a progress dialog
 * is shown. InitRange fills availableIpInfos, so it must run before CheckSoapFunctionment and
 * applyButton_Click read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex;

public class Form1 : Form
{
    /// <summary>
    /// Created in the constructor; with lang and device it resolves every user-visible string and
    /// message.
    /// </summary>
    private Translation translation;

    private Hashtable lang;

    /// <summary>
    /// Keys read here are "ip", "manual", "mac", "networkInterfaceNetmask",
    /// "networkInterfaceIpAddress", "networkInterfacePcapIndex" and "serial". When "manual" is "y",
    /// only "ip" is required.
    /// </summary>
    private Hashtable device;

    /// <summary>
    /// Prefixed to some log entries, for example "&lt;title&gt;: &lt;NetworkError text&gt;".
    /// </summary>
    private string pluginTitle = string.Empty;

    /// <summary>
    /// Set to 0 when the SOAP menu item is checked and to 1 when the UDP item is checked, both by
    /// the menu handlers and by CheckSoapFunctionment.
    /// </summary>
    private int currentMethodConfiguration;

    /// <summary>
    /// Shared by ChangeIpBySoap, which shows it, and the WaitMSXEReboot worker thread, which calls
    /// StopProgress on it.
    /// </summary>
    private ProgressBarForm progressForm;
    private Logger logger;

    /// <summary>
    /// Filled by reference in InitRange from the capture interface. It stays null if InitRange
    /// returns early or the interface query fails, and both subnet checks then treat every address
    /// as out of range.
    /// </summary>
    private List<StrIpInfo> availableIpInfos;

    private System.ComponentModel.IContainer components;

    private Label lNewIP;

    private Label lOldIP;

    private TextBox TB_newIP3;

    private TextBox TB_newIP2;

    private TextBox TB_newIP1;

    private TextBox TB_newIP0;

    private TextBox TB_oldIP3;

    private TextBox TB_oldIP2;

    private TextBox TB_oldIP1;

    private TextBox TB_oldIP0;

    private Label lProposition;

    private Label lProposedIP;

    private PictureBox ptb_logo;

    private MenuStrip Method;

    private ToolStripMenuItem advancedConfiguration;

    private ToolStripMenuItem changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem;

    private ToolStripMenuItem changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem;

    private Label explainLabel;

    private Button applyButton;

    public Form1(Hashtable _Device)
    {
        // Must run before InitLanguage, which writes into the controls created here.
        InitializeComponent();

        logger = Logger.Instance;

        device = _Device;
        translation = new Translation();
        lang = translation.LoadLanguages(_Device);
        InitLanguage();

        pluginTitle = translation.GetTranslatedText(device, lang, "title");

        // Starts on the SOAP method, matching the menu item that InitializeComponent checks by
        // default.
        currentMethodConfiguration = 0;
    }

    /// <summary>
    /// Returns six bytes for a colon-separated hex MAC such as "00:1a:2B:ff:10:09", giving {0x00,
    /// 0x1A, 0x2B, 0xFF, 0x10, 0x09}. Null input or a string that does not match returns null.
    /// </summary>
    public byte[] ConvertStringMacToByte(string macAddress)
    {
        byte[] array = new byte[6];
        if (macAddress == null)
        {
            return null;
        }

        // Each group may hold any number of hex digits, so "1FF" matches here but overflows a byte
        // below.
        Match match = Regex.Match(macAddress, "^([0-9a-fA-F]+):([0-9a-fA-F]+):([0-9a-fA-F]+):([0-9a-fA-F]+):([0-9a-fA-F]+):([0-9a-fA-F]+)$");
        if (match.Success)
        {
            try
            {
                // Groups are 1-based, because Groups[0] is the whole match.
                for (int i = 0; i < 6; i++)
                {
                    array[i] = Convert.ToByte(match.Groups[i + 1].ToString(), 16);
                }
            }
            catch (Exception ex)
            {
                // Convert.ToByte throws OverflowException for a group above 0xFF; the method
                // reports this on the console and returns null.
                Console.WriteLine("ConvertStringMacToByte : Error : " + ex.Message);
                Console.WriteLine("MAC converted: " + macAddress);
                return null;
            }

            return array;
        }

        return null;
    }

    public byte[] ConvertStringIpToByte(string ipAddress)
    {
        byte[] array = new byte[4];
        Match match = Regex.Match(ipAddress, "^([0-9]+).([0-9]+).([0-9]+).([0-9]+)$");
        if (match.Success)
        {
            for (int i = 0; i < 4; i++)
            {
                // A part above 255, such as "300", makes Convert.ToByte throw OverflowException,
                // which this method does not catch.
                array[i] = Convert.ToByte(match.Groups[i + 1].ToString());
            }

            return array;
        }

        return null;
    }

    /// <summary>
    /// Decides from the device's address which change methods the menu offers, and blocks the form
    /// when a non-manual device lies outside every subnet of the interface.
    /// </summary>
    private void CheckSoapFunctionment()
    {
        if (!CheckDeviceFields())
        {
            return;
        }

        // The cast yields null for a missing key, and null is not "y", so a missing "manual" entry
        // counts as non-manual.
        if ((string)device["manual"] != "y")
        {
            bool found = false;

            string address = device["ip"].ToString();

            // Only interface entries whose address and netmask both pass validation are tested.
            // The first match ends the search.
            if (availableIpInfos != null)
            {
                foreach (StrIpInfo ipInfo in availableIpInfos)
                {
                    if (IpAddressHelper.IsIpCorrect(ipInfo.ip)
                        && IpAddressHelper.IsNetmaskCorrect(ipInfo.netmask)
                        && Netmask.IsAddressInNetmask(ipInfo.ip, ipInfo.netmask, address))
                    {
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
            {
                // Without a matching subnet, the user cannot edit the new address or switch the
                // method, and Apply stays off.
                var messageBox1 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "MsxeNotReachableError"), JalvaViaImage.Error);
                messageBox1.ShowDialog();
                applyButton.Enabled = false;
                TB_newIP0.Enabled = false;
                TB_newIP1.Enabled = false;
                TB_newIP2.Enabled = false;
                TB_newIP3.Enabled = false;
                advancedConfiguration.Enabled = false;

                return;
            }

            if (!Netmask.IsAddressInNetmask(device["networkInterfaceIpAddress"].ToString(), device["networkInterfaceNetmask"].ToString(), address))
            {
                changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Checked = false;
                changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Enabled = false;
                changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Checked = true;
                currentMethodConfiguration = 1;
            }
        }
        else
        {
            // For manual devices the UDP item is disabled and SOAP is forced.
            changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Checked = false;
            changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Enabled = false;
            changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Checked = true;
            currentMethodConfiguration = 0;
        }
    }

    /// <summary>
    /// Every text is looked up by key through the device's language. The designer defaults are
    /// replaced here.
    /// </summary>
    private void InitLanguage()
    {
        Text = translation.GetTranslatedText(device, lang, "title");
        explainLabel.Text = translation.GetTranslatedText(device, lang, "explain");
        lOldIP.Text = translation.GetTranslatedText(device, lang, "lOldIP");
        lProposition.Text = translation.GetTranslatedText(device, lang, "lProposition");
        lNewIP.Text = translation.GetTranslatedText(device, lang, "lNewIP");
        applyButton.Text = translation.GetTranslatedText(device, lang, "BApplNewIP");
        advancedConfiguration.Text = translation.GetTranslatedText(device, lang, "AdvancedConfiguration");
        changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Text = translation.GetTranslatedText(device, lang, "SOAPChange");
        changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Text = translation.GetTranslatedText(device, lang, "UDPChange");
    }

    /// <summary>
    /// Splits the current device address into the four read-only boxes. If DecomposeIp rejects the
    /// address, the boxes stay empty and only a console message is written.
    /// </summary>
    private void InitOldIp()
    {
        if (!CheckDeviceFields())
        {
            return;
        }

        string[] array = IpAddressHelper.DecomposeIp(device["ip"].ToString());
        if (array == null)
        {
            Console.WriteLine("The ip " + device["ip"]?.ToString() + " is invalid.");
            return;
        }

        TB_oldIP0.Text = array[0];
        TB_oldIP1.Text = array[1];
        TB_oldIP2.Text = array[2];
        TB_oldIP3.Text = array[3];
    }

    /// <summary>
    /// Fills lProposedIP with the address ranges of the capture interface, and grows the form when
    /// there are several ranges.
    /// </summary>
    private void InitRange()
    {
        if (!CheckDeviceFields())
        {
            return;
        }

        if ((string)device["manual"] == "y")
        {
            // Manual devices have no interface to query, so the whole IPv4 space is shown and
            // availableIpInfos stays null.
            lProposedIP.Text = "0.0.0.0 - 255.255.255.255";
            return;
        }

        string interfaceName = null;
        string protocol = null;
        // int.Parse throws if the stored pcap index is not numeric. A return of 0 means the query
        // succeeded and availableIpInfos was replaced.
        if (AdScan_NET.AdScan.GetInterfaceInfo(int.Parse(device["networkInterfacePcapIndex"].ToString()), ref interfaceName, ref protocol, ref availableIpInfos) == 0)
        {
            List<string> rangeStrings = new List<string>();

            foreach (StrIpInfo ipInfo in availableIpInfos)
            {
                if (IpAddressHelper.IsIpCorrect(ipInfo.ip)
                    && IpAddressHelper.IsNetmaskCorrect(ipInfo.netmask))
                {
                    string addressRangeBegin = null;
                    string addressRangeEnd = null;

                    // A range is added only when GetAddressRange returns 0 and sets both ends.
                    if (Netmask.GetAddressRange(ipInfo.ip, ipInfo.netmask, ref addressRangeBegin, ref addressRangeEnd) == 0)
                    {
                        rangeStrings.Add(addressRangeBegin + " - " + addressRangeEnd);
                    }
                }
            }

            // Example with three ranges: textHeight is 45, the label may grow to 450×65, and the
            // form grows to at least 365. The new-IP row and the button then move down by 45.
            if (rangeStrings.Count > 1)
            {
                lProposedIP.Text = "Available ranges:\n" + string.Join("\n", rangeStrings);
                lProposedIP.AutoSize = true;

                int rangeCount = rangeStrings.Count;
                const int lineHeight = 15;
                int textHeight = rangeCount * lineHeight;
                lProposedIP.MaximumSize = new Size(450, 20 + textHeight);

                int currentHeight = Height;
                int desiredHeight = Math.Max(currentHeight, 320 + textHeight);

                // If the form is already tall enough, nothing is moved, even though the label has
                // grown.
                if (desiredHeight != currentHeight)
                {
                    Height = desiredHeight;

                    int heightDifference = textHeight;
                    lNewIP.Location = new Point(lNewIP.Location.X, lNewIP.Location.Y + heightDifference);
                    TB_newIP0.Location = new Point(TB_newIP0.Location.X, TB_newIP0.Location.Y + heightDifference);
                    TB_newIP1.Location = new Point(TB_newIP1.Location.X, TB_newIP1.Location.Y + heightDifference);
                    TB_newIP2.Location = new Point(TB_newIP2.Location.X, TB_newIP2.Location.Y + heightDifference);
                    TB_newIP3.Location = new Point(TB_newIP3.Location.X, TB_newIP3.Location.Y + heightDifference);
                    applyButton.Location = new Point(applyButton.Location.X, applyButton.Location.Y + heightDifference);
                    // Re-centres the taller form over its parent.
                    CenterToParent();
                }
            }
            else
            {
                if (rangeStrings.Count == 1)
                {
                    lProposedIP.Text = rangeStrings[0];
                    lProposedIP.AutoSize = true;
                }
                else
                {
                    lProposedIP.Text = "No valid range found";
                }
            }
        }
        else
        {
            Console.WriteLine("Error while getting interface information");
            lProposedIP.Text = "Error retrieving interface information";
        }
    }

    /// <summary>
    /// All four new-IP boxes share CheckIp, so the button state follows every keystroke.
    /// </summary>
    private void TB_newIP0_TextChanged(object sender, EventArgs e)
    {
        CheckIp();
    }

    private void TB_newIP1_TextChanged(object sender, EventArgs e)
    {
        CheckIp();
    }

    private void TB_newIP2_TextChanged(object sender, EventArgs e)
    {
        CheckIp();
    }

    private void TB_newIP3_TextChanged(object sender, EventArgs e)
    {
        CheckIp();
    }

    /// <summary>
    /// Enables Apply only when the four boxes, joined with dots, form an address that IsIpCorrect
    /// accepts. When device fields are missing, the error dialog appears on each edit and the
    /// button keeps its state.
    /// </summary>
    private void CheckIp()
    {
        string address = TB_newIP0.Text + "." + TB_newIP1.Text + "." + TB_newIP2.Text + "." + TB_newIP3.Text;

        if (!CheckDeviceFields())
        {
            return;
        }

        if (!IpAddressHelper.IsIpCorrect(address))
        {
            DisableButton();
            return;
        }

        applyButton.Enabled = true;
    }

    private void DisableButton()
    {
        applyButton.Enabled = false;
    }

    /// <summary>
    /// Returns 0 after the request, the connection check, the reboot and the wait succeed. Every
    /// failure has already been logged or shown and returns -1.
    /// </summary>
    private int ChangeIpBySoap()
    {
        int port = 5555;
        IPEndPoint remoteEP;
        if (!CheckDeviceFields())
        {
            return -1;
        }

        try
        {
            // The request always goes to TCP port 5555 at the device's current address, not the
            // new one.
            remoteEP = new IPEndPoint(IPAddress.Parse(device["ip"].ToString()), port);
        }
        catch (Exception e)
        {
            Console.WriteLine("Error while parsing ip : " + device["ip"].ToString() + ". " + e.Message);
            return -1;
        }

        Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        try
        {
            socket.Connect(remoteEP);
        }
        catch (Exception e)
        {
            Console.WriteLine("Error while doing connection to remote system. " + e.Message);
            // A failed connection is reported both in the logger and in a dialog.
            logger.AddLog(translation.GetTranslatedText(device, lang, "NetworkError"), string.Empty, LoggerLog.LogType.Error);
            var messageBox3 = new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "NetworkError"), JalvaViaImage.Error);
            messageBox3.ShowDialog();
            return -1;
        }

        string ipToApply = string.Empty;
        ipToApply = TB_newIP0.Text + "." + TB_newIP1.Text + "." + TB_newIP2.Text + "." + TB_newIP3.Text;
        byte[] bytes = Encoding.ASCII.GetBytes(TB_newIP0.Text + "." + TB_newIP1.Text + "." + TB_newIP2.Text + "." + TB_newIP3.Text);
        byte[] array = new byte[bytes.Length + 1];
        for (int i = 0; i < bytes.Length; i++)
        {
            array[i] = bytes[i];
        }

        array[bytes.Length] = 0;

        // The envelope asks SetConfigurationValue to store a byte array. The fixed key items are
        // followed by the value items appended below.
        string soapData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:MXCommon=\"http://tempuri.org/MXCommon.xsd\" xmlns:MX370x=\"http://tempuri.org/MX370x.xsd\" xmlns:MXCommonPrivate=\"http://tempuri.org/MXCommonPrivate.xsd\" xmlns:MX370xPrivate=\"http://tempuri.org/MX370xPrivate.xsd\" xmlns:MXPrivate=\"http://tempuri.org/MXPrivate.xsd\"><SOAP-ENV:Body SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><MXCommonPrivate:SetConfigurationValue><key xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:offset=\"[-858993460]\" SOAP-ENC:arrayType=\"xsd:unsignedByte[-858993450]\"><item>73</item><item>80</item><item>65</item><item>68</item><item>68</item><item>82</item><item>69</item><item>83</item><item>83</item><item>0</item></key><value xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:offset=\"[-858993460]\" SOAP-ENC:arrayType=\"xsd:unsignedByte[-858993447]\">";
        for (int j = 0; j < array.Length; j++)
        {
            soapData += "<item>";
            // Each byte is written in decimal, so the character '1' becomes <item>49</item> and
            // the terminator becomes <item>0</item>.
            soapData += array[j];
            soapData += "</item>";
        }

        soapData += "</value></MXCommonPrivate:SetConfigurationValue></SOAP-ENV:Body></SOAP-ENV:Envelope>";
        bytes = Encoding.ASCII.GetBytes(soapData);

        // A send failure is reported and ends the change before the connection check and reboot.
        try
        {
            Console.WriteLine("Send in socket");
            // The whole envelope is sent once. No reply is read before the socket is closed.
            socket.Send(bytes, 0, bytes.Length, SocketFlags.None);
        }
        catch (Exception e)
        {
            Console.WriteLine("Error while sending socket. " + e.Message);
            logger.AddLog(pluginTitle + ": " + translation.GetTranslatedText(device, lang, "NetworkError"), string.Empty, LoggerLog.LogType.Error);
            var messageBox3 = new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "NetworkError"), JalvaViaImage.Error);
            messageBox3.ShowDialog();
            socket.Close();
            return -1;
        }

        socket.Close();

        // A fresh MSXE at the old address confirms the device still answers before the reboot is
        // requested.
        MSXE mSXE = new MSXE(device["ip"].ToString());
        if (!mSXE.GetConnectionStatus())
        {
            logger.AddLog(translation.GetTranslatedText(device, lang, "SoapError"), string.Empty, LoggerLog.LogType.Error);
            var messageBox3 = new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "SoapError"), JalvaViaImage.Error);
            messageBox3.ShowDialog();
            return -1;
        }

        // Any non-zero result from Reboot counts as failure.
        if (mSXE.Reboot() != 0)
        {
            logger.AddLog(pluginTitle + ": " + translation.GetTranslatedText(device, lang, "RebootError"), string.Empty, LoggerLog.LogType.Error);
            var messageBox3 = new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "RebootError"), JalvaViaImage.Error);
            messageBox3.ShowDialog();
            return -1;
        }

        // The worker starts before the progress dialog is shown. ShowDialog blocks here until the
        // worker's StopProgress lets it end.
        Thread thread = new Thread(WaitMSXEReboot);
        thread.Start();
        progressForm = new ProgressBarForm(translation.GetTranslatedText(device, lang, "Reboot"));
        progressForm.ShowDialog();

        // Only manual devices get their stored XML entry updated, matched by the old address and
        // the serial.
        if ((string)device["manual"] == "y")
        {
            var xmlConfigurationFile = new MSXEXmlConfigurationFile();
            xmlConfigurationFile.UpdateIpAddress(ipToApply, (string)device["ip"], (string)device["serial"]);
        }

        return 0;
    }

    /// <summary>
    /// Runs on the worker thread. It waits for the device at the address typed in the boxes,
    /// passing 30 as the timeout, then ends the progress dialog.
    /// </summary>
    private void WaitMSXEReboot()
    {
        MSXE.WaitRebootWithTimeout(TB_newIP0.Text + "." + TB_newIP1.Text + "." + TB_newIP2.Text + "." + TB_newIP3.Text, 30);
        progressForm.StopProgress();
    }

    /// <summary>
    /// The two menu items act as an exclusive pair: checking one unchecks the other.
    /// </summary>
    private void changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem_Click(object sender, EventArgs e)
    {
        changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Checked = true;
        changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Checked = false;
        currentMethodConfiguration = 1;
    }

    private void changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem_Click(object sender, EventArgs e)
    {
        changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Checked = false;
        changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Checked = true;
        currentMethodConfiguration = 0;
    }

    /// <summary>
    /// Checks the fields in a fixed order and shows an error only for the first missing one. Only
    /// "ip" is needed when "manual" is "y"; otherwise "mac", both interface fields and the pcap
    /// index must also be present.
    /// </summary>
    private bool CheckDeviceFields()
    {
        if (device["ip"] == null)
        {
            var messageBox4 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", new string[] { "IP field is not set" }), JalvaViaImage.Error);
            messageBox4.ShowDialog();
            return false;
        }
        else if ((string)device["manual"] == "y")
        {
            return true;
        }
        else if (device["mac"] == null)
        {
            var messageBox4 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Mac field is not set" }), JalvaViaImage.Error);
            messageBox4.ShowDialog();
            return false;
        }
        else if (device["networkInterfaceNetmask"] == null)
        {
            var messageBox4 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Network interface netmask field is not set" }), JalvaViaImage.Error);
            messageBox4.ShowDialog();
            return false;
        }
        else if (device["networkInterfaceIpAddress"] == null)
        {
            var messageBox4 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Network interface IP field is not set" }), JalvaViaImage.Error);
            messageBox4.ShowDialog();
            return false;
        }
        else if (device["networkInterfacePcapIndex"] == null)
        {
            var messageBox4 = new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Network interface Pcap index field is not set" }), JalvaViaImage.Error);
            messageBox4.ShowDialog();
            return false;
        }

        return true;
    }

    /// <summary>
    /// Asks for confirmation when the new address lies outside every interface subnet or already
    /// answers a ping. The change runs only after both prompts are accepted.
    /// </summary>
    private void applyButton_Click(object sender, EventArgs e)
    {
        Ping ping = new Ping();
        if ((string)device["manual"] != "y")
        {
            bool found = false;
            string address = TB_newIP0.Text + "." + TB_newIP1.Text + "." + TB_newIP2.Text + "." + TB_newIP3.Text;
            if (availableIpInfos != null)
            {
                foreach (StrIpInfo ipInfo in availableIpInfos)
                {
                    if (IpAddressHelper.IsIpCorrect(ipInfo.ip)
                        && IpAddressHelper.IsNetmaskCorrect(ipInfo.netmask)
                        && Netmask.IsAddressInNetmask(ipInfo.ip, ipInfo.netmask, address))
                    {
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
            {
                // Cancel stops the change here, before any ping or network request.
                var jalvaVia = new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "MessageConfirmationIPNotInSubnet"), JalvaViaImage.Question, JalvaViaButton.OkCancel, Translation.GetCurrentLanguage(device));
                jalvaVia.ShowDialog();
                if (jalvaVia.DialogResult != JalvaViaResult.Ok)
                {
                    return;
                }
            }
        }

        // A reply within 1000 ms means some host already uses the address.
        if (ping.Send(TB_newIP0.Text + "." + TB_newIP1.Text + "." + TB_newIP2.Text + "." + TB_newIP3.Text, 1000).Status == IPStatus.Success)
        {
            var jalvaVia2 = new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "IpStillTakenContinueOrNot"), JalvaViaImage.Question, JalvaViaButton.OkCancel, Translation.GetCurrentLanguage(device));
            jalvaVia2.ShowDialog();
            if (jalvaVia2.DialogResult != JalvaViaResult.Ok)
            {
                return;
            }
        }

        // Only a full success is logged as "old -> new". Setting DialogResult ends the modal form
        // with OK.
        if (ChangeIpBySoap() == 0)
        {
            logger.AddLog(pluginTitle + ": " + translation.GetTranslatedText(device, lang, "IPAddressChange"), TB_oldIP0.Text + "." + TB_oldIP1.Text + "." + TB_oldIP2.Text + "." + TB_oldIP3.Text + " -> " + TB_newIP0.Text + "." + TB_newIP1.Text + "." + TB_newIP2.Text + "." + TB_newIP3.Text, LoggerLog.LogType.Info);
            var messageBox3 = new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "MessageIPAdressChange"), JalvaViaImage.Information);
            messageBox3.ShowDialog();
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Closes at once when required fields are missing. InitRange must come before
    /// CheckSoapFunctionment because it fills availableIpInfos.
    /// </summary>
    private void Form1_Load(object sender, EventArgs e)
    {
        if (!CheckDeviceFields())
        {
            Close();
            return;
        }

        InitOldIp();
        InitRange();
        CheckSoapFunctionment();
    }

    /// <summary>
    /// Disposes the designer container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Apply starts disabled until CheckIp accepts an address, the SOAP item
    /// starts checked, and the lProposedIP sample text is replaced by InitRange.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VellaVex.Form1));
        this.lNewIP = new System.Windows.Forms.Label();
        this.lOldIP = new System.Windows.Forms.Label();
        this.TB_newIP3 = new System.Windows.Forms.TextBox();
        this.TB_newIP2 = new System.Windows.Forms.TextBox();
        this.TB_newIP1 = new System.Windows.Forms.TextBox();
        this.TB_newIP0 = new System.Windows.Forms.TextBox();
        this.TB_oldIP3 = new System.Windows.Forms.TextBox();
        this.TB_oldIP2 = new System.Windows.Forms.TextBox();
        this.TB_oldIP1 = new System.Windows.Forms.TextBox();
        this.TB_oldIP0 = new System.Windows.Forms.TextBox();
        this.lProposition = new System.Windows.Forms.Label();
        this.lProposedIP = new System.Windows.Forms.Label();
        this.ptb_logo = new System.Windows.Forms.PictureBox();
        this.Method = new System.Windows.Forms.MenuStrip();
        this.advancedConfiguration = new System.Windows.Forms.ToolStripMenuItem();
        this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.explainLabel = new System.Windows.Forms.Label();
        this.applyButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.ptb_logo)).BeginInit();
        this.Method.SuspendLayout();
        base.SuspendLayout();
        this.lNewIP.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lNewIP.Location = new System.Drawing.Point(8, 195);
        this.lNewIP.Name = "lNewIP";
        this.lNewIP.Size = new System.Drawing.Size(167, 28);
        this.lNewIP.TabIndex = 22;
        this.lNewIP.Text = "new IP:";
        this.lNewIP.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lOldIP.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lOldIP.Location = new System.Drawing.Point(5, 129);
        this.lOldIP.Name = "lOldIP";
        this.lOldIP.Size = new System.Drawing.Size(170, 31);
        this.lOldIP.TabIndex = 21;
        this.lOldIP.Text = "old IP:";
        this.lOldIP.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.TB_newIP3.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_newIP3.Location = new System.Drawing.Point(325, 192);
        this.TB_newIP3.MaxLength = 3;
        this.TB_newIP3.Name = "TB_newIP3";
        this.TB_newIP3.Size = new System.Drawing.Size(40, 21);
        this.TB_newIP3.TabIndex = 20;
        this.TB_newIP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TB_newIP3.TextChanged += new System.EventHandler(TB_newIP3_TextChanged);
        this.TB_newIP2.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_newIP2.Location = new System.Drawing.Point(277, 192);
        this.TB_newIP2.MaxLength = 3;
        this.TB_newIP2.Name = "TB_newIP2";
        this.TB_newIP2.Size = new System.Drawing.Size(39, 21);
        this.TB_newIP2.TabIndex = 19;
        this.TB_newIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TB_newIP2.TextChanged += new System.EventHandler(TB_newIP2_TextChanged);
        this.TB_newIP1.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_newIP1.Location = new System.Drawing.Point(229, 192);
        this.TB_newIP1.MaxLength = 3;
        this.TB_newIP1.Name = "TB_newIP1";
        this.TB_newIP1.Size = new System.Drawing.Size(40, 21);
        this.TB_newIP1.TabIndex = 18;
        this.TB_newIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TB_newIP1.TextChanged += new System.EventHandler(TB_newIP1_TextChanged);
        this.TB_newIP0.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_newIP0.Location = new System.Drawing.Point(181, 192);
        this.TB_newIP0.MaxLength = 3;
        this.TB_newIP0.Name = "TB_newIP0";
        this.TB_newIP0.Size = new System.Drawing.Size(39, 21);
        this.TB_newIP0.TabIndex = 17;
        this.TB_newIP0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TB_newIP0.TextChanged += new System.EventHandler(TB_newIP0_TextChanged);
        this.TB_oldIP3.BackColor = System.Drawing.Color.White;
        this.TB_oldIP3.Enabled = false;
        this.TB_oldIP3.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_oldIP3.Location = new System.Drawing.Point(325, 129);
        this.TB_oldIP3.MaxLength = 3;
        this.TB_oldIP3.Name = "TB_oldIP3";
        this.TB_oldIP3.Size = new System.Drawing.Size(40, 21);
        this.TB_oldIP3.TabIndex = 16;
        this.TB_oldIP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TB_oldIP2.BackColor = System.Drawing.Color.White;
        this.TB_oldIP2.Enabled = false;
        this.TB_oldIP2.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_oldIP2.Location = new System.Drawing.Point(277, 129);
        this.TB_oldIP2.MaxLength = 3;
        this.TB_oldIP2.Name = "TB_oldIP2";
        this.TB_oldIP2.Size = new System.Drawing.Size(39, 21);
        this.TB_oldIP2.TabIndex = 15;
        this.TB_oldIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TB_oldIP1.BackColor = System.Drawing.Color.White;
        this.TB_oldIP1.Enabled = false;
        this.TB_oldIP1.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_oldIP1.Location = new System.Drawing.Point(229, 129);
        this.TB_oldIP1.MaxLength = 3;
        this.TB_oldIP1.Name = "TB_oldIP1";
        this.TB_oldIP1.Size = new System.Drawing.Size(40, 21);
        this.TB_oldIP1.TabIndex = 14;
        this.TB_oldIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TB_oldIP0.BackColor = System.Drawing.Color.White;
        this.TB_oldIP0.Enabled = false;
        this.TB_oldIP0.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.TB_oldIP0.Location = new System.Drawing.Point(181, 129);
        this.TB_oldIP0.MaxLength = 3;
        this.TB_oldIP0.Name = "TB_oldIP0";
        this.TB_oldIP0.Size = new System.Drawing.Size(39, 21);
        this.TB_oldIP0.TabIndex = 13;
        this.TB_oldIP0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.lProposition.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lProposition.Location = new System.Drawing.Point(8, 163);
        this.lProposition.Name = "lProposition";
        this.lProposition.Size = new System.Drawing.Size(167, 32);
        this.lProposition.TabIndex = 28;
        this.lProposition.Text = "Proposition :";
        this.lProposition.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lProposedIP.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lProposedIP.Location = new System.Drawing.Point(181, 163);
        this.lProposedIP.Name = "lProposedIP";
        this.lProposedIP.Size = new System.Drawing.Size(202, 26);
        this.lProposedIP.TabIndex = 29;
        this.lProposedIP.Text = "192.168.1.1 - 192.168.1.10";
        this.ptb_logo.Image = VellaVex.Properties.Resources.logo_ChangeIP;
        this.ptb_logo.Location = new System.Drawing.Point(12, 27);
        this.ptb_logo.Name = "ptb_logo";
        this.ptb_logo.Size = new System.Drawing.Size(78, 78);
        this.ptb_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.ptb_logo.TabIndex = 30;
        this.ptb_logo.TabStop = false;
        this.Method.BackColor = System.Drawing.Color.FromArgb(193, 199, 220);
        this.Method.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { this.advancedConfiguration });
        this.Method.Location = new System.Drawing.Point(0, 0);
        this.Method.Name = "Method";
        this.Method.Size = new System.Drawing.Size(467, 24);
        this.Method.TabIndex = 32;
        this.Method.Text = "menuStrip1";
        this.advancedConfiguration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2] { this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem, this.changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem });
        this.advancedConfiguration.Name = "advancedConfiguration";
        this.advancedConfiguration.Size = new System.Drawing.Size(135, 20);
        this.advancedConfiguration.Text = "Advanced Configuration";
        this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Checked = true;
        this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Name = "changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem";
        this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
        this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Text = "Change the IP using SOAP function (require reboot)";
        this.changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem.Click += new System.EventHandler(changeTheIPUsingSOAPFunctionrequireRebootToolStripMenuItem_Click);
        this.changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Name = "changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem";
        this.changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Size = new System.Drawing.Size(416, 22);
        this.changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Text = "Change the IP using UDP packet (due to firewall this function might fail)";
        this.changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem.Click += new System.EventHandler(changeTheIPUsingUDPPacketdueToFirewallThisFunctionMightFailToolStripMenuItem_Click);
        this.explainLabel.AutoEllipsis = true;
        this.explainLabel.Location = new System.Drawing.Point(96, 27);
        this.explainLabel.Name = "explainLabel";
        this.explainLabel.Size = new System.Drawing.Size(359, 78);
        this.explainLabel.TabIndex = 33;
        this.explainLabel.Text = "Change the IP Address of the system.";
        this.applyButton.Enabled = false;
        this.applyButton.Image = VellaVex.Properties.Resources.address_edit_enable;
        this.applyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.applyButton.Location = new System.Drawing.Point(184, 230);
        this.applyButton.Name = "applyButton";
        this.applyButton.Size = new System.Drawing.Size(135, 26);
        this.applyButton.TabIndex = 34;
        this.applyButton.Text = "Change";
        this.applyButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.applyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.applyButton.UseVisualStyleBackColor = true;
        this.applyButton.Click += new System.EventHandler(applyButton_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(221, 224, 227);
        base.ClientSize = new System.Drawing.Size(467, 268);
        base.Controls.Add(this.applyButton);
        base.Controls.Add(this.explainLabel);
        base.Controls.Add(this.ptb_logo);
        base.Controls.Add(this.lProposedIP);
        base.Controls.Add(this.lProposition);
        base.Controls.Add(this.lNewIP);
        base.Controls.Add(this.lOldIP);
        base.Controls.Add(this.TB_newIP3);
        base.Controls.Add(this.TB_newIP2);
        base.Controls.Add(this.TB_newIP1);
        base.Controls.Add(this.TB_newIP0);
        base.Controls.Add(this.TB_oldIP3);
        base.Controls.Add(this.TB_oldIP2);
        base.Controls.Add(this.TB_oldIP1);
        base.Controls.Add(this.TB_oldIP0);
        base.Controls.Add(this.Method);
        this.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        base.MainMenuStrip = this.Method;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "Form1";
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Apply new IP";
        base.Load += new System.EventHandler(Form1_Load);
        ((System.ComponentModel.ISupportInitialize)(this.ptb_logo)).EndInit();
        this.Method.ResumeLayout(false);
        this.Method.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
