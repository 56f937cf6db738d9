using MyCommonFiles.MyCommunication.MyMessageQueue;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MyCommonFiles.MyCommunication.CommunicationExample
{
    /// <summary>
    /// 通讯方式的基类：开关状态、发送，收到的帧放入接收队列
    /// </summary>
    public abstract class CommunicationInterface
    {
        protected volatile bool openState;

        /// <summary>
        /// 打开/关闭此通讯方式（关闭时不发送，收到的数据丢弃）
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
            if (openState)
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
