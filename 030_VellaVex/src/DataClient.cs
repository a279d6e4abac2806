/*
 * Connects a TCP socket to the given host and port, then polls it on a timer, reading fixed-size
 * packets and raising packetReceived once per complete packet. StartListening must run first,
 * because it connects the socket and starts the timer. Close stops both. Every packet is read into
 * the same DataClientEventArgs and byte array, so a handler that keeps data must copy it before
 * the next read overwrites it.
 */
using System;
using System.Net.Sockets;
using System.Timers;

namespace VellaVex
{
    public class DataClientEventArgs : EventArgs
    {
        public byte[] data;
    }

    /// <summary>
    /// 输入参数为IP地址、端口号
    /// </summary>
    class DataClient        
    {
        private Socket socket;
        private string system_Ip;
        private int system_Port;
        private int size;
        private Timer timer;
        /// <summary>
        /// 0 when idle and 1 while a timer callback is reading. System.Timers.Timer can raise
        /// Elapsed on several thread-pool threads at once.
        /// </summary>
        private int busy;
        private DataClientEventArgs eventArgs;

        public DataClient(string ip_Address, int port,int packetSize)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            system_Ip = ip_Address;
            system_Port = port;
            size = packetSize;

            timer = new Timer();
            timer.Interval = 1;  //系统数据发送速率为1秒钟发送1024个数据包, 所以1秒之内至少对应轮询接收1024个数据包, (也有可能为0-500Hz的数据)           
            timer.Elapsed += Timer_Elapsed;

            eventArgs = new DataClientEventArgs();
            eventArgs.data = new byte[size];
        }

        public event PacketReceivedEventHandler packetReceived;

        public delegate void PacketReceivedEventHandler(object sender, DataClientEventArgs e);

      
        protected virtual void OnPacketReceived(DataClientEventArgs e)
        {
            if (packetReceived != null)
            {
                packetReceived(this, e);
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only one callback reads at a time. If another is already reading, this tick returns
            // without touching the socket.
            if (System.Threading.Interlocked.CompareExchange(ref busy, 1, 0) != 0)
            {
                return;
            }
            try
            {
                // With size 1024 and 2500 bytes available, the loop reads two packets and leaves
                // 452 bytes for a later tick.
                int available = socket.Available;
                while (available >= size)
                {
                    // Receive may return fewer than size bytes, so keep reading until a full
                    // packet is in the buffer before raising the event.
                    int readBytes = 0;
                    while (readBytes < size)
                    {
                        readBytes += socket.Receive(eventArgs.data, readBytes, size - readBytes, SocketFlags.None);
                    }
                    // Each pass reads one whole packet.
                    available = available - size;
                    OnPacketReceived(eventArgs);
                }
                
            }
            catch (Exception ex)
            {
                Console.WriteLine("receive error" + ex.Message);
            }
            finally
            {
                // This is reset in finally so that an exception cannot leave the flag at 1 and
                // block every later tick.
                System.Threading.Interlocked.Exchange(ref busy, 0);
            }
        }

        public int StartListening()
        {
            try
            {
                socket.Connect(system_Ip, system_Port);
            }
            catch(Exception e)
            {
                Console.WriteLine("socket connection exception" + e.Message);
                // On a failed connect this returns -1 and the timer never starts. A return of 0
                // means the socket is connected and polling has begun.
                return -1;
            }

            timer.Start();

            return 0;
        }

        public void Close()
        {
            timer.Stop();
            try
            {
                socket.Close();
            }
            catch(Exception)
            {
            }
        }
    }
}
