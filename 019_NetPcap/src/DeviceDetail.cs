/*
 * Holds one capture device's name, description, MAC, IPv4 address and netmask as strings.
 */
namespace NetPcap
{
    public class DeviceDetail
    {
        public string Name;
        public string Description;
        public string IpAddress;
        public string MacAddress;
        public string Netmask;
    }
}
