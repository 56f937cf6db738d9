/*
 * Handles frame type 0xA9. It checks that the model byte of a received frame is one accepted for
 * the model selected by DataCollection.Project_Version. It then records the sender's header values
 * in the shared system state and deserializes the payload into that model's user-data struct.
 * waitEvent is set only when every check passes and a struct has been stored. Other frame types go
 * to nextType, and a matching send goes onto the shared bounded send queue as in the other
 * handlers.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Linq;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// 读机型和展开组
    /// </summary>
    public class ReadGroup : FrameType
    {
        /// <summary>
        /// AutoResetEvent, set once per accepted frame.
        /// </summary>
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);
        /// <summary>
        /// Static copy of byte 4 of the most recent matching frame.
        /// </summary>
        public static byte machineModel = 0;

        private object lockState = new object();

        public ReadGroup()
        {
            this.currentType = 0xA9;
        }
        public override void HandleReceive(byte[] buffer, User_State userState)
        {
            if (this.currentType == (int)userState.dataFrame_Type)
            {
                // Stored before the model check, so it holds the last frame's value whether that
                // frame is accepted or not.
                machineModel = buffer[4];
                // Each Project_Version accepts a fixed set of model codes. Versions 3, 5, 6 and 7
                // accept two codes each, and code 15 is accepted by versions 5, 6 and 7. A
                // mismatch returns without signalling. A Project_Version outside 0 to 10 skips
                // this filter but is rejected further down.
                if (DataCollection.Project_Version == 0)
                {
                    if (machineModel != 14)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 1)
                {
                    if (machineModel != 10)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 2)
                {
                    if (machineModel != 11)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 3)
                {
                    if (machineModel != 12 && machineModel != 17)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 4)
                {
                    if (machineModel != 13)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 5)
                {
                    if (machineModel != 15 && machineModel != 16)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 6)
                {
                    if (machineModel != 15 && machineModel != 18)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 7)
                {
                    if (machineModel != 15 && machineModel != 19)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 8)
                {
                    if (machineModel != 20)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 9)
                {
                    if (machineModel != 21)
                    {
                        return;
                    }
                }
                else if (DataCollection.Project_Version == 10)
                {
                    if (machineModel != 22)
                    {
                        return;
                    }
                }

                // The header values are copied as soon as the model check passes, before the
                // payload length is checked, so they update even when the payload is then
                // rejected.
                DataCollection.GetInstance().systemSate.device_Number = userState.device_Number;
                DataCollection.GetInstance().systemSate.version = userState.version;
                DataCollection.GetInstance().systemSate.user_ID = userState.user_ID;
                // Uses the same 13-byte header and little-endian length in bytes 11 and 12 as the
                // other read handlers; for example, 0x40 then 0x01 gives 1 * 256 + 64 = 320
                // payload bytes.
                if (buffer.Length < 13)
                    return;
                int dataSize = buffer[12] * 256 + buffer[11];
                if (dataSize > buffer.Length - 13)
                    return;
                byte[] dataBuffer = new byte[dataSize];
                Array.Copy(buffer, 13, dataBuffer, 0, dataSize);
                // The model's whole user-data struct is replaced in one assignment, not merged
                // with earlier contents.
                if (DataCollection.Project_Version == 0)
                {
                    StructUserData.stuDA0408AData.structUserData = (StuDA0408A.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408A.StructUserData));
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructUserData.stuDA0408Data.structUserData = (StuDA0408.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408.StructUserData));
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructUserData.stuDA0206Data.structUserData = (StuDA0206.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0206.StructUserData));
                }
                else if (DataCollection.Project_Version == 3)
                {
                    StructUserData.stuDA0408FData.structUserData = (StuDA0408F.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408F.StructUserData));
                }
                else if (DataCollection.Project_Version == 4)
                {
                    StructUserData.stuDA0206FData.structUserData = (StuDA0206F.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0206F.StructUserData));
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructUserData.stuDA0408BData.structUserData = (StuDA0408B.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408B.StructUserData));
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructUserData.stuDA0408CData.structUserData = (StuDA0408C.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408C.StructUserData));
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructUserData.stuDA0408XData.structUserData = (StuDA0408X.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408X.StructUserData));
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructUserData.stuDA0404MData.structUserData = (StuDA0404M.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0404M.StructUserData));
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructUserData.stuDA0408MData.structUserData = (StuDA0408M.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408M.StructUserData));
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructUserData.stuDA0408NData.structUserData = (StuDA0408N.StructUserData)SerializationTool.BytesToStruct(dataBuffer, typeof(StuDA0408N.StructUserData));
                }
                else
                {
                    // An unknown version leaves the data unchanged and does not signal, although
                    // the system-state header was already updated above.
                    return;
                }
                waitEvent.Set();
            }
            else
            {
                this.nextType.HandleReceive(buffer, userState);
            }
        }
        /// <summary>
        /// Same send path as ReadFIRCoefs: the frame is added under the queue lock, and one entry
        /// is dequeued first once ten or more are waiting.
        /// </summary>
        public override void HandleSend(byte[] buffer, User_State userState)
        {
            if (this.currentType == (int)userState.dataFrame_Type)
            {
                lock (SendQueue.send_Queue)
                {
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
