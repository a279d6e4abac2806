/// <summary>
/// One IPv4 address of a network interface and its netmask.
/// </summary>
public struct StrIpInfo
{
    public string ip;
    public string netmask;
}
