/*
 * Connects a TCP stream socket to a given address and port on a background worker and cuts the
 * incoming bytes into fixed-size packets, raising packetReceived once for each completed packet.
 * StartListening starts the worker, which connects and then loops on Receive. Close requests
 * cancellation and closes the socket, which also makes a waiting Receive throw and end the loop
 * through its catch. Each instance holds one socket for its whole lifetime.
 */
using System;
using System.Net.Sockets;
using System.ComponentModel;

namespace VellaVex
{
    public class DataClient
    {
        public delegate void PacketReceivedEventHandler(object sender, DataClientEventArgs e);
        public event PacketReceivedEventHandler packetReceived;

        private Socket              socket;
        private BackgroundWorker    worker;
        private string              systemIp;
        private int                 systemPort;
        /// <summary>
        /// Bytes per packet; every packet passed to the event is exactly this long.
        /// </summary>
        private int                 size;

        public DataClient(string ipAddress, int port, int packetSize)
        {
            socket                      = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            systemIp                    = ipAddress;
            systemPort                  = port;
            size                        = packetSize;
            worker                      = new BackgroundWorker();
            worker.WorkerSupportsCancellation       = true;
            worker.WorkerReportsProgress            = true;
            worker.DoWork                           += new DoWorkEventHandler(worker_DoWork);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A single receive may hold several packets or only part of one, so chunks are staged
            // here and then copied into data.data.
            byte[]                  buffer  = new byte[32768];

            // One args object and one data array are reused for every packet. A handler that keeps
            // the bytes must copy them before it returns, because the next packet overwrites them
            // in place.
            DataClientEventArgs     data        = new DataClientEventArgs();
            int                     toRead      = size;
            int                     cumul       = 0;
            
            data.data = new byte[size];
            try
            {
                // A failed connect only logs and ends the worker; no event is raised and the
                // socket stays unconnected.
                socket.Connect(systemIp, systemPort);
            }
            catch (Exception exc)
            {
                System.Console.WriteLine("socket connection exception" + exc.Message);
                return;
            }

            try
            {
                while (worker.CancellationPending == false)
                {
                    // Blocks until data arrives, so cancellation is only noticed after the next
                    // receive returns or throws; 0 means the system closed the stream.
                    int read = socket.Receive(buffer);
                    int readIter = 0;
                    if (read == 0)
                        break;

                    while (read > 0)
                    {
                        // Takes at most what the current packet still needs. With size 12 and a
                        // 30-byte receive, the first 12 bytes complete a packet and the next 12
                        // complete another. The last 6 start a third packet, leaving toRead at 6,
                        // and a following 10-byte receive finishes it with 6 and leaves 4 toward
                        // the next.
                        int length = (read > toRead ? toRead : read);

                        Buffer.BlockCopy(buffer, readIter, data.data, cumul, length);
                        read        -= length;
                        readIter    += length;
                        cumul       += length;
                        toRead      -= length;
                        if (toRead == 0)
                        {
                            // Raised synchronously on the worker thread, before any further bytes
                            // are copied.
                            OnPacketReceived(data);
                            toRead = size;
                            cumul = 0;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                System.Console.WriteLine("Error : " + exc.Message);
                // Any receive error ends the loop and closes the client, including the exception
                // thrown when Close has already closed the socket.
                Close();
            }
        }

        protected virtual void OnPacketReceived(DataClientEventArgs e)
        {
            if (packetReceived != null)
            {
                packetReceived(this, e);
            }
        }

        public int StartListening()
        {
            worker.RunWorkerAsync();
            return (0);
        }

        public void Close()
        {
            // Cancellation alone does not wake a Receive that is waiting; closing the socket does.
            worker.CancelAsync();
            try
            {
                socket.Close();
            }
            catch (Exception) { }   //Best effort
        }

        public void PrintAvailable()
        {
            try
            {
                System.Console.WriteLine("Available : " + socket.Available);
            }
            catch (Exception exc)
            {
                System.Console.WriteLine("Exception : " + exc.Message);
            }
        }
    }
}
