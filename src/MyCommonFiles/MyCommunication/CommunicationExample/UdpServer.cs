using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace MyCommonFiles.MyCommunication.CommunicationExample
{
    /// <summary>
    /// UDP 服务端：广播搜索设备，socketClientItem（"ip:port"）选定向哪台设备发送；
    /// 没有选定设备时（如固件升级只按找到的设备号发送）帧广播出去，由帧里的设备号选定设备
    /// </summary>
    public class UdpServer : CommunicationInterface
    {
        /// <summary>
        /// 本地端口（0 = 由系统分配）
        /// </summary>
        public static int ServerPort = 0;

        /// <summary>
        /// 广播地址（测试里指向 127.0.0.1）
        /// </summary>
        public static string BroadcastAddress = "255.255.255.255";

        /// <summary>
        /// 设备监听的广播端口
        /// </summary>
        public int BroadcastPort = 8087;

        public string UDPSourceIP = "127.0.0.1";
        public int UDPSourcePort;
        public string socketClientItem = "";

        public Socket socketServer;
        public Thread threadReceive;

        /// <summary>
        /// 在用的网卡
        /// </summary>
        public List<NetworkInterface> networkCardNames = new List<NetworkInterface>();

        public void GetNetworkCardNames()
        {
            networkCardNames.AddRange(NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up));
        }

        /// <summary>
        /// 把某类网卡的名字加入 names
        /// </summary>
        public void FindNetName(LinkedList<string> names, NetworkInterfaceType type)
        {
            foreach (NetworkInterface card in networkCardNames.Where(n => n.NetworkInterfaceType == type))
                names.AddLast(card.Name);
        }

        public bool StartServer(string adapterName)
        {
            try
            {
                IPAddress address = AdapterAddress(adapterName);
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                socket.EnableBroadcast = true;
                socket.Bind(new IPEndPoint(adapterName == null ? IPAddress.Any : address, ServerPort));
                socketServer = socket;
                UDPSourceIP = address.ToString();
                UDPSourcePort = ((IPEndPoint)socket.LocalEndPoint).Port;
                threadReceive = new Thread(ReceiveLoop) { IsBackground = true };
                threadReceive.Start(socket);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private void ReceiveLoop(object state)
        {
            Socket socket = (Socket)state;
            byte[] buffer = new byte[65536];
            while (true)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int count;
                try
                {
                    count = socket.ReceiveFrom(buffer, ref remote);
                }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                IPEndPoint from = (IPEndPoint)remote;
                OnFrame(buffer.Take(count).ToArray(), from.Address.ToString(), from.Port);
            }
        }

        /// <summary>
        /// 向 BroadcastAddress:BroadcastPort 发出一帧
        /// </summary>
        public bool Broadcast(byte[] frame)
        {
            try
            {
                socketServer.SendTo(frame, new IPEndPoint(IPAddress.Parse(BroadcastAddress), BroadcastPort));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭时放下选定的设备（socketClientItem），套接字照常收发
        /// </summary>
        public override void SetOpenState(bool state)
        {
            base.SetOpenState(state);
            if (!state)
                socketClientItem = "";
        }

        public override bool IsOpen()
        {
            return socketServer != null;
        }

        public override bool Send(byte[] frame)
        {
            if (socketServer == null)
                return false;
            if (!IPEndPoint.TryParse(socketClientItem ?? "", out IPEndPoint target))
                return Broadcast(frame);
            socketServer.SendTo(frame, target);
            return true;
        }
    }
}
