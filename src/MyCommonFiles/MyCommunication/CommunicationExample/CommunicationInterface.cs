using MyCommonFiles.MyCommunication.MyMessageQueue;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MyCommonFiles.MyCommunication.CommunicationExample
{
    /// <summary>
    /// 通讯方式的基类：开关状态、发送，收到的帧放入接收队列。
    /// 串口、USB：SetOpenState 打开/关闭端口，IsOpen = 端口已打开。
    /// TCP/UDP：套接字由 StartServer 打开，之后一直收发，IsOpen = 服务已启动；SetOpenState 只记下状态
    /// （UDP 关闭时放下选定的设备，见 UdpServer）。固件升级在 SetOpenState(false) 之后才等搜索回码、再发升级帧
    /// </summary>
    public abstract class CommunicationInterface
    {
        protected volatile bool openState;

        /// <summary>
        /// 打开/关闭此通讯方式
        /// </summary>
        public virtual void SetOpenState(bool state)
        {
            openState = state;
        }

        public virtual bool IsOpen()
        {
            return openState;
        }

        /// <summary>
        /// 发出一帧
        /// </summary>
        public abstract bool Send(byte[] frame);

        /// <summary>
        /// 字节流收到数据：按帧切开后放入接收队列
        /// </summary>
        protected void OnStreamData(List<byte> stream, byte[] data, int count, string ip, int port)
        {
            stream.AddRange(data.Take(count));
            foreach (byte[] frame in FrameFormat.TakeFrames(stream))
                OnFrame(frame, ip, port);
        }

        protected void OnFrame(byte[] frame, string ip, int port)
        {
            ReceiveQueue.Receive(frame, ip, port);
        }

        /// <summary>
        /// 网卡的 IPv4 地址；没有给网卡名或找不到时取第一块在用网卡，都没有时取本机回环地址
        /// </summary>
        internal static IPAddress AdapterAddress(string adapterName)
        {
            IEnumerable<NetworkInterface> cards = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up);
            NetworkInterface card = cards.FirstOrDefault(n => n.Name == adapterName)
                ?? cards.FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            IPAddress address = card?.GetIPProperties().UnicastAddresses
                .Select(a => a.Address).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address ?? IPAddress.Loopback;
        }
    }
}
