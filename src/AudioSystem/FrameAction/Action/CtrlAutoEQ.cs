/*
 * Handles one frame type in the chain of frame handlers and forwards any other type to the next
 * handler. Unlike the handlers that check ConnectionStatus first, it signals its static wait
 * handle for every matching received frame whatever the connection state. It also queues every
 * matching outgoing frame regardless of connection, capping growth of the shared send queue at ten
 * pending buffers.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyMethods;
using System;
using System.Linq;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    public class CtrlAutoEQ:FrameType
    {
        public CtrlAutoEQ()
        {
            currentType = 0xce;
        }
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);
        object lockState = new object();
        public override void HandleReceive(byte[] buffer, MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            if (currentType == (int)userState.dataFrame_Type)
            {
                // Only the arrival is signaled; the buffer's contents are not read here.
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
                lock (MyMessageQueue.SendQueue.send_Queue)
                {
                    if (MyMessageQueue.SendQueue.send_Queue.Count < 10)
                    {
                        MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);
                    }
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
                nextType.HandleSend(buffer, userState);
            }
        }
    }
}
