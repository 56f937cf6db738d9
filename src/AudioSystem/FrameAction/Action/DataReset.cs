/*
 * Handles one frame type within the frame-handler chain and forwards other types to the next
 * handler. While connected, a matching received frame records its device number and user ID in the
 * DataCollection singleton. It then cuts a length-prefixed payload out of the buffer and
 * deserializes it into the user-data struct chosen by DataCollection.Project_Version. The static
 * wait handle is set only when that succeeds. Matching outgoing frames, while connected, are
 * appended to the shared send queue without a size limit.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;       
using MyCommonFiles.MyMethods;
using System;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    public class DataReset : FrameType
    {
        public DataReset()
        {
            currentType = 0xb1;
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
                    return;
                }
                // The device number and user ID are stored before the buffer is validated, so they
                // are updated even when the payload is later rejected.
                DataCollection.GetInstance().systemSate.device_Number = userState.device_Number;
                DataCollection.GetInstance().systemSate.user_ID = userState.user_ID;

                // Thirteen bytes are the minimum: the two length bytes sit at offsets 11 and 12,
                // and the payload starts at offset 13.
                if (buffer == null || buffer.Length < 13)
                {
                    return;
                }

                // The length is little-endian, with the low byte at 11 and the high byte at 12;
                // for example, buffer[11] = 0x10 and buffer[12] = 0x02 give 2 * 256 + 16 = 528.
                int num = buffer[12] * 256 + buffer[11];
                // Rejects a declared length larger than the bytes actually following offset 13, so
                // Array.Copy cannot read past the end; a length of 0 passes and yields an empty
                // array.
                if (num > buffer.Length - 13)
                {
                    return;
                }

                byte[] data = new byte[num];
                Array.Copy(buffer, 13, data, 0, num);

                // Each version value from 0 through 10 maps to its own struct layout and its own
                // slot in StructUserData; SerializationTool.BytesToStruct converts the payload
                // bytes into the type named for that version.
                if (DataCollection.Project_Version == 0)
                {
                    StructUserData.stuDA0408AData.structUserData = (StuDA0408A.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408A.StructUserData));
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructUserData.stuDA0408Data.structUserData = (StuDA0408.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408.StructUserData));
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructUserData.stuDA0206Data.structUserData = (StuDA0206.StructUserData)(object)SerializationTool.BytesToStruct(data,typeof(StuDA0206.StructUserData));
                }
                else if (DataCollection.Project_Version == 3)
                {
                    StructUserData.stuDA0408FData.structUserData = (StuDA0408F.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408F.StructUserData));
                }
                else if (DataCollection.Project_Version == 4)
                {
                    StructUserData.stuDA0206FData.structUserData = (StuDA0206F.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0206F.StructUserData));
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructUserData.stuDA0408BData.structUserData = (StuDA0408B.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408B.StructUserData));
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructUserData.stuDA0408CData.structUserData = (StuDA0408C.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408C.StructUserData));
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructUserData.stuDA0408XData.structUserData = (StuDA0408X.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408X.StructUserData));
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructUserData.stuDA0404MData.structUserData = (StuDA0404M.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0404M.StructUserData));
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructUserData.stuDA0408MData.structUserData = (StuDA0408M.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408M.StructUserData));
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructUserData.stuDA0408NData.structUserData = (StuDA0408N.StructUserData)(object)SerializationTool.BytesToStruct(data, typeof(StuDA0408N.StructUserData));
                }
                else
                {
                    // Any other version leaves the stored user data untouched and returns without
                    // setting the wait handle, as the earlier early returns also do.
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
                // Appended under the queue's own lock, with no cap on pending buffers.
                lock (MyMessageQueue.SendQueue.send_Queue)
                {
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
