/*
 * Handles the save and load actions of the user-program page, and refreshes every page when the
 * program version changes. Save and load follow one pattern. When there is no connection, a tip
 * dialog is shown and nothing is sent. Otherwise the handshake timer is paused and a User_State
 * frame for the selected user slot goes through the message queue. The code then waits on a static
 * wait event. A result dialog follows, and the system-page controls refresh. Success restarts the
 * handshake timer, while failure is handled as a lost connection. SwitchProgramVersion updates the
 * shared data through StructUserData.ChangeUserData before the pages refresh from it.
 */
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using AudioSystem.ControlModel.CentralControlOrder;
using AudioSystem.ControlModel.ChannelReplication;
using AudioSystem.ControlModel.EquipmentInfo;
using AudioSystem.ControlModel.UserProgram;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.FrameAction.Action;
using AudioSystem.Pages;
using AudioSystem.PartClass;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;


namespace AudioSystem.Windows
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {


        /// <summary>
        /// 切换程序版本号
        /// </summary>
        public void SwitchProgramVersion()
        {
            // 根据当前程序的版本号, 切换程序中的具体值
            StructUserData.ChangeUserData();

            // 切换标题数据
            SwitchProgramVersionTitle();

            // 调用主页刷新数据方法
            ((this.home0408Content.Content as Frame).Content as HomePage0408).SwitchProgramVersionMix();
            ((this.home0408Content.Content as Frame).Content as HomePage0408).SwitchProgramVersionInPut();
            ((this.home0408Content.Content as Frame).Content as HomePage0408).SwitchProgramVersionOutPut();

            // 调用主页面按键点击命令,进入到主页面
            ChannelSwitching_Click(btn0408Home, null);


            // 调用输入页刷新数据方法
            ((this.InputContent.Content as Frame).Content as InputPage).SwitchProgramVersion();

            // 调用输出页刷新数据方法
            ((this.OutputContent.Content as Frame).Content as OutputPage).SwitchProgramVersion();

            // 调用系统页刷新数据方法
            (((this.SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as EquipmentInfoControl).ChangeEquipmentModelText();
            (((this.SystemContent.Content as Frame).Content as SystemPage).ChanelReplicationContent.Content as ChannelReplicationControl).LoadComboBoxSource();
            (((this.SystemContent.Content as Frame).Content as SystemPage).CentralControlOrderContent.Content as CentralControlOrderControl).SwitchProjectVersion();
        }


        /// <summary>
        /// 用户页面保存用户程序的按钮
        /// </summary>
        /// <param name="userProgramControl"></param>
        private void UserProgramSaveEvent(UserProgramControl userProgramControl)
        {
            // Without a connection nothing is sent: a modal tip is shown and the method returns.
            if (!ConnectionStatus.ConnectionStateFlag)
            {
                TipWindow tipWindow = new TipWindow("ConnectingDevices");
                tipWindow.Owner = this;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                // Centers the dialog horizontally over the main window and places it 160 px below
                // its top; e.g. Left 100, ActualWidth 1200 and dialog Width 400 give 100 + 600 -
                // 200 = 500.
                tipWindow.Left = this.Left + this.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = this.Top + 160;

                // ShowDialog blocks until the dialog closes, so the borderScreen overlay covers
                // the main window for exactly as long as the dialog is open.
                this.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                this.borderScreen.Visibility = Visibility.Hidden;

                return;
            }

            // The handshake is paused for the whole exchange and restarted only on success.
            HandShakeTimer.GetInstance().StopTimer();

            User_State user_State = new User_State();
            user_State.dataFrame_Type = DataFrame_Type.DeviceProgramSave;
            user_State.version = DataCollection.GetInstance().systemSate.version;
            user_State.device_Number = DataCollection.GetInstance().systemSate.device_Number;
            // The list index picks the user slot; an unselected list (SelectedIndex -1) becomes
            // 255 after the unchecked byte cast.
            user_State.user_ID = (byte)userProgramControl.listUser.SelectedIndex;

            bool saveResult = false;
            int delayCount = 0;

            // Reset comes before the send so that a signal left from an earlier exchange cannot
            // satisfy this wait. WaitOne blocks the UI thread for up to 5 s and returns true only
            // if DeviceProgramSave.waitEvent is set in that time.
            DeviceProgramSave.waitEvent.Reset();
            MyMessageQueue.SendQueue.SendFrame(null, user_State);
            saveResult = DeviceProgramSave.waitEvent.WaitOne(5000);
            delayCount = DataCollection.GetProjectInfo("OutMaxChNum");

           

            // The dialog receives the result and the "Save" key. It is placed the same way as the
            // tip dialog.
            ResultPromptWindow progressBar = new ResultPromptWindow(saveResult, "Save");
            progressBar.WindowCloseTime = 4000;
            progressBar.Owner = this;
            progressBar.WindowStartupLocation = WindowStartupLocation.Manual;
            progressBar.Left = this.Left + this.ActualWidth / 2 - progressBar.Width / 2;
            progressBar.Top = this.Top + 160;

            this.borderScreen.Visibility = Visibility.Visible;
            progressBar.ShowDialog();
            this.borderScreen.Visibility = Visibility.Hidden;

            (((this.SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as EquipmentInfoControl).ChangeTextBlock();
            (((this.SystemContent.Content as Frame).Content as SystemPage).userProgramContent.Content as UserProgramControl).ChangeListBlock();
            // On success the saved slot is recorded as the current user_ID in systemSate, and the
            // handshake resumes.
            if (saveResult)
            {
                DataCollection.GetInstance().systemSate.user_ID = user_State.user_ID;
                HandShakeTimer.GetInstance().StartTimer();
            }
            else
            {
                // A timeout is handled as a lost connection. The interface is closed and the flag
                // is cleared. Only the first equipment entry marked "Connected" is set to
                // "Unconnected", because of the break.
                CommunicationExamples.communicationInterface.SetOpenState(false);
                ConnectionStatus.ConnectionStateFlag = false;
                DiviceConnectChange();
                for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)
                {
                    if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Connected")
                    {
                        DataCollection.GetInstance().EquipmentInfomationData[i].State = "Unconnected";
                        break;
                    }
                }
            }
        }



        /// <summary>
        /// 用户页面加载用户程序的按钮
        /// </summary>
        /// <param name="userProgramControl"></param>
        private void UserProgramLoadEvent(UserProgramControl userProgramControl)
        {
            // Same connection guard as saving: show the tip and return without sending.
            if (!ConnectionStatus.ConnectionStateFlag)
            {
                TipWindow tipWindow = new TipWindow("ConnectingDevices");
                tipWindow.Owner = this;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                tipWindow.Left = this.Left + this.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = this.Top + 160;

                this.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                this.borderScreen.Visibility = Visibility.Hidden;

                return;
            }

            // The handshake stays paused until the program and all FIR reads finish, and restarts
            // only on success.
            HandShakeTimer.GetInstance().StopTimer();

            User_State user_State = new User_State();
            // Same frame layout as saving, but as a read request for the selected slot.
            user_State.dataFrame_Type = DataFrame_Type.DeviceProgramRead;
            user_State.version = DataCollection.GetInstance().systemSate.version;
            user_State.device_Number = DataCollection.GetInstance().systemSate.device_Number;
            user_State.user_ID = (byte)userProgramControl.listUser.SelectedIndex;

            // With DelayTime 70 the progress window adds one step every 70 ms. At its 100-step
            // scale that is about 7 s, unless scheduleComplete ends it sooner.
            ProgressBarWindow progressBarWindow = new ProgressBarWindow("Load");
            progressBarWindow.DelayTime = 70;
            progressBarWindow.Owner = this;
            progressBarWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            progressBarWindow.Left = this.Left + this.ActualWidth / 2 - progressBarWindow.Width / 2;
            progressBarWindow.Top = this.Top + 160;

            bool loadResult = false;
            // The exchanges run on a worker thread so the UI thread is free to run the modal
            // progress window. loadResult is captured by the lambda: the worker writes it, and it
            // is read only after Join.
            Thread thread = new Thread(() =>
            {
                DeviceProgramRead.waitEvent.Reset();
                MyMessageQueue.SendQueue.SendFrame(null, user_State);
                // The program read may take up to 9 s; the FIR reads run only if it succeeds.
                loadResult = DeviceProgramRead.waitEvent.WaitOne(9000);

                if (loadResult)
                {
                    // The same User_State object is reused for the FIR requests, with user_ID
                    // zeroed.
                    user_State.dataFrame_Type = DataFrame_Type.DeviceProgramFIRParaRead;
                    user_State.user_ID = 0;

                    // 获取最大需要读取的通道FIR系数的数量
                    int delayCount = 0;
                    // readIndex is reset before the first FIR reply of this load.
                    ReadFIRCoefs.readIndex = 0;
                    // Project versions 0 and 5 to 10 take InMaxChNum. Any other version leaves
                    // delayCount at 0, so no input channels are read.
                    if (DataCollection.Project_Version == 0)
                    {
                        delayCount = DataCollection.GetProjectInfo("InMaxChNum");
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        delayCount = DataCollection.GetProjectInfo("InMaxChNum");
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        delayCount = DataCollection.GetProjectInfo("InMaxChNum");
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        delayCount = DataCollection.GetProjectInfo("InMaxChNum");
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        delayCount = DataCollection.GetProjectInfo("InMaxChNum");
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        delayCount = DataCollection.GetProjectInfo("InMaxChNum");
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        delayCount = DataCollection.GetProjectInfo("InMaxChNum");
                    }
                    // One request per input channel, each waiting up to 1.8 s. The first timeout
                    // stops the loop and leaves loadResult false.
                    for (int i = 0; i < delayCount; i++)
                    {
                        user_State.channel_Type = Channel_Type.Input;
                        user_State.channel_ID = (byte)i;

                        ReadFIRCoefs.waitEvent.Reset();
                        MyMessageQueue.SendQueue.SendFrame(null, user_State);
                        loadResult = ReadFIRCoefs.waitEvent.WaitOne(1800);
                        if (loadResult == false)
                        {
                            break;
                        }
                    }

                    // 将输出通道的FIR系数全部读出来
                    delayCount = DataCollection.GetProjectInfo("OutMaxChNum");
                    // loadResult is part of the condition, so output reads are skipped after an
                    // input failure. With 8 outputs the worst case adds 8 × 1.8 = 14.4 s.
                    for (int i = 0; loadResult && i < delayCount; i++)
                    {
                        user_State.channel_Type = Channel_Type.Output;
                        user_State.channel_ID = (byte)i;

                        ReadFIRCoefs.waitEvent.Reset();
                        MyMessageQueue.SendQueue.SendFrame(null, user_State);
                        loadResult = ReadFIRCoefs.waitEvent.WaitOne(1800);
                        if (loadResult == false)
                        {
                            break;
                        }
                    }

                    // Only a full success makes the progress bar jump to its maximum. On failure
                    // the bar keeps stepping until it is full and then closes. If the worker is
                    // slower than the bar, the window closes first and Join waits for the rest.
                    progressBarWindow.scheduleComplete = loadResult;
                }
            });
            // A background thread does not keep the process alive on exit.
            thread.IsBackground = true;
            thread.Start();

            // ShowDialog returns when the progress window closes itself at full scale.
            this.borderScreen.Visibility = Visibility.Visible;
            progressBarWindow.ShowDialog();
            this.borderScreen.Visibility = Visibility.Hidden;

            // Joining makes loadResult final before it chooses the result dialog and the success
            // or failure path.
            if (thread != null)
            {
                if (thread.ThreadState != ThreadState.Aborted)
                {
                    thread.Join();
                }
            }

            // Shows the load result, placed like the other dialogs.
            ResultPromptWindow progressBar = new ResultPromptWindow(loadResult, "Load");
            progressBar.WindowCloseTime = 4000;
            progressBar.Owner = this;
            progressBar.WindowStartupLocation = WindowStartupLocation.Manual;
            progressBar.Left = this.Left + this.ActualWidth / 2 - progressBar.Width / 2;
            progressBar.Top = this.Top + 160;

            this.borderScreen.Visibility = Visibility.Visible;
            progressBar.ShowDialog();
            this.borderScreen.Visibility = Visibility.Hidden;

            (((this.SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as EquipmentInfoControl).ChangeTextBlock();
            (((this.SystemContent.Content as Frame).Content as SystemPage).userProgramContent.Content as UserProgramControl).ChangeListBlock();
            // Unlike saving, success does not record a user_ID in systemSate; it only resumes the
            // handshake.
            if (loadResult)
            {
                HandShakeTimer.GetInstance().StartTimer();
            }
            else
            {
                // The failure path matches saving: close the interface, clear the flag and mark
                // the first connected entry "Unconnected".
                CommunicationExamples.communicationInterface.SetOpenState(false);
                ConnectionStatus.ConnectionStateFlag = false;
                DiviceConnectChange();
                for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)
                {
                    if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Connected")
                    {
                        DataCollection.GetInstance().EquipmentInfomationData[i].State = "Unconnected";
                        break;
                    }
                }
            }
        }
    }
}
