/*
 * Runs a firmware update across every device listed in DataCollection, one device at a time, on a
 * blocking path. For each device, UpdateProcess selects it as the target, asks it to reset, then
 * runs Step1 (ready), Step2 (erase), Step3 (transfer) and, on connection mode 0, Step4 (end), in
 * that order. It stops the whole run at the first step that returns false. Each step builds a
 * User_State from the shared system state, queues it with SendQueue and waits on a static wait
 * handle that is reset first. Progress updates and closing ProgressBarWindow go through the UI
 * dispatcher, and updateComplete reports the outcome.
 */
using AudioSystem.Data;
using AudioSystem.FrameAction.Action;
using AudioSystem.Windows;
using AudioSystem.Data.SystemData;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Windows;
using System.Threading;

namespace AudioSystem.PartClass
{
    public class FirmwareUpateMethod
    {

        #region 属性

        //升级文件信息
        private UpdateInfo _updateInfo;
        /// <summary>
        /// Supplies the step parameters. MCUAndDSPMode picks the channel, and UpdateBuffer and
        /// BufferLen are the bytes that Step3 transfers. UpdateProcess does nothing while this is
        /// null.
        /// </summary>
        public UpdateInfo UpdateInfo
        {
            get { return _updateInfo; }
            set { _updateInfo = value; }
        }

        //升级进度窗口
        private ProgressBarWindow _progressBarWindow;
        /// <summary>
        /// Its proBar and txtProcess are updated for each chunk, and the window is closed on every
        /// exit after the null check. It is only touched through
        /// Application.Current.Dispatcher.Invoke, so its controls are used on their owning thread
        /// while this code runs elsewhere.
        /// </summary>
        public ProgressBarWindow ProgressBarWindow
        {
            get { return _progressBarWindow; }
            set { _progressBarWindow = value; }
        }

        //升级是否成功
        public bool updateComplete = false;


        #endregion

        /// <summary>
        /// 升级过程函数
        /// </summary>
        public void UpdateProcess()
        {
            // Returns without changing updateComplete or closing the window when either input is
            // missing. The rest blocks for seconds per device through WaitOne and Sleep, so
            // calling it on the UI thread would freeze the window it updates.
            if (UpdateInfo == null || ProgressBarWindow == null)
                return;
            // Runs one reset-ready-erase-transfer pass per entry in EquipmentInfomationData, in
            // list order, and a failure stops later devices too. With an empty list the loop is
            // skipped and the run is reported as complete.
            for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)
            {
                // Publishes the current device index on FirmwareUpdate, where it is read back
                // below when the TCP target is selected again.
                FirmwareUpdate.EquipmentNumber = i;
                // Sets the bar and the percentage text back to zero, so each device's progress
                // starts fresh.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ProgressBarWindow.proBar.Value = 0;
                    ProgressBarWindow.txtProcess.Text= "0%" ;
                }));
                // Every User_State built afterwards is constructed from systemSate, so this device
                // number goes into all of this device's frames. Convert.ToByte throws on values
                // outside 0..255.
                DataCollection.GetInstance().systemSate.device_Number = Convert.ToByte(DataCollection.GetInstance().EquipmentInfomationData[i].DeviceNumber);
                // On connection mode 0 frames go through the TCP server, and the "IP:Port" key
                // selects which connected client receives them.
                if (MyCommonFiles.MyCommunication.ConnectionState.ConnectionStatus.ConnectionMode == 0)
                {
                    MyCommonFiles.MyCommunication.CommunicationExample.CommunicationExamples.tcpServer.socketClientItem = DataCollection.GetInstance().EquipmentInfomationData[i].IP + ":" + Convert.ToInt32(DataCollection.GetInstance().EquipmentInfomationData[i].Port);
                }
                // A device running its application (AppBootMode "APP") must acknowledge ResetAPP.
                // Any other mode gets a single request, and its reply does not decide whether the
                // sequence continues.
                if (DataCollection.GetInstance().EquipmentInfomationData[i].AppBootMode == "APP")
                {
                    User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
                    {
                        dataFrame_Type = DataFrame_Type.ResetAPP,
                        readAndWrite_Type = ReadAndWrite_Type.Write
                    };
                    // MCUAndDSPMode 0 targets all channels and 1 targets the DSP channel only. Any
                    // other value leaves channel_Type as constructed. The same mapping repeats in
                    // every step.
                    if (UpdateInfo.MCUAndDSPMode == 0)
                    {
                        user_State.channel_Type = Channel_Type.Channel_ALL;
                    }
                    else if (UpdateInfo.MCUAndDSPMode == 1)
                        user_State.channel_Type = Channel_Type.Channel_DSP;
                    bool resetAppFlag = false;
                    // Makes up to three attempts, each waiting 2500 ms, so a silent device costs
                    // about 7.5 s before the run is abandoned.
                    for (int j = 0; j < 3; j++)
                    {
                        // Reset before sending so that only a signal raised after this frame
                        // counts as its acknowledgement.
                        AudioSystem.FrameAction.Action.FirmwareUpdate.waitEvent.Reset();
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
                        resetAppFlag = AudioSystem.FrameAction.Action.FirmwareUpdate.waitEvent.WaitOne(2500);
                        if (resetAppFlag)
                        {
                            break;
                        }
                        // On connection mode 3, after a missed reply, the HID link is set open
                        // again before the next attempt.
                        if (MyCommonFiles.MyCommunication.ConnectionState.ConnectionStatus.ConnectionMode == 3)
                            MyCommonFiles.MyCommunication.CommunicationExample.CommunicationExamples.hidProc.SetOpenState(true);
                    }
                    // With no acknowledgement after all attempts, the run fails and the progress
                    // window is closed on the UI thread.
                    if (!resetAppFlag)
                    {
                        updateComplete = false;
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            ProgressBarWindow.Close();
                        }));
                        return;
                    }
                }
                else
                {
                    User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
                    {
                        dataFrame_Type = DataFrame_Type.ResetAPP,
                        readAndWrite_Type = ReadAndWrite_Type.Write
                    };
                    if (UpdateInfo.MCUAndDSPMode == 0)
                    {
                        user_State.channel_Type = Channel_Type.Channel_ALL;
                    }
                    else if (UpdateInfo.MCUAndDSPMode == 1)
                        user_State.channel_Type = Channel_Type.Channel_DSP;
                    bool resetAppFlag = false;
                    AudioSystem.FrameAction.Action.FirmwareUpdate.waitEvent.Reset();
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
                    // Waits up to 3000 ms for the device to answer before Step1 runs; the sequence
                    // continues whether or not a reply arrives.
                    resetAppFlag = AudioSystem.FrameAction.Action.FirmwareUpdate.waitEvent.WaitOne(3000);
                }
                // After the reset over TCP, the target client is set again from
                // FirmwareUpdate.EquipmentNumber rather than i. The count check keeps that shared
                // index inside the list.
                if (MyCommonFiles.MyCommunication.ConnectionState.ConnectionStatus.ConnectionMode == 0 && DataCollection.GetInstance().EquipmentInfomationData[i].AppBootMode == "APP")
                {
                    if (DataCollection.GetInstance().EquipmentInfomationData.Count > FirmwareUpdate.EquipmentNumber)
                    {
                        MyCommonFiles.MyCommunication.CommunicationExample.CommunicationExamples.tcpServer.socketClientItem = DataCollection.GetInstance().EquipmentInfomationData[FirmwareUpdate.EquipmentNumber].IP + ":" + Convert.ToInt32(DataCollection.GetInstance().EquipmentInfomationData[FirmwareUpdate.EquipmentNumber].Port);
                    }
                }
                // Short pauses separate consecutive commands to the device.
                Thread.Sleep(50);
                //发送升级准备命令
                bool resultStep1 = false;
                // Step1 to Step3 must run in this order. Each failure branch sets updateComplete
                // false, closes the window and ends the whole run, not just this device.
                resultStep1 = Step1();
                if (resultStep1 == false)
                {
                    updateComplete = false;
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        ProgressBarWindow.Close();
                    }));
                    return;
                }
                Thread.Sleep(50);
                //升级前擦除
                bool resultStep2 = false;
                resultStep2 = Step2();
                if (resultStep2 == false)
                {
                    updateComplete = false;
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        ProgressBarWindow.Close();
                    }));
                    return;
                }
                Thread.Sleep(50);
                //发送升级文件
                bool resultStep3 = false;
                resultStep3 = Step3();
                if (resultStep3 == false)
                {
                    updateComplete = false;
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        ProgressBarWindow.Close();
                    }));
                    return;
                }
                //升级完成处理
                if (MyCommonFiles.MyCommunication.ConnectionState.ConnectionStatus.ConnectionMode == 0)
                {
                    bool resultStep4 = false;
                    resultStep4 = Step4();
                    if (resultStep4 == false)
                    {
                        updateComplete = false;
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            ProgressBarWindow.Close();
                        }));
                        return;
                    }
                }
            }
            // Runs once after the loop, and only for connection mode 3.
            if (MyCommonFiles.MyCommunication.ConnectionState.ConnectionStatus.ConnectionMode == 3)
            {
                Step4Serial();
            }
            // Reached only when every device passed every step, or when the device list was empty.
            updateComplete = true;
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                ProgressBarWindow.Close();
            }));
            return;
        }

        /// <summary>
        /// Sends UpdataReady and returns true once UpdateFA.waitEvent is signaled, trying at most
        /// twice with 3000 ms each, so a silent device fails after about 6 s. data_ID comes from
        /// DataCollection.Project_Version: 3 and 4 give 0xC0, 0 to 2 and 5 to 10 give 0x60, and any
        /// other value leaves it unchanged. For example, Project_Version 4 gives 0xC0.
        /// </summary>
        private bool Step1()
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.UpdataReady
            };
            if (UpdateInfo.MCUAndDSPMode == 0)
            {
                user_State.channel_Type = Channel_Type.Channel_ALL;
            }
            else if (UpdateInfo.MCUAndDSPMode == 1)
                user_State.channel_Type = Channel_Type.Channel_DSP;
            if (DataCollection.Project_Version == 0)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            else if (DataCollection.Project_Version == 1)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } 
            else if (DataCollection.Project_Version == 2)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }        
            else if (DataCollection.Project_Version == 3)
            {
                user_State.data_ID = (byte)(0xC0);
            }       
            else if (DataCollection.Project_Version == 4)
            {
                user_State.data_ID = (byte)(0xC0);
            }       
            else if (DataCollection.Project_Version == 5)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } 
            else if (DataCollection.Project_Version == 6)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 7)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 8)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 9)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 10)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            bool resultBol = false;
            for (int i = 0; i < 2; i++)
            {
                // Cleared before each send so that a signal left from an earlier reply cannot pass
                // as this attempt's answer.
                UpdateFA.waitEvent.Reset();
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
                resultBol = UpdateFA.waitEvent.WaitOne(3000);
                if (resultBol)
                {
                    break;
                }
            }
            return resultBol;
        }//发送升级准备命令

        /// <summary>
        /// Sends UpdataSectorErase once, with the same channel and data_ID selection as Step1, and
        /// waits up to 5000 ms for UpdateFD.waitEvent. There is no retry, so one missed reply fails
        /// the whole run.
        /// </summary>
        private bool Step2()
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.UpdataSectorErase
            };
            if (UpdateInfo.MCUAndDSPMode == 0)
            {
                user_State.channel_Type = Channel_Type.Channel_ALL;
            }
            else if (UpdateInfo.MCUAndDSPMode == 1)
                user_State.channel_Type = Channel_Type.Channel_DSP;
            if (DataCollection.Project_Version == 0)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            else if (DataCollection.Project_Version == 1)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            else if (DataCollection.Project_Version == 2)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }       
            else if (DataCollection.Project_Version == 3)
            {
                user_State.data_ID = (byte)(0xC0);
            }
            else if (DataCollection.Project_Version == 4)
            {
                user_State.data_ID = (byte)(0xC0);
            }
            else if (DataCollection.Project_Version == 5)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } 
            else if (DataCollection.Project_Version == 6)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 7)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 8)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 9)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 10)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            UpdateFD.waitEvent.Reset();
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
            bool resultBol = UpdateFD.waitEvent.WaitOne(5000);
            return resultBol;
        } //升级前擦除

        /// <summary>
        /// Streams UpdateBuffer as UpdataBuffer frames: full 1024-byte chunks first, then one frame
        /// with the remainder. Each frame waits for UpdateFE.waitEvent and is resent up to twice
        /// (waits of 5000, 4000 and 4000 ms). One frame can therefore take 13 s before the method
        /// returns false and the transfer stops.
        /// </summary>
        private bool Step3()
        {
            bool resultBol = false;
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.UpdataBuffer
            };
            if (UpdateInfo.MCUAndDSPMode == 0)
            {
                user_State.channel_Type = Channel_Type.Channel_ALL;
            }
            else if (UpdateInfo.MCUAndDSPMode == 1)
                user_State.channel_Type = Channel_Type.Channel_DSP;
            if (DataCollection.Project_Version == 0)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            else if (DataCollection.Project_Version == 1)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            else if (DataCollection.Project_Version == 2)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } 
            else if (DataCollection.Project_Version == 3)
            {
                user_State.data_ID = (byte)(0xC0);
            }
            else if (DataCollection.Project_Version == 4)
            {
                user_State.data_ID = (byte)(0xC0);
            }
            else if (DataCollection.Project_Version == 5)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            else if (DataCollection.Project_Version == 6)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 7)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            } else if (DataCollection.Project_Version == 8)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            else if (DataCollection.Project_Version == 9)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }else if (DataCollection.Project_Version == 10)
            {
                user_State.data_ID = (byte)(0x60);//1 K 256个4字节
            }
            //发送1K
            int integerUpdate = UpdateInfo.BufferLen / 1024;//总1K数
            for (int i = 0; i < integerUpdate; i++)
            {
                byte[] buf = new byte[1024];
                Array.Copy(UpdateInfo.UpdateBuffer, i * 1024, buf, 0, 1024);
                UpdateFE.waitEvent.Reset();
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(buf, user_State);
                // The first wait is 5000 ms. The nested retries resend the same chunk and wait
                // 4000 ms each.
                resultBol = UpdateFE.waitEvent.WaitOne(5000);
                if (resultBol == false)
                {
                    UpdateFE.waitEvent.Reset();
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(buf, user_State);
                    resultBol = UpdateFE.waitEvent.WaitOne(4000);
                    if (resultBol == false)
                    {
                        UpdateFE.waitEvent.Reset();
                        MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(buf, user_State);
                        resultBol = UpdateFE.waitEvent.WaitOne(4000);
                        if (resultBol == false)
                        {
                            return resultBol;
                        }
                    }
                }
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    // The bar value is the index of the chunk just sent. For example, with Maximum
                    // 2, after chunk 0 the text reads 0% and after chunk 1 it reads 50%; 100%
                    // comes only from the final update below.
                    ProgressBarWindow.proBar.Value = i;
                    ProgressBarWindow.txtProcess.Text =Math.Round(ProgressBarWindow.proBar.Value/ProgressBarWindow.proBar.Maximum*100,0)+"%";
                }));
                Thread.Sleep(50);
            }
            //发送剩余部分
            int fractionUpdate = UpdateInfo.BufferLen % 1024;//不足整K 部分
            byte[] bufUpdate = new byte[fractionUpdate];
            Array.Copy(UpdateInfo.UpdateBuffer, integerUpdate * 1024, bufUpdate, 0, fractionUpdate);
            UpdateFE.waitEvent.Reset();
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(bufUpdate, user_State);
            resultBol = UpdateFE.waitEvent.WaitOne(5000);
            if (resultBol == false)
            {
                UpdateFE.waitEvent.Reset();
                MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(bufUpdate, user_State);
                resultBol = UpdateFE.waitEvent.WaitOne(4000);
                if (resultBol == false)
                {
                    UpdateFE.waitEvent.Reset();
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(bufUpdate, user_State);
                    resultBol = UpdateFE.waitEvent.WaitOne(4000);
                    if (resultBol == false)
                    {
                        return resultBol;
                    }
                }
            }
            // After the last frame the bar is forced to its maximum, so the text reads 100%.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                ProgressBarWindow.proBar.Value = ProgressBarWindow.proBar.Maximum;
                ProgressBarWindow.txtProcess.Text = Math.Round(ProgressBarWindow.proBar.Value / ProgressBarWindow.proBar.Maximum * 100, 0) + "%";
            }));
            return resultBol;
        } //发送升级文件

        /// <summary>
        /// Sends UpdataEnd once and reports whether UpdateFF.waitEvent is signaled within 2000 ms.
        /// UpdateProcess calls it only on connection mode 0.
        /// </summary>
        private bool Step4()
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.UpdataEnd
            };
            if (UpdateInfo.MCUAndDSPMode == 0)
            {
                user_State.channel_Type = Channel_Type.Channel_ALL;
            }
            else if (UpdateInfo.MCUAndDSPMode == 1)
                user_State.channel_Type = Channel_Type.Channel_DSP;
            UpdateFF.waitEvent.Reset();
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
            return UpdateFF.waitEvent.WaitOne(2000);
        }//升级完成处理

        /// <summary>
        /// Sends UpdataEnd twice without waiting for a reply, then sleeps 5 s. It returns nothing,
        /// so the run counts as complete whatever the device does.
        /// </summary>
        private void Step4Serial()
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.UpdataEnd
            };
            if (UpdateInfo.MCUAndDSPMode == 0)
            {
                user_State.channel_Type = Channel_Type.Channel_ALL;
            }
            else if (UpdateInfo.MCUAndDSPMode == 1)
                user_State.channel_Type = Channel_Type.Channel_DSP;
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
            Thread.Sleep(5000);
        }//升级完成处理
    }
}
