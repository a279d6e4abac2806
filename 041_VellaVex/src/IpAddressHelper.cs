/*
 * Validates and splits dotted IPv4 strings. DecomposeIp only splits on dots and counts the parts.
 * IsIpCorrect and IsNetmaskCorrect match four digit groups with a regular expression, range-check
 * each group to 0–255, and then reject reserved all-zero or all-ones patterns. Failures come back
 * as null or false rather than as exceptions, and some are also logged to the console.
 */
using System;
using System.Text.RegularExpressions;

namespace VellaVex
{
	/** @brief IP address helper class
	 */
	public class IpAddressHelper
	{
		/** @brief Decompose an IP into its parts
		 * @param ip : ip address (like 192.168.3.2)
		 * @return string array (size 4)
		 */
		public static string[] DecomposeIp(string ip)
		{
			// Only the number of parts is checked, so "1..2.3" yields four parts, one of them
			// empty, and is returned; callers that convert the parts must cope with non-numeric
			// text.
			string[] decomposed_ip = ip.Split(new Char [] {'.'});
			if(decomposed_ip.Length != 4)
			{
				Console.WriteLine("The ip " + ip + " is invalid.");
				return null;
			}

			return decomposed_ip;
		}
		
		public static bool IsIpCorrect(string ip)
		{
			Match m = null;
			
			if(ip == null)
			{
				return false;
			}
			
			m = Regex.Match(ip,@"^([0-9]+)\.([0-9]+)\.([0-9]+)\.([0-9]+)$");
			if(!m.Success)
			{
				return false;
			}

			// Groups 1 to 4 are the octets. The regex admits only digits, so no value is negative,
			// but a long run such as "99999999999" overflows Int32 and lands in the catch.
			for(int i = 1; i < 5; i++)
			{
				try
				{
					int value = Convert.ToInt32(m.Groups[i].ToString());
					if(value < 0 || value > 255)
					{
						// Ip part is not correct
						return false;
					}
				}
				catch(Exception ex)
				{
					Console.WriteLine("Error while parsing : " + m.Groups[i].ToString() + " Error : " + ex.Message);
					return false;
				}	
			}
			
			// Check address is not 0.0.0.0
			try
			{
				int p1 = Convert.ToInt32(m.Groups[1].ToString());
				int p2 = Convert.ToInt32(m.Groups[2].ToString());
				int p3 = Convert.ToInt32(m.Groups[3].ToString());
				int p4 = Convert.ToInt32(m.Groups[4].ToString());
				
				if(p1 == 0 && p2 == 0 && p3 == 0 && p4 == 0)
				{
					return false;
				}
				
				if(p1 == 255 && p2 == 255 && p3 == 255 && p4 == 255)
				{
					return false;
				}
			}
			catch(Exception)
			{
				return false;
			}
			
			return true;
		}
		
		public static bool IsNetmaskCorrect(string ip)
		{
			Match m = null;
			
			if(ip == null)
			{
				return false;
			}
			
			m = Regex.Match(ip,@"^([0-9]+)\.([0-9]+)\.([0-9]+)\.([0-9]+)$");
			if(!m.Success)
			{
				return false;
			}

			for(int i = 1; i < 5; i++)
			{
				try
				{
					int value = Convert.ToInt32(m.Groups[i].ToString());
					if(value < 0 || value > 255)
					{
						// Ip part is not correct
						return false;
					}
				}
				catch(Exception ex)
				{
					Console.WriteLine("Error while parsing : " + m.Groups[i].ToString() + " Error : " + ex.Message);
					return false;
				}	
			}
			
			// Check address is not 0.0.0.0
			try
			{
				int p1 = Convert.ToInt32(m.Groups[1].ToString());
				int p2 = Convert.ToInt32(m.Groups[2].ToString());
				int p3 = Convert.ToInt32(m.Groups[3].ToString());
				int p4 = Convert.ToInt32(m.Groups[4].ToString());
				
				if(p1 == 0 && p2 == 0 && p3 == 0 && p4 == 0)
				{
					return false;
				}
			}
			catch(Exception)
			{
				return false;
			}
			
			return true;
		}
	}
}
