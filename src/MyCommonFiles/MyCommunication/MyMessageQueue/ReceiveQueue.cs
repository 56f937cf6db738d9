/*
 * Hands received frames from the communication code to the frame-handling chain on a background
 * thread. Receive only enqueues; ReceiveLoop parses each frame and passes it to
 * FrameTypeSetGenerator.Head. thread_Receive is created but not started here, so nothing is
 * handled until its Start is called. The sender's address is published just before dispatch so
 * handlers can read it.
 */
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Threading;

namespace MyCommonFiles.MyCommunication.MyMessageQueue
{
    /// <summary>
    /// 接收队列：各通讯方式把收到的帧连同对方地址放入 receive_Queue；
    /// 接收线程解析帧头为 User_State，交给帧处理链
    /// </summary>
    public static class ReceiveQueue
    {
        public class ReceivedFrame
        {
            public byte[] frame;
            public string ip;
            public int port;
        }

        public static SyncQueue<ReceivedFrame> receive_Queue = new SyncQueue<ReceivedFrame>();

        /// <summary>
        /// 正在处理的帧来自的地址（网络方式）
        /// </summary>
        public static string clientIp = "";
        public static int clientPort;

        public static Thread thread_Receive = new Thread(ReceiveLoop) { IsBackground = true };

        /// <summary>
        /// 通讯方式收到一帧
        /// </summary>
        public static void Receive(byte[] frame, string ip, int port)
        {
            receive_Queue.Enqueue(new ReceivedFrame { frame = frame, ip = ip, port = port });
        }

        private static void ReceiveLoop()
        {
            while (true)
            {
                // The 100 ms timeout only makes the loop poll again, and a null item is skipped.
                if (!receive_Queue.TryTake(out ReceivedFrame item, 100) || item == null)
                    continue;
                User_State userState = MyMessageQueue.FrameFormat.Parse(item.frame);
                // Frames that fail the header, length or checksum check are dropped before
                // reaching any handler.
                if (userState == null)
                    continue;
                // Only this thread writes these, and it overwrites them for each frame, so they
                // describe the sender only while that frame is being handled.
                clientIp = item.ip;
                clientPort = item.port;
                try
                {
                    FrameTypeSetGenerator.Head?.HandleReceive(item.frame, userState);
                }
                catch (Exception)
                {
                    //处理类出错时丢弃此帧，接收线程继续
                }
            }
        }
    }
}
