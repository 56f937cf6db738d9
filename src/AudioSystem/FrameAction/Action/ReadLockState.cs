/*
 * Handles frame type 0xB6. It reads the device's lock flag and four-byte key into DataCollection's
 * lock data and sets the UI language from the sender's channel ID. Other frame types pass to
 * nextType, and matching sends go onto the shared bounded send queue.
 */
using AudioSystem.Data;
using AudioSystem.Data.SystemData;
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// 获取锁定状态
    /// </summary>
    public class ReadLockState : FrameType
    {
        private object lockState = new object();

        public static EventWaitHandle waitEvent = new AutoResetEvent(false);

        public ReadLockState()
        {
            this.currentType = 0xB6;
        }

        public override void HandleReceive(byte[] buffer, User_State userState)
        {

            if (this.currentType == (int)userState.dataFrame_Type)
            {
                if (buffer.Length < 13)
                    return;
                int dataSize = buffer[12] * 256 + buffer[11];
                // The payload needs at least five bytes: one for the lock flag and four for the
                // key. A shorter length, or one longer than the frame, drops the frame without
                // signalling and leaves the lock data as it was.
                if (dataSize < 5 || dataSize > buffer.Length - 13)
                {
                    return;
                }
                byte[] dataBuffer = new byte[dataSize];
                Array.Copy(buffer, 13, dataBuffer, 0, dataSize);

                // Any non-zero first byte means locked.
                DataCollection.GetInstance().lockData.LockOrNot = dataBuffer[0] == 0 ? false : true;
                byte[] b = new byte[4];
                // Bytes 1 to 4 become the key. Encoding.ASCII decodes any byte above 0x7F as '?'.
                Array.Copy(dataBuffer, 1, b, 0, 4);
                DataCollection.GetInstance().lockData.LockKeyBuffer = "";

                // Channel ID zero selects Chinese, and any other value selects English.
                if (userState.channel_ID != 0)
                    DataCollection.LanguageType = "English";
                else
                    DataCollection.LanguageType = "Chinese";
                DataCollection.GetInstance().lockData.LockKeyBuffer = Encoding.ASCII.GetString(b);
                waitEvent.Set();
            }
            else
            {
                this.nextType.HandleReceive(buffer, userState);
            }
        }

        /// <summary>
        /// Same queueing rule as the other handlers: when ten or more entries are waiting, one is
        /// dequeued before this frame is added.
        /// </summary>
        public override void HandleSend(byte[] buffer, User_State userState)
        {
            if (this.currentType == (int)userState.dataFrame_Type)
            {
                lock (SendQueue.send_Queue)
                {
                    if (MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.send_Queue.Count < 10)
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
