/*
 * Handles handshake frames (type 0xa1). These carry per-channel level and compression readings,
 * which are copied into the static arrays in DataCollection. A received frame is used only while
 * connected and while the handshake timer is checking. The payload length is validated, and then
 * the payload is split into floats and bytes in a layout chosen by DataCollection.Project_Version.
 * Each successful parse resets the handshake check timer. Outgoing handshake frames are queued
 * only while the shared send queue holds fewer than 10 entries; otherwise they are discarded.
 */
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Linq;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// 坐席握手
    /// </summary>
    public class HandShake : FrameType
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
        public HandShake()
        {
            // Frame type code for handshakes; any other type goes to the next handler in the
            // chain.
            this.currentType = 0xa1;
        }

        public override void HandleReceive(byte[] buffer, User_State userState)
        {
            if (currentType == (int)userState.dataFrame_Type)
            {
                //TCP 下发指令的 通讯状态要判断
                if (!ConnectionStatus.ConnectionStateFlag || !PartClass.HandShakeTimer.GetInstance().isTimerCheck)
                {
                    // Frames are ignored while disconnected or while the timer is not checking, so
                    // the check timer is not reset in those states.
                    return;
                }

                // Payload length is a 16-bit little-endian value: byte 11 is the low byte and byte
                // 12 the high byte. For example, 0x3C and 0x00 give 60. The payload itself starts
                // at offset 13.
                int dataLenth = (int)(buffer[12] * 256 + buffer[11]);
                // The length must be at least 24 and must fit inside the buffer after the 13
                // header bytes. Otherwise Array.Copy below would read past the end.
                if (dataLenth < 24 || dataLenth > buffer.Length - 13)
                {
                    return;
                }

                byte[] messageBuffer = new byte[dataLenth];
                Array.Copy(buffer, 13, messageBuffer, 0, dataLenth);

                //获取 d8080数据
                if (AudioSystem.Data.DataCollection.Project_Version == 0 || AudioSystem.Data.DataCollection.Project_Version == 1 ||
                  AudioSystem.Data.DataCollection.Project_Version == 3|| AudioSystem.Data.DataCollection.Project_Version == 5 ||
                  AudioSystem.Data.DataCollection.Project_Version == 6 || AudioSystem.Data.DataCollection.Project_Version == 7 ||
                  AudioSystem.Data.DataCollection.Project_Version == 9 || AudioSystem.Data.DataCollection.Project_Version == 10)
                {
                    // For these project versions the payload holds 12 four-byte floats (bytes 0 to
                    // 47) followed by 12 single bytes (48 to 59). That needs 60 bytes; shorter
                    // payloads are dropped without resetting the timer.
                    if (messageBuffer.Length < 60)
                    {
                        return;
                    }
                    float[] level = new float[12];
                    byte[] cpr = new byte[12];
                    for (int i = 0; i < 12; i++)
                    {
                        byte[] a4 = new byte[4];
                        Array.Copy(messageBuffer, i * 4, a4, 0, 4);
                        // BitConverter.ToSingle reads the 4 bytes in the host's byte order.
                        level[i] = BitConverter.ToSingle(a4, 0);
                    }
                    Array.Copy(messageBuffer, 48, cpr, 0, 12);

                    // Channels 0 to 3 are inputs. Channels 4 to 11 go to output slots 0 to 7, so
                    // for example level[4] lands in levelOut[0].
                    for (int i = 0; i < 4; i++)
                    {
                        AudioSystem.Data.DataCollection.levelIn[i] = level[i];
                        AudioSystem.Data.DataCollection.cprsledIn[i] = cpr[i];
                    }

                    for (int i = 4; i < level.Length; i++)
                    {
                        AudioSystem.Data.DataCollection.levelOut[i - 4] = level[i];
                        AudioSystem.Data.DataCollection.cprsledOut[i - 4] = cpr[i];
                    }
                    // The timer is reset only after a complete parse, so malformed or short frames
                    // do not count as a live handshake.
                    AudioSystem.PartClass.HandShakeTimer.GetInstance().ResetCheckTimer();
                }
                else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                {
                    // Version 8 uses 8 floats (bytes 0 to 31) and 8 bytes (32 to 39), split into 4
                    // inputs and 4 outputs.
                    if (messageBuffer.Length < 40)
                    {
                        return;
                    }
                    float[] level = new float[8];
                    byte[] cpr = new byte[8];
                    for (int i = 0; i < 8; i++)
                    {
                        byte[] a4 = new byte[4];
                        Array.Copy(messageBuffer, i * 4, a4, 0, 4);
                        level[i] = BitConverter.ToSingle(a4, 0);
                    }
                    Array.Copy(messageBuffer, 32, cpr, 0, 8);

                    for (int i = 0; i < 4; i++)
                    {
                        AudioSystem.Data.DataCollection.levelIn[i] = level[i];
                        AudioSystem.Data.DataCollection.cprsledIn[i] = cpr[i];
                    }

                    for (int i = 4; i < level.Length; i++)
                    {
                        AudioSystem.Data.DataCollection.levelOut[i - 4] = level[i];
                        AudioSystem.Data.DataCollection.cprsledOut[i - 4] = cpr[i];
                    }
                    AudioSystem.PartClass.HandShakeTimer.GetInstance().ResetCheckTimer();
                }
                else
                {
                    // Every other version uses the same 40-byte layout as version 8, but as 2
                    // inputs and 6 outputs.
                    if (messageBuffer.Length < 40)
                    {
                        return;
                    }
                    float[] level = new float[8];
                    byte[] cpr = new byte[8];
                    for (int i = 0; i < 8; i++)
                    {
                        byte[] a4 = new byte[4];
                        Array.Copy(messageBuffer, i * 4, a4, 0, 4);
                        level[i] = BitConverter.ToSingle(a4, 0);
                    }
                    Array.Copy(messageBuffer, 32, cpr, 0, 8);

                    for (int i = 0; i < 2; i++)
                    {
                        AudioSystem.Data.DataCollection.levelIn[i] = level[i];
                        AudioSystem.Data.DataCollection.cprsledIn[i] = cpr[i];
                    }

                    // Here the output index is offset by 2, so level[2] lands in levelOut[0] and
                    // level[7] in levelOut[5].
                    for (int i = 2; i < level.Length; i++)
                    {
                        AudioSystem.Data.DataCollection.levelOut[i - 2] = level[i];
                        AudioSystem.Data.DataCollection.cprsledOut[i - 2] = cpr[i];
                    }
                    AudioSystem.PartClass.HandShakeTimer.GetInstance().ResetCheckTimer();
                }

            }
            else
            {
                this.nextType.HandleReceive(buffer, userState);
            }
        }
        public override void HandleSend(byte[] buffer, User_State userState)
        {
            // Outgoing handshake frames need the connection flag but not the timer flag.
            if (currentType == (int)userState.dataFrame_Type)
            {
                if (!ConnectionStatus.ConnectionStateFlag)
                {
                    return;
                }
                lock (MyMessageQueue.SendQueue.send_Queue)
                {
                    // When the queue already holds 10 or more entries the handshake buffer is
                    // silently dropped and no older entry is removed.
                    if (MyMessageQueue.SendQueue.send_Queue.Count < 10)
                        MyMessageQueue.SendQueue.send_Queue.Enqueue(buffer);
                }
            }
            else
            {
                this.nextType.HandleSend(buffer, userState);
            }
        }
    }
}
