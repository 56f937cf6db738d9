/*
 * Handles device-identification frames (type 0xd9). A reply carries a model byte in the header
 * and, in the payload, an optional IPv4 address followed by a name. The model byte is mapped to
 * DataCollection.deviceInfo and aes_used. The name is then decoded and an EquipmentInformation
 * entry in state "Unconnected" is appended to the shared device list. How the address and port are
 * chosen depends on ConnectionStatus.ConnectionMode. After adding the entry, waitEvent is set so a
 * waiting thread can proceed. Outgoing requests are queued only in connection modes 2 and 3.
 */
using MyCommonFiles.FrameTypeBase;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Linq;
using System.Threading;

namespace AudioSystem.FrameAction.Action
{
    /// <summary>
    /// 获取类型名
    /// </summary>
    public class ReadDeviceId : FrameType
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
        /// Last model byte taken from offset 4 of a received identification frame.
        /// </summary>
        public static byte machineModel = 0;
        public static byte deviceInfo = 0;
      
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReadDeviceId()
        {
            // Frame type code for device identification; other types pass to nextType.
            this.currentType = 0xd9;
        }
        public override void HandleReceive(byte[] buffer, User_State userState)
        {
            if ((int)userState.dataFrame_Type == currentType)
            {
                // Payload length is little-endian across bytes 11 and 12, with the payload
                // starting at offset 13. It must be at least 4, since every branch below subtracts
                // 4, and it must fit in the buffer.
                int messageLenth = (int)(buffer[12] * 256 + buffer[11]);
                if (messageLenth < 4 || messageLenth > buffer.Length - 13)
                {
                    return;
                }

                // Stays empty when the channel type is neither Boot nor App.
                string channelMode = "";
                if (userState.channel_Type == Channel_Type.Boot_Type)
                {
                    channelMode = "Boot";
                }
                else if ((byte)userState.channel_Type == (int)Channel_Type.App_Type)
                {
                    channelMode = "APP";
                }

                // The model byte comes from the frame header, not the payload.
                machineModel = buffer[4];//第一位说明机器型号
                // Reset first so that only the models that set it explicitly report 1. A model
                // byte outside 10 to 24 leaves deviceInfo at its previous value, with aes_used 0.
                AudioSystem.Data.DataCollection.aes_used = 0;
               // Several models share a deviceInfo value and differ only by aes_used. For example,
               // 12 and 17 both give 3, but only 17 sets aes_used to 1. Likewise 15 and 16 both
               // give 5.
               if (machineModel == 14)AudioSystem.Data.DataCollection.deviceInfo = 0;
                else if (machineModel == 10) AudioSystem.Data.DataCollection.deviceInfo = 1;
                else if (machineModel == 11) AudioSystem.Data.DataCollection.deviceInfo = 2;
                else if (machineModel == 12)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 3;
                }
                else if (machineModel == 13)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 4;
                }
                else if (machineModel == 15)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 5;
                }
                else if (machineModel == 17)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 3;
                    AudioSystem.Data.DataCollection.aes_used = 1;
                }
                else if (machineModel == 16)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 5;
                    AudioSystem.Data.DataCollection.aes_used = 1;
                }
                else if (machineModel == 18)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 6;
                    AudioSystem.Data.DataCollection.aes_used = 0;
                }
                else if (machineModel == 19)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 7;
                    AudioSystem.Data.DataCollection.aes_used = 1;
                }
                else if (machineModel == 20)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 8;
                    AudioSystem.Data.DataCollection.aes_used = 0;
                }
                else if (machineModel == 21)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 9;
                    AudioSystem.Data.DataCollection.aes_used = 1;
                }
                else if (machineModel == 22)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 10;
                    AudioSystem.Data.DataCollection.aes_used = 1;
                }  else if (machineModel == 23)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 11;
                }

                else if (machineModel == 24)
                {
                    AudioSystem.Data.DataCollection.deviceInfo = 12;
                }

                // In modes 0 and 1, the address and port recorded for the device come from
                // ReceiveQueue.clientIp and clientPort rather than from the payload.
                if (ConnectionStatus.ConnectionMode == 0)
                {
                    // The name starts at offset 17, which is the 13-byte header plus 4 payload
                    // bytes, so a length of 8 yields a 4-byte name.
                    byte[] machineNameBuffer = new byte[messageLenth - 4];
                    Array.Copy(buffer, 17, machineNameBuffer, 0, messageLenth - 4);
                    string machineName = "";
                    // A length of exactly 4 gives an empty name, so the placeholder "Device" is
                    // used. A trailing "-" is still appended, giving "Device-".
                    if (machineNameBuffer.Length == 0)
                    {
                        machineName = "Device";
                    }
                    for (int i = 0; i < messageLenth - 4; i++)
                    {
                        // Each byte becomes one char with the same numeric value, so bytes are not
                        // decoded as UTF-8.
                        machineName += ((char)machineNameBuffer[i]).ToString();
                    }
                    machineName += "-";

                    // Each reply appends a new entry, so repeated replies from the same device
                    // produce repeated entries.
                    AudioSystem.Data.DataCollection.GetInstance().EquipmentInfomationData.Add(
                        new AudioSystem.Data.SystemData.EquipmentInformation(machineName,
                        userState.device_Number.ToString(),
                        MyMessageQueue.ReceiveQueue.clientIp,
                        MyMessageQueue.ReceiveQueue.clientPort.ToString(),
                        "Unconnected",
                        channelMode));

                    // waitEvent is an AutoResetEvent: one Set releases a single waiting thread and
                    // then resets. If nothing is waiting, it stays signaled until the next wait.
                    waitEvent.Set();
                }
                else if (ConnectionStatus.ConnectionMode == 1)
                {
                    byte[] machineNameBuffer = new byte[messageLenth - 4];
                    Array.Copy(buffer, 17, machineNameBuffer, 0, messageLenth - 4);
                    string machineName = "";
                    if (machineNameBuffer.Length == 0)
                    {
                        machineName = "Device";
                    }
                    for (int i = 0; i < messageLenth - 4; i++)
                    {
                        machineName += ((char)machineNameBuffer[i]).ToString();
                    }
                    machineName += "-";

                    AudioSystem.Data.DataCollection.GetInstance().EquipmentInfomationData.Add(
                        new AudioSystem.Data.SystemData.EquipmentInformation(machineName,
                        userState.device_Number.ToString(),
                        MyMessageQueue.ReceiveQueue.clientIp,
                        MyMessageQueue.ReceiveQueue.clientPort.ToString(),
                        "Unconnected",
                        channelMode));

                    waitEvent.Set();
                }
                else if (ConnectionStatus.ConnectionMode == 2 || ConnectionStatus.ConnectionMode == 3)
                {
                    // In modes 2 and 3 the whole payload is copied, and its first 4 bytes hold the
                    // device's IPv4 address.
                    byte[] lCardIp = new byte[messageLenth];
                    Array.Copy(buffer, 13, lCardIp, 0, messageLenth);
                    string device_IP = lCardIp[0] + "." + lCardIp[1] + "." + lCardIp[2] + "." + lCardIp[3];
                    byte[] machineNameBuffer = new byte[messageLenth - 4];
                    Array.Copy(lCardIp, 4, machineNameBuffer, 0, messageLenth - 4);
                    string machineName = "";
                    if (machineNameBuffer.Length == 0)
                    {
                        machineName = "Device";
                    }
                    for (int i = 0; i < messageLenth - 4; i++)
                    {
                        machineName += ((char)machineNameBuffer[i]).ToString();
                    }
                    machineName += "-";

                    // The port is fixed at "8087" in these modes instead of being read from the
                    // receive queue.
                    AudioSystem.Data.DataCollection.GetInstance().EquipmentInfomationData.Add(
                        new AudioSystem.Data.SystemData.EquipmentInformation(machineName,
                        userState.device_Number.ToString(),
                        device_IP,
                        "8087",
                        "Unconnected",
                        channelMode));

                    // Any ConnectionMode other than 0 to 3 adds no entry and never sets waitEvent.
                    waitEvent.Set();
                }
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
                // Requests are queued only in modes 2 and 3, and without checking the connection
                // flag. In other modes the buffer is discarded.
                if (ConnectionStatus.ConnectionMode == 2 || ConnectionStatus.ConnectionMode == 3)
                {
                    lock (MyMessageQueue.SendQueue.send_Queue)
                    {
                        // Under 10 entries the request is appended. Otherwise one entry is
                        // dequeued first, so the count does not increase.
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
            }
            else
            {
                this.nextType.HandleSend(buffer, userState);
            }
        }
    }
}
