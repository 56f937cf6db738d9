using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MyCommonFiles.MyCommunication.CommunicationExample
{
    /// <summary>
    /// TCP 服务端：设备收到搜索广播后按其中的地址连上来；socketClientItem（"ip:port"）选定向哪台设备发送
    /// </summary>
    public class TcpServer : CommunicationInterface
    {
        /// <summary>
        /// 监听端口（0 = 由系统分配）
        /// </summary>
        public static int ServerPort = 0;

        public string TCPSourceIP = "127.0.0.1";
        public int TCPSourcePort;
        public string socketClientItem = "";

        private Socket listener;
        private readonly Dictionary<string, Socket> clients = new Dictionary<string, Socket>();

        public bool StartServer(string adapterName)
        {
            try
            {
                listener?.Close();
                IPAddress address = AdapterAddress(adapterName);
                listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                listener.Bind(new IPEndPoint(adapterName == null ? IPAddress.Any : address, ServerPort));
                listener.Listen(16);
                TCPSourceIP = address.ToString();
                TCPSourcePort = ((IPEndPoint)listener.LocalEndPoint).Port;
                new Thread(AcceptLoop) { IsBackground = true }.Start(listener);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private void AcceptLoop(object state)
        {
            Socket server = (Socket)state;
            while (true)
            {
                Socket client;
                try
                {
                    client = server.Accept();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (System.ObjectDisposedException)
                {
                    return;
                }
                lock (clients)
                    clients[client.RemoteEndPoint.ToString()] = client;
                new Thread(ReadLoop) { IsBackground = true }.Start(client);
            }
        }

        private void ReadLoop(object state)
        {
            Socket client = (Socket)state;
            IPEndPoint remote = (IPEndPoint)client.RemoteEndPoint;
            List<byte> stream = new List<byte>();
            byte[] buffer = new byte[8192];
            while (true)
            {
                int count;
                try
                {
                    count = client.Receive(buffer);
                }
                catch (SocketException)
                {
                    count = 0;
                }
                if (count <= 0)
                {
                    lock (clients)
                        clients.Remove(remote.ToString());
                    client.Close();
                    return;
                }
                OnStreamData(stream, buffer, count, remote.Address.ToString(), remote.Port);
            }
        }

        public override bool IsOpen()
        {
            return listener != null;
        }

        public override bool Send(byte[] frame)
        {
            Socket client;
            lock (clients)
                clients.TryGetValue(socketClientItem ?? "", out client);
            if (client == null)
                return false;
            client.Send(frame);
            return true;
        }
    }
}
