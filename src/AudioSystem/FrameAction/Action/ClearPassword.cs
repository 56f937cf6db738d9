/*
 * Handles one frame type within the chain of frame handlers. When connected, a matching received
 * frame releases the class's static wait handle, and a matching outgoing frame is added to the
 * shared send queue without any size limit. Any other frame type is handed to the next handler.
 */
using AudioSystem.Data;
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyMethods;
using System;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    public class ClearPassword:FrameType
    {
        public ClearPassword()
        {
            currentType = 0xb8;
        }
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);
        object lockState = new object();
        public override void HandleReceive(byte[] buffer, MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            if (currentType == (int)userState.dataFrame_Type)
            {
                // 判断是否连接
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    // While disconnected, the matching reply is dropped and no waiter is released.
                    return;
                }

                waitEvent.Set();

            }
            else
            {
                nextType.HandleReceive(buffer, userState);
            }
        }

        public override void HandleSend(byte[] buffer, MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            if (currentType == (int)userState.dataFrame_Type)
            {
                // 判断是否连接
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    return;
                }
                lock (MyMessageQueue.SendQueue.send_Queue)
                {
                    // Enqueued under the queue's own lock, the same one the other handlers take
                    // before changing it.
                    MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);
                }
            }

            else
            {
                nextType.HandleSend(buffer, userState);
            }
        }
    }
}
