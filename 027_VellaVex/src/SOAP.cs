/*
 * Carries out one SOAP request over TCP and parses its reply. The constructor does the whole
 * exchange. It wraps the body in a class:function element and sends it to port 5555 of the given
 * address. It reads until the envelope closes and keeps only the content of the
 * class:ByteArrayResponse element in _response. getParameter reads single values from that
 * content, and getByteArray decodes an encoded byte array from it. Because getByteArray shortens
 * _response, scalar values have to be read first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;

public class SOAP
{

    string _soapClassName;
    string _functionName;
    /// <summary>
    /// The header declares the MXCommon, MX370X, MXCommonPrivate, MX370XPrivate and MXPrivate
    /// prefixes, so the class name used as element prefix must be one of these.
    /// </summary>
    private string _soapHeader = @"<?xml version=""1.0"" encoding=""UTF-8""?><SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:SOAP-ENC=""http://schemas.xmlsoap.org/soap/encoding/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:MXCommon=""http://tempuri.org/MXCommon.xsd"" xmlns:MX370X=""http://tempuri.org/MX370X.xsd"" xmlns:MXCommonPrivate=""http://tempuri.org/MXCommonPrivate.xsd"" xmlns:MX370XPrivate=""http://tempuri.org/MX370XPrivate.xsd"" xmlns:MXPrivate=""http://tempuri.org/MXPrivate.xsd""><SOAP-ENV:Body SOAP-ENV:encodingStyle=""http://schemas.xmlsoap.org/soap/encoding/"">";
    private string _soapBodyFooter = @"</SOAP-ENV:Body></SOAP-ENV:Envelope>" + Environment.NewLine;
    byte[] sendBuffer = null;
    byte[] receiveBuffer = null;
    string receivedString = null;
    string _response = null;
    string _body = null;

    string createSOAPCommand()
    {
        // For class MXCommonPrivate and function GetConfigurationValue, the body sits inside
        // <MXCommonPrivate:GetConfigurationValue>…</MXCommonPrivate:GetConfigurationValue>.
        return _soapHeader +
                "<" + _soapClassName + ":" + _functionName + ">"
                + _body +
                "</" + _soapClassName + ":" + _functionName + ">"
                + _soapBodyFooter;
    }

    /// <summary>
    /// Offset and size are written before the member count check, so a false return from that check
    /// still changes them. Parse errors throw out of this method.
    /// </summary>
    public bool getByteArray(string parameter, ref UInt32 offset, ref UInt32 size, ref byte[] array)
    {
        String searchString = "offset=\"[";
        String otherSearchString = "unsignedByte[";

        if (_response == null || _response.Contains("xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:offset=\"") == false ||
            _response.Contains(parameter) == false ||
            _response.Contains(parameter) == false)
        {
            return false;
        }

        // From here _response holds only the text from the first occurrence of the parameter name
        // up to its closing tag.
        _response = _response.Substring(_response.IndexOf(parameter), _response.IndexOf("</" + parameter) - _response.IndexOf(parameter));




        // For sArray xsi:type="SOAP-ENC:Array" SOAP-ENC:offset="[3]" the text between the first
        // "[" and "]" gives offset 3. This relies on no "[" coming earlier in the element.
        offset = Convert.ToUInt32(_response.Substring(_response.IndexOf(searchString) + searchString.Length, _response.IndexOf("]") - _response.IndexOf("[") - 1));

        _response = _response.Remove(0, _response.IndexOf("]") + 1);
        

        // The next bracket pair, as in unsignedByte[5], gives size 5.
        size = Convert.ToUInt32(_response.Substring(_response.IndexOf(otherSearchString) + otherSearchString.Length, _response.IndexOf("]") - _response.IndexOf("[") - 1));

        // This drops the "]" and the two characters after it, so the items must start right after
        // them.
        string memberString = _response.Remove(0, _response.IndexOf("]") + 3);

        // each member takes at least "<item>" + one digit + "</item>" in the response
        if (size > (UInt32)(memberString.Length / 14))
        {
            return false;
        }

        // With size 5 the check above needs at least 70 characters of member text.
        array = new byte[size];

        for (int j = 0; j < array.Length; j++)
        {
            string item = getParameter("item", memberString);
            // 13 is the length of "<item>" plus "</item>", so the items must follow each other
            // with nothing between them.
            memberString = memberString.Remove(0, item.Length + 13);
            // Convert.ToByte throws for values outside 0 to 255.
            array[j] = Convert.ToByte(item);
        }


        return true;

    }
    /// <summary>
    /// Returns the text between the first start tag and the first end tag, or null if either tag is
    /// missing. For "item" in "&lt;item&gt;12&lt;/item&gt;&lt;item&gt;7&lt;/item&gt;" it returns
    /// "12".
    /// </summary>
    public String getParameter(String parameter, String inputString)
    {
        string parameterStart = "<" + parameter + ">";
        string parameterEnd = "</" + parameter + ">";

        if (inputString.Contains(parameterStart) == false || inputString.Contains(parameterEnd) == false)
        {
            return null;
        }

        return inputString.Substring(inputString.IndexOf(parameterStart) + parameterStart.Length, inputString.IndexOf(parameterEnd) - inputString.IndexOf(parameterStart) - parameterStart.Length);


    }
    public String getParameter(String parameter)
    {
        string parameterStart = "<" + parameter + ">";
        string parameterEnd = "</" + parameter + ">";

        // _response is null when the constructor stored no response, and every lookup then returns
        // null.
        if (_response == null || _response.Contains(parameterStart) == false || _response.Contains(parameterEnd) == false)
        {
            return null;
        }

        return _response.Substring(_response.IndexOf(parameterStart) + parameterStart.Length, _response.IndexOf(parameterEnd) - _response.IndexOf(parameterStart) - parameterStart.Length);
               

    }

    public SOAP(String soapClassName, String functionName, String body, String ip)
    {
        int actual = 0;
        this._functionName = functionName;
        this._soapClassName = soapClassName;
        this._body = body;

        // The reply is read into at most 100000 bytes. Anything longer is cut off, and unused
        // bytes stay zero in receivedString.
        receiveBuffer = new byte[100000];

        Socket connection = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // 5000 ms: a Receive that waits longer throws, and the catch below handles it.
        connection.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 5000);
        try
        {

            connection.Connect(ip, 5555);
            // This is set only after Connect.
            connection.ReceiveBufferSize = 1048576;


            sendBuffer = Encoding.ASCII.GetBytes(createSOAPCommand());


            actual = connection.Send(sendBuffer, 0, sendBuffer.Length, SocketFlags.None);

            if (actual != sendBuffer.Length)
            {
                // The catch below turns this into a message box, and _response stays null.
                throw new Exception("Failed to send SOAP function");
            }

            // Receive is repeated until the envelope end arrives, the peer closes or the buffer is full.
            int received = 0;
            int count;
            do
            {
                count = connection.Receive(receiveBuffer, received, receiveBuffer.Length - received, SocketFlags.None);
                received += count;
            } while (count > 0 && received < receiveBuffer.Length &&
                     !Encoding.ASCII.GetString(receiveBuffer, 0, received).Contains("</SOAP-ENV:Envelope>"));





            receivedString = Encoding.ASCII.GetString(receiveBuffer);

            // _response stays null when the ByteArrayResponse element is missing or the request
            // failed, and getParameter(string) and getByteArray then find nothing.
            _response = this.getParameter(_soapClassName + ":ByteArrayResponse", receivedString);



            


            connection.Close();
        }
        catch (Exception exp)
        {
            // Connect, send and receive failures are shown to the user instead of being passed up.
            // Callers then only see null values, which MXCommonPrivate turns into -1.
            MessageBox.Show(exp.ToString());
            connection.Close();
        }

    }
}
