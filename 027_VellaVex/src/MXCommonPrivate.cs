/*
 * Asks the device at _ip for the configuration value of a key. The key is sent as a
 * zero-terminated list of byte items in one SOAP exchange, and the return code, errno and byte
 * array are read from the reply.
 */
using System;
using System.Text;

public class MXCommonPrivate
{
    public string _ip;
    public struct DefaultResponse
    {
        public Int32 iReturnValue;
        public Int32 syserrno;
    }


    public DefaultResponse GetConfigurationValue(string key, ref  UInt32 offset, ref UInt32 size, ref byte[] byteArray)
    {
        string parameters = "<key>";
        Byte[] keyBytes = Encoding.ASCII.GetBytes(key);

        for (int i = 0; i < key.Length; i++)
        {
            // The key "ab" gives <key><item>97</item><item>98</item><item>0</item></key>.
            parameters += "<item>" + keyBytes[i] + "</item>";
        }

        parameters += "<item>0</item></key>";

        parameters += Environment.NewLine;

        // The class and method names form the request element, here
        // MXCommonPrivate:GetConfigurationValue.
        SOAP soap = new SOAP(this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, parameters, _ip);

        // A reply that never came, or came without the response element, gives -1 for both.
        DefaultResponse response;
        response.iReturnValue = Convert.ToInt32(soap.getParameter("iReturnValue") ?? "-1");
        response.syserrno = Convert.ToInt32(soap.getParameter("syserrno") ?? "-1");
        // This must come after the getParameter calls, because getByteArray cuts the stored
        // response down to the array element.
        soap.getByteArray("sArray", ref offset, ref size, ref byteArray);

        return response;
    }
    public MXCommonPrivate(String ip)
    {
        this._ip = ip;
    }
}
