/*
 * Holds identifying details of one discovered device as public string fields, all starting empty
 * rather than null.
 */
using System;

namespace VellaVex
{
	public class MsxeDevice
	{
		public string IpAddress;
		public string Type;
		public string MacAddress;
		public string Serial;
		public string FirmwareVersion;

		public MsxeDevice()
		{
			IpAddress = String.Empty;
			Type = String.Empty;
			MacAddress = String.Empty;
			Serial = String.Empty;
			FirmwareVersion = String.Empty;
		}
	}
}
