/*
 * Finds a host's MAC address by running the system arp -a command and searching its output for the
 * given IP. If that finds nothing, it pings the host so the operating system records it in its ARP
 * cache, then searches once more. A separate formatter turns raw address bytes into
 * colon-separated hex.
 */
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace VellaVex
{
	public class MacAddress
	{
		public static string GetMacFromNetworkComputer(string ip_address)
		{
			string ret = null;
			// First try to get mac information from arp table
			ret = GetMacFromArpTable(ip_address);

			if(ret == null)
			{
				Console.WriteLine("Sending ping to refresh arp table...");

				// Try to send a ping. It may answer
				SendPing(ip_address);
				ret = GetMacFromArpTable(ip_address);
			}

			return ret;
		}

		private static void SendPing(string ip_address)
		{
			Ping ping = new Ping();
			PingReply ping_reply = null;
			try 
			{
				// The 500 ms reply is only logged; the ping matters for its side effect on the ARP
				// cache.
				ping_reply = ping.Send(ip_address, 500);
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while pinging target : " + ip_address + ". " + e.Message);
				return;
			}
			// IPStatus is enum Success OK
			if(ping_reply.Status == IPStatus.Success)
			{
				Console.WriteLine("System : " + ip_address + " succesfully answer to ping.");
			}
		}

		private static string GetMacFromArpTable(string ip_address)
		{
			Process proc = null;
			string output = string.Empty;
			Match m = null;

			proc = new Process();
			proc.StartInfo.FileName = "arp";
			proc.StartInfo.Arguments = "-a";
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			proc.StartInfo.RedirectStandardOutput = true;

			try
			{
				proc.Start();
				// Output is read to the end before WaitForExit, so the child cannot stall on a
				// full output pipe while this process waits for it.
				output = proc.StandardOutput.ReadToEnd();
				proc.WaitForExit();
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while executing arp. " + e.Message);
				proc.Close();
				return null;
			}

			proc.Close();

			m = Regex.Match(output,@"(?<![0-9.])" + Regex.Escape(ip_address) + @"\s+([0-9A-Fa-f-]+)");
			if(m.Success)
			{
				// Replace - by : and upper the string
				return m.Groups[1].ToString().Replace('-',':').ToUpper();
			}
			else
			{
				Console.WriteLine("No corresponding mac address for ip " + ip_address + " in : " + output);
			}

			return null;
		}

		public static string GetStringMacFromByte(byte[] array)
		{
			string ret = string.Empty;
			int i = 0;

			if(array == null)
			{
				return string.Empty;
			}

            for (i = 0; i < array.Length;i++)
            {
				if(i != 0)
				{
					ret = ret + ":";
				}
				// Lowercase hex without zero padding, so the bytes {0x0A, 0xFF} give "a:ff".
				ret = ret + array[i].ToString("x");
            }

			return ret;
		}
	}
}
