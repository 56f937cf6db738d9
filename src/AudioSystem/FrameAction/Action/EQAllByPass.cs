/*
 * Handles frame type 0xaf as one link in a chain of frame handlers. Each handler compares the
 * frame type in the user state with its own code and passes any frame that does not match to the
 * next handler. A matching received frame stops here and is not processed. A matching outgoing
 * buffer is put on the shared send queue, but only while the connection flag is set.
 */
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System.Linq;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// 全频段 Bypass
    /// </summary>
    public class EQAllByPass : FrameType
    {
        /// <summary>
        /// 信号量锁
        /// </summary>
        private object lockState = new object();
        /// <summary>
        /// 构造函数
        /// </summary>
        public EQAllByPass()
        {
            // Code compared with userState.dataFrame_Type in both HandleReceive and HandleSend to
            // decide whether this handler owns the frame.
            this.currentType = 0xaf;
        }
        public override void HandleReceive(byte[] buffer, User_State userState)
        {
            if (currentType == (int)userState.dataFrame_Type)
            {
            }
            else
            {
                this.nextType.HandleReceive(buffer, userState);
            }
        }
        public override void HandleSend(byte[] buffer, User_State userState)
        {
            if (currentType == (int)userState.dataFrame_Type)
            {
                // While disconnected, the buffer is dropped rather than queued.
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    return;
                }
                lock (MyMessageQueue.SendQueue.send_Queue)
                {
                    // With fewer than 10 entries the buffer is just appended. At 10 or more, one
                    // entry is dequeued before the new buffer is enqueued, so this path never
                    // makes the queue longer than it already is.
                    if (MyMessageQueue.SendQueue.send_Queue.Count < 10)
                        MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);
                    else
                    {
                        MyMessageQueue.SendQueue.send_Queue.Reverse();
                        MyMessageQueue.SendQueue.send_Queue.Dequeue();
                        MyMessageQueue.SendQueue.send_Queue.Reverse();
                        MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);
                    }
                }
            }
            else
            {
                this.nextType.HandleSend(buffer, userState);
            }
        }
    }
}
