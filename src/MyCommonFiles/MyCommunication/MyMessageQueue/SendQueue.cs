/*
 * Turns a payload plus a User_State into a frame and passes it through the handler chain, which is
 * what puts it into send_Queue. SendLoop drains that queue on a background thread and writes each
 * frame to whichever communicationInterface is current at that moment. thread_send is only
 * constructed here and must be started before anything queued goes out. GetDataFrame returns bytes
 * without touching the chain or the queue.
 */
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Threading;

namespace MyCommonFiles.MyCommunication.MyMessageQueue
{
    /// <summary>
    /// 发送队列：SendFrame 组帧后交给帧处理链，由对应的 FrameAction 放入 send_Queue；
    /// 发送线程把队列里的帧依次交给当前的通讯方式（CommunicationExamples.communicationInterface）
    /// </summary>
    public static class SendQueue
    {
        public static SyncQueue<byte[]> send_Queue = new SyncQueue<byte[]>();

        public static Thread thread_send = new Thread(SendLoop) { IsBackground = true };

        /// <summary>
        /// 组帧并发送。data 为 null、byte[]、数值或 Pack=1 的结构体
        /// </summary>
        public static void SendFrame(object data, User_State st)
        {
            byte[] frame = GetDataFrame(ToBytes(data), st);
            FrameTypeSetGenerator.Head?.HandleSend(frame, st);
        }

        /// <summary>
        /// 只组帧，不入队（广播搜索时直接发出）
        /// </summary>
        public static byte[] GetDataFrame(byte[] data, User_State st)
        {
            return FrameFormat.Build(data, st, st.Linkage);
        }

        /// <summary>
        /// Numbers go through BitConverter in the host's byte order, so ushort 0x1234 gives 34 12
        /// on a little-endian machine. A bool becomes a single 0 or 1 byte, and any type not listed
        /// falls through to StructToBytes.
        /// </summary>
        private static byte[] ToBytes(object data)
        {
            switch (data)
            {
                case null: return null;
                case byte b: return new byte[] { b };
                case bool f: return new byte[] { (byte)(f ? 1 : 0) };
                case ushort u: return BitConverter.GetBytes(u);
                case short s: return BitConverter.GetBytes(s);
                case int i: return BitConverter.GetBytes(i);
                case uint ui: return BitConverter.GetBytes(ui);
                case float f4: return BitConverter.GetBytes(f4);
                case double d: return BitConverter.GetBytes(d);
                default: return SerializationTool.StructToBytes(data);
            }
        }

        private static void SendLoop()
        {
            while (true)
            {
                if (!send_Queue.TryTake(out byte[] frame, 100) || frame == null)
                    continue;
                try
                {
                    // With no interface set, the frame has already been taken from the queue and
                    // is simply lost.
                    CommunicationExamples.communicationInterface?.Send(frame);
                }
                catch (Exception)
                {
                    //发送失败（连接已断开等），丢弃此帧
                }
                // Keeps at least 2 ms between consecutive frames.
                Thread.Sleep(2);
            }
        }
    }
}
