/*
 * Handles frame type 0xff in the frame-handler chain. A matching reply is treated purely as an
 * acknowledgement: its contents are not read, and while connected it only sets the static
 * waitEvent so a thread blocked on it can continue. Outgoing buffers of this type are queued while
 * connected, and a full queue gives up one entry to make room. Frames of any other type are handed
 * to nextType.
 */
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System.Linq;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// 起飞调试
    /// </summary>
    public class UpdateFF : FrameType
    {
        /// <summary>
        /// 信号量锁
        /// </summary>
        private object lockState = new object();
        /// <summary>
        /// 信号量
        /// </summary>
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);
        /// <summary>
        /// 构造函数
        /// </summary>
        public UpdateFF()
        {
            // This handler's frame type code.
            this.currentType = 0xff;
        }
        public override void HandleReceive(byte[] buffer, User_State userState)
        {
            if (currentType == (int)userState.dataFrame_Type)
            {
                //TCP 下发指令的 通讯状态要判断
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    // A reply that arrives while disconnected does not signal waitEvent, so a
                    // waiter keeps waiting.
                    return;
                }

                // Because waitEvent is an AutoResetEvent, each reply releases at most one waiting
                // thread. A reply with no waiter leaves the event signaled for the next wait.
                waitEvent.Set();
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
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    return;
                }
                lock (MyMessageQueue.SendQueue.send_Queue)
                {
                    // At 10 or more queued entries one is dequeued before enqueuing, so the queue
                    // keeps its size instead of growing.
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
