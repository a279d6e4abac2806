/*
 * Computes IPv4 network ranges from an address and a mask by splitting both with
 * IpAddressHelper.DecomposeIp and combining them octet by octet. GetAddressRange produces the
 * lowest and highest address of the network. IsAddressInNetmask reports whether an address shares
 * the interface's network, and falls back to a ping when the masked octets differ.
 */
using System;
using System.Net.NetworkInformation;

namespace VellaVex
{
	public class Netmask
	{
		/// <summary>
		/// Returns 0 on success and -1 on failure. The results are appended to range_bottom and
		/// range_top, so callers should pass empty strings; both are written only after every octet
		/// converts.
		/// </summary>
		public static int GetAddressRange(string ip,string netmask,ref string range_bottom, ref string range_top)
		{
			string[] ip_bytes = IpAddressHelper.DecomposeIp(ip);
			string[] netmask_bytes = IpAddressHelper.DecomposeIp(netmask);
			uint[] range_bottom_bytes = new uint[4];
			uint[] range_top_bytes = new uint[4];
			int i = 0;

			if(ip_bytes == null)
			{
				Console.WriteLine("IP : " + ip + " is not valid");
				return -1;
			}

			if(netmask_bytes == null)
			{
				Console.WriteLine("Netmask : " + netmask + " is not valid");
				return -1;
			}

			try
			{
				for(i = 0; i < 4; i++)
				{
					range_bottom_bytes[i] = Convert.ToUInt32(ip_bytes[i]) & Convert.ToUInt32(netmask_bytes[i]);
					range_top_bytes[i] = range_bottom_bytes[i] + (255-Convert.ToUInt32(netmask_bytes[i]));
				}
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while converting. " + e.Message);
				return -1;
			}

			for(i = 0; i < 4; i++)
			{
				if(i != 0)
				{
					range_bottom = range_bottom + ".";
					range_top = range_top + ".";
				}

				range_bottom = range_bottom + range_bottom_bytes[i].ToString();
				range_top = range_top + range_top_bytes[i].ToString();
			}

			return 0;
		}

		public static bool IsAddressInNetmask(string interfaceIp,string netmask,string ip)
		{
			string[] interface_bytes = IpAddressHelper.DecomposeIp(interfaceIp);
			string[] ip_bytes = IpAddressHelper.DecomposeIp(ip);
			string[] mask_bytes = IpAddressHelper.DecomposeIp(netmask);
			if((interface_bytes == null) || (ip_bytes == null) || (mask_bytes == null))
			{
				Console.WriteLine("An argument is invalid.");
				return false;
			}

			bool ret = true;
			try
			{
				int i = 0;		
				for(i = 0; i < 4; i++)
				{
					uint host = Convert.ToUInt32(interface_bytes[i]) & Convert.ToUInt32(mask_bytes[i]);
					uint ip_host = Convert.ToUInt32(ip_bytes[i]) & Convert.ToUInt32(mask_bytes[i]);
					if(host != ip_host)
					{
						ret = false;
						break;
					}
				}
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while converting. " + e.Message);
				return false;
			}
			if(ret == true)
			{
				// Ip is in the same range
				return true;
			}

			try
			{
			using (Ping ping = new Ping())
				{
					PingReply pingReply = null;
					pingReply = ping.Send(ip,750);
					// IPStatus is enum Success OK
					if (pingReply.Status == IPStatus.Success)
					{
						return true;
					}
				}
			}
			catch
			{
				// nothing to do
			}

			return false;
		}
	}
}
