/*
 * Builds a list of devices that are reachable and identify themselves as configured, from entries
 * read through MSXEXmlConfigurationFile. Scan loads translated log messages and a name-correction
 * table, then for each entry pings its IP, asks a SOAP service on port 5555 for its module type,
 * maps that type through the table and keeps the entry only if the result equals the configured
 * name. A device that fails any step is logged as a warning and skipped. The shared static table
 * must be filled before the loop reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Xml;
using libCommonFunctions;
using VellaVex.MXCommon;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace VellaVex
{
    public class ProductTypeClass
    {
        //shownName Dictionnary<realName, printedName>
        private static Dictionary<string, string> shownName;
        /// <summary>
        /// Returns an ArrayList whose elements are List&lt;string[]&gt;, one per accepted device,
        /// and an empty list if none pass.
        /// </summary>
        public static ArrayList Scan()
        {
            ArrayList pktobjListGlobal = new ArrayList();
            string currentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            libCommonFunctions.Logger logger = Logger.Instance;

            Hashtable Params = new Hashtable();
            Hashtable messageTranslator = null;
            Translation translationScan = new Translation();
            Params["dll name"] = "ScanMSXEFromXml.dll";
            Params["current directory"] = currentDirectory;
            //this function SHOULDN'T have to fail
            messageTranslator = translationScan.LoadLanguages(Params);

            // This must run before the loop, or shownName is null and ContainsKey throws, which
            // the outer catch would swallow and end the scan.
            ConstructDictionnaries();

            logger.AddLog(translationScan.GetTranslatedText(Params, messageTranslator, "ScanMSXEFromXml"), "");
            try
            {
                MSXEXmlConfigurationFile msxeXmlConfigurationFile = new MSXEXmlConfigurationFile();
                for(int i=0; i < msxeXmlConfigurationFile.MsxeCount; i++)
                {
                    List<string[]> pktobjListCurrent = new List<string[]>();
                    MSXEXmlInfo msxe = msxeXmlConfigurationFile.GetInfoByIndex(i);
                    // A null entry ends the whole scan rather than skipping to the next index.
                    if (msxe == null)
                        break;
                    //we try to ping the device
                    Ping ping = new Ping();
                    // Waits at most 500 ms per device. An exception thrown here is not caught per
                    // device, so it reaches the outer catch and stops the scan with the devices
                    // found so far.
                    PingReply pingReply = ping.Send(msxe.Ip, 500);
                    if (pingReply.Status != IPStatus.Success)
                    {
                        logger.AddLog(translationScan.GetTranslatedText(Params, messageTranslator, "pingFailed", msxe.Name, msxe.Ip), "", LoggerLog.LogType.WARNING);
                        continue;
                    }

                    MXCommon.MXCommon soap = new MXCommon.MXCommon();
                    try
                    {
                        byte[] b = null;
                        string ret = "";
                        soap.Url = "http://" + msxe.Ip + ":5555";
                        soap.Timeout = 2000;
                        try
                        {
                            DefaultResponse response = soap.GetModuleType(out b);
                            if (response.iReturnValue != 0)
                            {
                                logger.AddLog(translationScan.GetTranslatedText(Params, messageTranslator, "soapServerConnectionError", msxe.Name, msxe.Ip), "", LoggerLog.LogType.WARNING);
                                // The continue leaves through the finally block, so the proxy is
                                // still disposed.
                                continue;
                            }
                            ret = new ASCIIEncoding().GetString(b);
                            // Only the first space-separated word counts: a reply such as "X100
                            // rev2" becomes "X100" before the lookup.
                            ret = GetRealSystemType(ret);
                            if (shownName.ContainsKey(ret))
                            {
                                ret = shownName[ret];
                            }
                            // The comparison is case-sensitive, so a type that differs only in
                            // letter case is still rejected.
                            if (ret != msxe.Name)
                            {
                                logger.AddLog(translationScan.GetTranslatedText(Params, messageTranslator, "wrongName", msxe.Name, msxe.Ip, ret), "", LoggerLog.LogType.WARNING);
                                continue;
                            }
                        }
                        catch (Exception)
                        {
                            logger.AddLog(translationScan.GetTranslatedText(Params, messageTranslator, "soapServerConnectionError", msxe.Name, msxe.Ip), "", LoggerLog.LogType.WARNING);
                            continue;
                        }
                    }
                    finally
                    {
                        if (soap != null)
                            soap.Dispose();
                    }
                    pktobjListCurrent.Add(new string[] { "name", msxe.Name });
                    pktobjListCurrent.Add(new String[] { "serial", "A-D" + msxe.SerialNumber });
                    pktobjListCurrent.Add(new String[] { "ip", msxe.Ip });
                    pktobjListCurrent.Add(new String[] { "alias", msxe.Alias });
                    // Unlike the other pairs, this entry carries three strings.
                    pktobjListCurrent.Add(new String[] { "manual", "y", "not" });

                    pktobjListGlobal.Add(pktobjListCurrent);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return pktobjListGlobal;
        }
        /// <summary>
        /// Returns the text before the first space, the whole string if there is no space, and an
        /// empty string if the input starts with a space.
        /// </summary>
        private static string GetRealSystemType(string moduleType)
        {
            string retour = string.Empty;
            string[] splittedString;

            retour = moduleType;

            splittedString = retour.Split(' ');
            if (splittedString == null || splittedString.Length == 0)
                return string.Empty;
            retour = splittedString[0];
            return retour;
        }
        /// <summary>
        /// Rebuilds shownName from Lang/Namecorrect.conf on each call. A device element lacking
        /// either child element is skipped. A repeated realName makes Add throw, which ends loading
        /// but keeps the entries already added.
        /// </summary>
        private static void ConstructDictionnaries()
        {
            shownName = new Dictionary<string, string>();
            try
            {

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "/Lang/Namecorrect.conf");
                XmlNodeList list = xmlDoc.GetElementsByTagName("device");
                foreach (XmlNode node in list)
                {
                    if (node["realName"] == null || node["showName"] == null)
                        continue;
                    shownName.Add(node["realName"].InnerText, node["showName"].InnerText);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown and printed but not rethrown, so Scan carries on with a partial
                // or empty table and reported types pass through unmapped.
                new JalvaVia("Error", "An error occured with the file Namecorrect.conf : " + ex.Message, JalvaViaImage.Error).ShowDialog();
                Console.WriteLine("An error occured with the file Namecorrect.conf : " + ex.Message);
            }
        }
    }
}
