/*
 * Collects one record for each IPv4 unicast address on every network interface of the machine.
 * Each record pairs the address and mask with the interface's description and id, plus its MAC
 * string from MacAddress.GetStringMacFromByte.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace VellaVex
{
	public class NetworkInterfaceInformation
	{
		/// <summary>
		/// Holds the interface Description, not its short name.
		/// </summary>
		public string name;
		public string ip_address;
		public string netmask;
		public string id;
		public string mac;
	}

	public class NetworkInformation
	{
		public static List<NetworkInterfaceInformation> GetComputerNetworkInformations()
		{
			List<NetworkInterfaceInformation> ret = new List<NetworkInterfaceInformation>();
			NetworkInterface[] network_interfaces = null;

			network_interfaces = NetworkInterface.GetAllNetworkInterfaces();
			foreach(NetworkInterface interface_tested in network_interfaces)
			{
				UnicastIPAddressInformationCollection unicast_ip_collection = interface_tested.GetIPProperties().UnicastAddresses;
				foreach(var unicast_ip_information in unicast_ip_collection)
				{
					// Skips IPv6 entries and addresses without an IPv4 mask, so netmask is never
					// null in the result.
					if(unicast_ip_information.IPv4Mask == null || unicast_ip_information.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
					{
						// not valid
						continue;
					}
					// An interface with several IPv4 addresses yields several records that share
					// the same name, id and mac.
					NetworkInterfaceInformation information = new NetworkInterfaceInformation();
					information.name = interface_tested.Description; 
					information.ip_address = unicast_ip_information.Address.ToString();
					information.netmask = unicast_ip_information.IPv4Mask.ToString();
					information.id = interface_tested.Id;
					PhysicalAddress physical_mac = interface_tested.GetPhysicalAddress();
					information.mac = VellaVex.MacAddress.GetStringMacFromByte(physical_mac.GetAddressBytes());

					ret.Add(information);
				}
			}
			
			return ret;
		}
	}
}
