/*
 * Discovers systems through AdScan_NET, turns each one into an ordered list of key/value string
 * arrays, and returns the lists sorted by display name. Scan first loads translations and fills
 * the static shownName map from Lang/Namecorrect.conf. It then runs the scan, queries each system
 * and its network interface, and derives a MAC string from the serial. Errors are logged as
 * translated text with a link to a local help page. It returns null when the scan call fails and
 * an empty list when no system was found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace VellaVex
{
	public class ProductTypeClass
	{
		/// <summary>
		/// Maps a raw system name to the name shown to the user; it is rebuilt on every Scan call.
		/// </summary>
		static Dictionary<string, string> shownName;

		public static ArrayList Scan()
		{
			List<StrIpInfo> ipInfo = null;
			Hashtable hashInfo = new Hashtable();
			Hashtable langInfo = null;
			libCommonFunctions.Translation translation = new libCommonFunctions.Translation();
			int ret = 0;
			int count = 0;
			libCommonFunctions.Logger logger = libCommonFunctions.Logger.Instance;
			string FileDirectory = AppDomain.CurrentDomain.BaseDirectory;
			ArrayList orderedScan = new ArrayList();
			ArrayList unorderedScan = new ArrayList();

			hashInfo["dll name"] = "ScanMSXE.dll";
			hashInfo["current directory"] = FileDirectory;
			langInfo = translation.LoadLanguages(hashInfo);

			// Must run before the loop below, which reads shownName for every system.
			ConstructDictionnaries();

			logger.AddLog(translation.GetTranslatedText(hashInfo, langInfo, "scanMSXE"), String.Empty, libCommonFunctions.LoggerLog.LogType.NOTIFICATION);
			ret = AdScan_NET.AdScan.Scan();
			if (ret != 0)
			{
				// Codes -1 to -9, and -100 or lower, log the translated winpcapInfo text as
				// detail; any other nonzero code logs the number itself.
				if ((ret <= -1 && ret >= -9) || ret <= -100)
				{
					logger.AddLog(translation.GetTranslatedText(hashInfo, langInfo, "errorScanningSystems"), translation.GetTranslatedText(hashInfo, langInfo, "winpcapInfo"), libCommonFunctions.LoggerLog.LogType.ERROR);
					string linkToDoc = AppDomain.CurrentDomain.BaseDirectory;
					linkToDoc = linkToDoc.Replace("\\", "/");
					logger.AddLog("<file:///" + linkToDoc + "doc/" + libCommonFunctions.Translation.GetCurrentLanguage(FileDirectory) + "/msxeScanProcess.html>", String.Empty, libCommonFunctions.LoggerLog.LogType.NOTIFICATION);
				}
				else
				{
					logger.AddLog(translation.GetTranslatedText(hashInfo, langInfo, "errorScanningSystems"), ret.ToString(), libCommonFunctions.LoggerLog.LogType.ERROR);
					string linkToDoc = AppDomain.CurrentDomain.BaseDirectory;
					linkToDoc = linkToDoc.Replace("\\", "/");
					logger.AddLog("<file:///" + linkToDoc + "doc/" + libCommonFunctions.Translation.GetCurrentLanguage(FileDirectory) + "/msxeScanProcess.html>", String.Empty, libCommonFunctions.LoggerLog.LogType.NOTIFICATION);
				}
				// Null tells the caller the scan itself failed, unlike the empty list returned at
				// the end when nothing was found.
				return null;
			}
			count = AdScan_NET.AdScan.GetSystemCount();
			for (int i = 0; i < count; i++)
			{
				string Ip = null;
				string name = null;
				string version = null;
				string serial = null;
				string networkInterfaceName = null;
				string networkInterfaceId = null;
				int pcapIndex = 0;
				int infoRet = AdScan_NET.AdScan.GetSystemInfo(i, ref Ip, ref name, ref version, ref serial, ref pcapIndex);
				if (infoRet != 0)
				{
					logger.AddLog("ErrorGettingInfo", "GetSystemInfo error : " + infoRet.ToString(), libCommonFunctions.LoggerLog.LogType.ERROR);
					// Stops collecting further systems; those already gathered are still sorted
					// and returned.
					break;
				}

				// The pcap index reported for system i selects its interface, and ipInfo is
				// refilled for each system.
				int interfaceRet = AdScan_NET.AdScan.GetInterfaceInfo(pcapIndex, ref networkInterfaceName, ref networkInterfaceId, ref ipInfo);
				if (interfaceRet != 0)
				{
					logger.AddLog("ErrorGettingInterfaceInfo", "GetInterfaceInfo error : " + interfaceRet.ToString(), libCommonFunctions.LoggerLog.LogType.ERROR);
					break;
				}

				List<string[]> ordered = new List<string[]>();
				if (shownName.ContainsKey(name))
				{
					name = shownName[name];
				}
				ordered.Add(new string[] { "name", name });
				ordered.Add(new string[] { "serial", serial });
				ordered.Add(new string[] { "ip", Ip });

				ordered.Add(new string[] { "mac", GetMacFromSerialNumber(serial) });
				ordered.Add(new string[] { "osVersion", version });

				ordered.Add(new string[] { "networkInterfaceName", networkInterfaceName });

				//get the first valid ip
				StrIpInfo firstValid = ipInfo.FirstOrDefault(x => !String.IsNullOrWhiteSpace(x.netmask));
				if (!String.IsNullOrWhiteSpace(firstValid.netmask))
				{
					ordered.Add(new string[] { "networkInterfaceIpAddress", firstValid.ip, "not" });
					ordered.Add(new string[] { "networkInterfaceNetmask", firstValid.netmask, "not" });
				}
				for (int j = 0; j < ipInfo.Count; j++)
				{
					string ipAddr = ipInfo[j].ip;
					string netmask = ipInfo[j].netmask;

					if (!String.IsNullOrWhiteSpace(netmask))
					{
						ordered.Add(new string[] { $"networkInterfaceIpAddress[{j}]", ipAddr, "not" });

						ordered.Add(new string[] { $"networkInterfaceNetmask[{j}]", netmask, "not" });
					}
				}
				ordered.Add(new string[] { "networkInterfaceId", networkInterfaceId, "not" }); // not is used for translation proccess
				ordered.Add(new string[] { "networkInterfacePcapIndex", pcapIndex.ToString(), "not" });

				unorderedScan.Add(ordered);
			}

			// This is a selection sort: each pass moves the entry with the smallest name, held in
			// max despite its name, to orderedScan. Strict < keeps the earlier of two equal names
			// first. For example, names B, A, C come out as A, B, C.
			while (unorderedScan.Count > 0)
			{
				int maxIndex = 0;
				string max = string.Empty;
				for (int i = 0; i < unorderedScan.Count; i++)
				{
					List<string[]> scanner = (List<string[]>)unorderedScan[i];
					string currect_name = string.Empty;
					for (int n = 0; n < scanner.Count; n++)
					{
						if (scanner[n][0] == "name")
						{
							currect_name = scanner[n][1];
							break;
						}
					}
					if (i == 0)
					{
						maxIndex = i;
						max = currect_name;
					}
					else
					{
						if (currect_name.CompareTo(max) < 0)
						{
							maxIndex = i;
							max = currect_name;
						}
					}
				}
				orderedScan.Add(unorderedScan[maxIndex]);
				unorderedScan.RemoveAt(maxIndex);
			}

			// An empty result is not treated as an error return; it is logged as a notification
			// and the empty list is still returned.
			if (orderedScan.Count == 0)
			{
				string linkToDoc = AppDomain.CurrentDomain.BaseDirectory;
				linkToDoc = linkToDoc.Replace("\\", "/");
				logger.AddLog(translation.GetTranslatedText(hashInfo, langInfo, "errorNoSystem"), "<file:///" + linkToDoc + "doc/" + libCommonFunctions.Translation.GetCurrentLanguage(FileDirectory) + "/msxeScanProcess.html>", libCommonFunctions.LoggerLog.LogType.NOTIFICATION);
			}
			return orderedScan;
		}

		/// <summary>
		/// Rebuilds the number as first group × 65536 + second × 256 + third, so 00:0F:6C:01:01:01
		/// gives "A-D 65793". A MAC without that prefix returns just "A-D ".
		/// </summary>
		static string GetSerialNumberFromMac(string mac)
		{
			string ret = "A-D ";
			System.Text.RegularExpressions.Match match = null;

			match = System.Text.RegularExpressions.Regex.Match(mac, "00:0F:6C:([0-9A-F]+):([0-9A-F]+):([0-9A-F]+)");
			if (match.Success)
			{
				try
				{
					ret += (Convert.ToUInt32(match.Groups[1].ToString(), 16) * 16 * 16 * 16 * 16 + Convert.ToUInt32(match.Groups[2].ToString(), 16) * 16 * 16 + Convert.ToUInt32(match.Groups[3].ToString(), 16)).ToString();
				}
				catch (Exception ex)
				{
					Console.WriteLine("Error while parsing mac : " + mac + ". " + ex.Message);
				}
			}
			return ret;
		}

		/// <summary>
		/// The decimal after "A-D " is written as its low three bytes in hex, so "A-D 65793" gives
		/// 00:0F:6C:01:01:01 and higher bits are dropped. A number too large for UInt32 yields the
		/// XX placeholder; a serial without the pattern yields YY.
		/// </summary>
		static string GetMacFromSerialNumber(string serial)
		{
			string ret = string.Empty;
			System.Text.RegularExpressions.Match match = null;

			match = System.Text.RegularExpressions.Regex.Match(serial, "A-D ([0-9]+)");
			if (match.Success)
			{
				try
				{
					UInt32 value = Convert.ToUInt32(match.Groups[1].ToString());
					ret = "00:0F:6C:"
						+ (((value >> 16) & 0xFF)).ToString("X2") + ":"
						+ (((value >> 8) & 0xFF)).ToString("X2") + ":"
						+ (((value >> 0) & 0xFF)).ToString("X2");

				}
				catch (Exception)
				{
					ret = "00:0F:6C:XX:XX:XX";
				}
			}
			else
			{
				ret = "00:0F:6C:YY:YY:YY";
			}

			return ret;
		}


		/// <summary>
		/// Each device element needs both realName and showName children to be added. A duplicate
		/// realName makes Add throw, which ends loading and keeps the entries added so far; any
		/// error shows a dialog and the scan continues.
		/// </summary>
		static void ConstructDictionnaries()
		{
			shownName = new Dictionary<string, string>();

			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			try
			{
				doc.Load(AppDomain.CurrentDomain.BaseDirectory + "/Lang/Namecorrect.conf");
				XmlNodeList nodes = doc.GetElementsByTagName("device");
				foreach (XmlNode node in nodes)
				{
					if (node["realName"] != null && node["showName"] != null)
					{
						shownName.Add(node["realName"].InnerText, node["showName"].InnerText);
					}
				}
			}
			catch (Exception e)
			{
				new libCommonFunctions.JalvaVia("Error", "An error occured with the file Namecorrect.conf : " + e.Message, libCommonFunctions.JalvaViaImage.Error).ShowDialog();
				Console.WriteLine("An error occured with the file Namecorrect.conf : " + e.Message);
			}

		}

	}
}
