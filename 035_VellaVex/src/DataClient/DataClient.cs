using System;
using System.ComponentModel;
using System.Net.Sockets;

namespace VellaVex.DataClient
{
    /// <summary>
    /// Receives the data stream of an MSX-E system over TCP and cuts it into packets of a fixed size,
    /// raised on a background thread; tells when the connection is made (1) and lost (0).
    /// </summary>
    public class DataClient
    {
        public delegate void ConnectionStateChangedEventHandler(object sender, int state);
        public delegate void PacketReceivedEventHandler(object sender, DataClientEventArgs e);
        public event ConnectionStateChangedEventHandler ConnectionStateChanged;
        public event PacketReceivedEventHandler packetReceived;

        private Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        private BackgroundWorker worker = new BackgroundWorker { WorkerSupportsCancellation = true };
        private string systemIp;
        private int systemPort;
        private int size;

        public DataClient(string ipAddress, int port, int packetSize)
        {
            systemIp = ipAddress;
            systemPort = port;
            size = packetSize;
            worker.DoWork += worker_DoWork;
        }

        /// <summary>Connects, then receives on the worker; returns -1 when the system cannot be reached.</summary>
        public int StartListening()
        {
            try
            {
                socket.Connect(systemIp, systemPort);
            }
            catch (SocketException)
            {
                return -1;
            }
            ConnectionStateChanged?.Invoke(this, 1);
            worker.RunWorkerAsync();
            return 0;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] buffer = new byte[32768];
            DataClientEventArgs packet = new DataClientEventArgs(size);
            int filled = 0, read;
            try
            {
                while ((read = socket.Receive(buffer)) > 0)
                {
                    // A read may hold several packets, or the rest of one and the start of the next.
                    for (int offset = 0; offset < read; )
                    {
                        int length = Math.Min(read - offset, size - filled);
                        Buffer.BlockCopy(buffer, offset, packet.data, filled, length);
                        offset += length;
                        filled += length;
                        if (filled == size)
                        {
                            packetReceived?.Invoke(this, packet);
                            packet = new DataClientEventArgs(size);
                            filled = 0;
                        }
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            // A connection closed by Close is no loss.
            if (!worker.CancellationPending)
                ConnectionStateChanged?.Invoke(this, 0);
        }

        public void Close()
        {
            worker.CancelAsync();
            socket.Close();
        }
    }
}
