/*
 * Handles the RestoreFactory frame. A matching reply, when connected, copies the device number and
 * user ID from userState into the shared system state. It then reads a length-prefixed payload
 * starting at byte 13 and converts it into the StructUserData layout chosen by Project_Version.
 * waitEvent is signalled only after a successful conversion. A matching send is enqueued under a
 * lock on the send queue with no limit on queue length, unlike the handlers here that trim at 10.
 * Frames of other types go to nextType.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.PartClass;
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// All instances share this static auto-reset waitEvent, and one waiting thread passes per Set.
    /// </summary>
    public class SetRestore : FrameType
    {

        //创建等待事件对象，因为所有的设置值指令用的都是下面一种情况，因此可以将等待事件对象写到方法外，这样
        //修改对象的时候就比较方便
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);

        //用于给多线程中锁的对象，创建发送指令方法时会用到。线程锁用于防止通过指令发送从而多次进入指令发送方法，
        //导致指令冲突
        private object lockState = new object();

        /// <summary>
        /// 构造方法，初始化该类时可以以此获得这个指令类型所代表的是什么指令
        /// </summary>
        public SetRestore()
        {
            // The RestoreFactory code is what both paths compare with userState.dataFrame_Type.
            currentType = (int)FrameTypeEnum.RestoreFactory;
        }

        /// <summary>
        /// 接收指令方法
        /// </summary>
        /// <param name="buffer">接收到的指令</param>
        /// <param name="userState">目标用户的用户状态</param>
        public override void HandleReceive(byte[] buffer, User_State userState)
        {

            //当接收到指令的数据帧类型等于当前类型是代表进入判断
            if (currentType == (int)userState.dataFrame_Type)
            {
                //如果没连接的，直接返还
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    // Disconnected: nothing is recorded and the waiter is not released.
                    return;
                }

                //把返回来的设备编号和ID号赋值
                DataCollection.GetInstance().systemSate.device_Number = userState.device_Number;
                // Both IDs are stored before the payload checks, so they change even when the
                // payload below is rejected.
                DataCollection.GetInstance().systemSate.user_ID = userState.user_ID;

                // The length sits at bytes 11 and 12 and the payload starts at 13, so a null or
                // shorter buffer is dropped before those reads, without a Set.
                if (buffer == null || buffer.Length < 13)
                {
                    return;
                }

                // The length is little-endian: 0x00 at index 11 and 0x02 at index 12 give 2 * 256
                // + 0 = 512, which needs a buffer of at least 525 bytes.
                int dataLength = buffer[12] * 256 + buffer[11];
                // A declared length beyond the bytes after the header ends the receive without a
                // Set.
                if (dataLength > buffer.Length - 13)
                {
                    return;
                }


                // Sized to the declared length, so trailing bytes in buffer are not passed to the
                // struct conversion.
                byte[] bufferRestore = new byte[dataLength];
                //将内存移位将数据值复制出来放入到temp中
                Array.Copy(buffer, 13, bufferRestore, 0, dataLength);

                //赋值给结构体中
                if (DataCollection.Project_Version == 0)
                {
                    // Project_Version 0 to 10 selects which StructUserData type the payload
                    // becomes and which static slot it overwrites. The cascade matches
                    // DeviceProgramRead, so both must change together if the versions change.
                    StructUserData.stuDA0408AData.structUserData = (StuDA0408A.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408A.StructUserData));

                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructUserData.stuDA0408Data.structUserData = (StuDA0408.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408.StructUserData));

                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructUserData.stuDA0206Data.structUserData = (StuDA0206.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0206.StructUserData));

                }
                else if (DataCollection.Project_Version == 3)
                {
                    StructUserData.stuDA0408FData.structUserData = (StuDA0408F.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408F.StructUserData));

                }
                else if (DataCollection.Project_Version == 4)
                {
                    StructUserData.stuDA0206FData.structUserData = (StuDA0206F.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0206F.StructUserData));
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructUserData.stuDA0408BData.structUserData = (StuDA0408B.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408B.StructUserData));
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructUserData.stuDA0408CData.structUserData = (StuDA0408C.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408C.StructUserData));
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructUserData.stuDA0408XData.structUserData = (StuDA0408X.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408X.StructUserData));
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructUserData.stuDA0404MData.structUserData = (StuDA0404M.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0404M.StructUserData));
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructUserData.stuDA0408MData.structUserData = (StuDA0408M.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408M.StructUserData));
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructUserData.stuDA0408NData.structUserData = (StuDA0408N.StructUserData)SerializationTool.BytesToStruct(bufferRestore, typeof(StuDA0408N.StructUserData));
                }
                else
                {
                    // An unmapped version changes no struct and returns without signalling
                    // completion.
                    return;
                }

                //等待事件
                waitEvent.Set();
            }
            else//否则进入下一个指令的处理函数
            {
                // Other frame types go on to nextType.
                nextType.HandleReceive(buffer, userState);
            }
        }

        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="buffer">要发送的指令</param>
        /// <param name="userState">目标用户的用户状态</param>
        public override void HandleSend(byte[] buffer, User_State userState)
        {

            //当发送指令的数据帧类型等于当前类型是代表进入判断
            if (currentType == (int)userState.dataFrame_Type)
            {
                //如果没连接的，直接返还
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    // Disconnected: the restore frame is not queued at all.
                    return;
                }

                //使用线程锁进入指令发送方法
                lock (MyMessageQueue.SendQueue.send_Queue)
                {//复位指令不能丢弃，因此需要写成入队不限制队列积压个数
                    // The lock still keeps this enqueue from interleaving with another handler's
                    // count check and dequeue on the same queue.
                    MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);
                }
            }
            else//否则进入下一个指令的发送方法
            {
                // Frames this handler does not own are forwarded down the chain.
                nextType.HandleSend(buffer, userState);
            }
        }
    }
}
