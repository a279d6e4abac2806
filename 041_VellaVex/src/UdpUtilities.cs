/*
 * Wraps a UdpClient bound to a local address and port, and collects incoming datagrams in batches.
 * The constructor records in status whether the bind worked. ReceiveWithTimeout refuses to run
 * unless it did, and Close clears status so that later receives return null.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace VellaVex
{
	public class UdpPacket
	{
		public string ip_address;
		public byte[] packet;
	}
	
	public class ExtendedUdpClient
	{
		protected UdpClient client;
		protected bool status;
		protected string ip_address;
		protected int port;
		#region constructor

		public ExtendedUdpClient(string _ip_address,int _port)
		{
			status = true;
			try
			{
				client = new UdpClient(new IPEndPoint(IPAddress.Parse(_ip_address),_port));
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while creating connection. " + e.Message);
				status = false;
			}
			ip_address = _ip_address;
			port = _port;
		}
		#endregion

		public List<UdpPacket> ReceiveWithTimeout(int timeout)
		{
			List<UdpPacket> ret = new List<UdpPacket>();
			if(status == false)
			{	
				Console.WriteLine("Cannot start receiving. The status is not correct.");
				return null;
			}

			IPEndPoint remoteIpEndPoint = null;
			
			try
			{
				remoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while initializating remote msxe. " + e.Message);
				return null;
			}

			// Wait for timeout in seconds
			Thread.Sleep(timeout*1000);

			try
			{
				if(client.Available > 0)
				{
					while(client.Available > 0)
					{
						UdpPacket paquet = new UdpPacket();

						// Receive overwrites remoteIpEndPoint with the sender, whose address is
						// stored with each packet.
						paquet.packet = client.Receive(ref remoteIpEndPoint);
						paquet.ip_address = remoteIpEndPoint.Address.ToString();

						ret.Add(paquet);
					}
				}
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while getting UDP packet. " + e.Message);
				return null;
			}
			return ret;
		}

		public void Close()
		{
			try
			{
				client.Close();
				status = false;
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while closing UDP connection. " + e.Message);
			}
		}
		
	}
}
