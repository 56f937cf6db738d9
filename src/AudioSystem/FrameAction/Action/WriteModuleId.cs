/*
 * Handles frame type 0xA4 in the handler chain and does nothing in either direction while
 * ConnectionStatus.ConnectionStateFlag is false. A matching reply calls ResetCheckTimer on the
 * HandShakeTimer singleton and then sets waitEvent. A matching send goes onto the shared bounded
 * send queue. Frames of other types are passed to nextType.
 */
using AudioSystem.PartClass;
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Linq;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    public class WriteModuleId : FrameType
    {
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);
        private object lockState = new object();

        public WriteModuleId()
        {
            this.currentType = 0xA4;
        }

        public override void HandleReceive(byte[] buffer, User_State userState)
        {
            if (this.currentType == (int)userState.dataFrame_Type)
            {
                // A reply that arrives while not connected is dropped without touching the timer
                // or signalling a waiter.
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    return;
                }
                HandShakeTimer.GetInstance().ResetCheckTimer();
                waitEvent.Set();
            }
            else
            {
                this.nextType.HandleReceive(buffer, userState);
            }
        }

        public override void HandleSend(byte[] buffer, User_State userState)
        {
            if (this.currentType == (int)userState.dataFrame_Type)
            {
                // While not connected, the frame is discarded rather than queued, and the caller
                // is not told.
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    return;
                }
                lock (SendQueue.send_Queue)
                {
                    // When ten or more entries are queued, one is dequeued before this frame is
                    // added, as in the other handlers.
                    if(MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.send_Queue.Count < 10)
                    {
                        SendQueue.send_Queue.Enqueue(buffer);
                    }
                    else
                    {
                        SendQueue.send_Queue.Reverse();
                        SendQueue.send_Queue.Dequeue();
                        SendQueue.send_Queue.Reverse();
                        SendQueue.send_Queue.Enqueue(buffer);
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
