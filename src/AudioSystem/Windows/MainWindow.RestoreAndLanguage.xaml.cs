/*
 * Runs two device-reset flows from the main window and switches the interface language. The
 * factory-reset and data-restore methods share one sequence: check the connection, confirm with
 * the user, pause the handshake timer, then send a reset frame and read back FIR coefficients for
 * every input and output channel on a background thread while a modal progress window blocks the
 * UI thread. The result decides whether the handshake timer restarts or the connection is torn
 * down and the device list is marked unconnected. The language methods swap the Chinese or English
 * resource dictionary in the application's merged dictionaries and record the chosen language in
 * the static languageType field and DataCollection.LanguageType.
 */
namespace AudioSystem.Windows
{
    using AudioSystem.Data;
    using AudioSystem.ControlModel.LanguageSwitching;
    using AudioSystem.FrameAction.Action;
    using AudioSystem.Pages;
    using AudioSystem.PartClass;
    using MyCommonFiles.MyCommunication.CommunicationExample;
    using MyCommonFiles.MyCommunication.ConnectionState;
    using MyCommonFiles.MyCommunication.MyMessageQueue;
    using MyCommonFiles.MyModelClass;
    using MyCommonFiles.MyModelClass.MyEnumClass;
    using MyCommonFiles.MyModelClass.SystemAndUserState;
    using ProjectHelpFiles.LogHelper;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using MessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;

    public partial class MainWindow : Window
    {
        #region--全局
        /// <summary>
        /// Stays empty until InitLanguge or a successful LanguageChange sets it to "Chinese" or
        /// "English"; it is static, so every MainWindow instance sees the same value.
        /// </summary>
        public static string languageType = "";  //语言类型
        #endregion
        #region--事件处理
        #region--机型切换
        /// <summary>
        /// 机型恢复出厂
        /// </summary>
        private void RecoveryEvent()
        {
            #region--判断是否连接设备
            // Without a connection the flow stops after the tip window, so no frame is sent and
            // the handshake timer is not touched.
            if (ConnectionStatus.ConnectionStateFlag == false)//设备未连接
            {
                TipWindow tipWindow = new TipWindow("ConnectingDevices");
                tipWindow.Owner = this;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                // This centres the popup horizontally over the main window, 160 pixels below its
                // top: with Left 100, ActualWidth 1200 and a popup Width of 400, Left becomes 100
                // + 600 - 200 = 500.
                tipWindow.Left = this.Left + this.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = this.Top + 160;
                // The full-screen mask is shown only while the modal window is open, because
                // ShowDialog returns only when the popup closes.
                borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
                tipWindow.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏
                return;
            }
            #endregion

            #region--弹窗提示-发送
            var dialogWin = new DialogWindow("RestoreFactory");
            dialogWin.Owner = this;
            dialogWin.WindowStartupLocation = WindowStartupLocation.Manual;
            dialogWin.Left = this.Left + this.ActualWidth / 2 - dialogWin.Width / 2;
            dialogWin.Top = this.Top + 160;
            borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
            dialogWin.ShowDialog();
            borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏
            // Declining the confirmation returns before the handshake timer is stopped, so nothing
            // has to be restored.
            if (!dialogWin.isSure) return;
            #endregion
            //握手定时器暂停运行
            HandShakeTimer.GetInstance().StopTimer();
            //初始化用户帧状态
            var user_state = new User_State();
            // The frame carries the version, device number and user ID currently stored in
            // systemSate, so the device receives the identifiers it already knows.
            user_state.dataFrame_Type = DataFrame_Type.SetRestoreFactory;
            user_state.version = DataCollection.GetInstance().systemSate.version;
            user_state.device_Number = DataCollection.GetInstance().systemSate.device_Number;
            user_state.user_ID = DataCollection.GetInstance().systemSate.user_ID;
            //初始化进度提示窗口
            var progressWin = new ProgressBarWindow("RestoreFactory");
            progressWin.DelayTime = 380;
            progressWin.Owner = this;
            progressWin.WindowStartupLocation = WindowStartupLocation.Manual;
            progressWin.Left = this.Left + this.ActualWidth / 2 - progressWin.Width / 2;
            progressWin.Top = this.Top + 160;
            // Written by the worker thread and read on the UI thread after Join; it ends true only
            // if the reset ack and every channel read were received in time.
            bool iswriteSure = false;
            //开启线程处理业务
            var deal = new System.Threading.Thread(() => 
            {
                //发送设置数据重置
                SetRestore.waitEvent.Reset();
                MessageQueue.SendQueue.SendFrame(null, user_state);
                // The wait is 87000 ms; Reset before SendFrame ensures an earlier signal is not
                // taken as the ack for this frame.
                iswriteSure = SetRestore.waitEvent.WaitOne(87000);//1分半检测一次，如果等不到就结束等待退出线程


                //写入后读取
                if (iswriteSure)
                {
                    // The same User_State object is reused for the read-back, so its user_ID of 0
                    // is what gets copied into systemSate on success.
                    user_state.dataFrame_Type = DataFrame_Type.ReadFIRCoefsFrame;
                    user_state.user_ID = 0;
                    // The read index restarts at 0 before the first channel is requested.
                    ReadFIRCoefs.readIndex = 0;
                    int total = 0;
                    // Only the listed project versions read input channels; for any other version
                    // total stays 0, the input loop is skipped and iswriteSure stays true, so the
                    // output loop still runs.
                    switch (DataCollection.Project_Version)
                    {
                        case 0://4*8
                        case 5://齿轮箱2408指令数27
                        case 6://3*6
                        case 7://3*8
                        case 8://4*9
                        case 9://2*6
                        case 10://2*8
                            total = DataCollection.GetProjectInfo("InMaxChNum");
                            break;
                    }
                    // Each input channel is requested in order and must be acknowledged within
                    // 1800 ms; the first timeout stops the loop with iswriteSure false.
                    for (int j = 0; j < total; j++)
                    {
                        user_state.channel_Type = Channel_Type.InputChannel;
                        user_state.channel_ID = ((byte)j);
                        ReadFIRCoefs.waitEvent.Reset();
                        MessageQueue.SendQueue.SendFrame(null, user_state);
                        iswriteSure = ReadFIRCoefs.waitEvent.WaitOne(1800);
                        if (!iswriteSure)
                        {
                            break;
                        }
                    }
                    total = DataCollection.GetProjectInfo("OutMaxChNum");
                    // The iswriteSure condition skips all output reads when an input read has
                    // already timed out.
                    for (int i = 0; iswriteSure && i < total; i++)
                    {
                        user_state.channel_Type = Channel_Type.OutputChannel;
                        user_state.channel_ID = ((byte)i);
                        ReadFIRCoefs.waitEvent.Reset();
                        MessageQueue.SendQueue.SendFrame(null, user_state);
                        iswriteSure = ReadFIRCoefs.waitEvent.WaitOne(1800);
                        if (!iswriteSure)
                        {
                            break;
                        }
                    }
                    // Set only when the reset ack arrived; if it did not, scheduleComplete is
                    // never assigned here.
                    progressWin.scheduleComplete = iswriteSure;
                }
            });
            // A background thread does not keep the process alive if the application closes while
            // it is still waiting.
            deal.IsBackground = true;
            deal.Start();
            borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
            // The progress dialog blocks the UI thread while the worker sends and waits, so the
            // worker starts first.
            progressWin.ShowDialog();
            borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏

            // Join blocks the UI thread until the worker ends, so if the progress window closes
            // early the UI still waits out the remaining timeouts before reading iswriteSure.
            if (deal != null) if (deal.ThreadState != ThreadState.Aborted) deal.Join();//等待线程结束
            //完成对话窗
            ResultPromptWindow resultWin = new ResultPromptWindow(iswriteSure, "RestoreFactory");
            resultWin.WindowCloseTime = 4000;
            resultWin.Owner = this;
            resultWin.WindowStartupLocation = WindowStartupLocation.Manual;
            resultWin.Left = this.Left + this.ActualWidth / 2 - resultWin.Width / 2;
            resultWin.Top = this.Top + 160;
            borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
            resultWin.ShowDialog();
            borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏
            //更新当前设备连接界面
            SystemPage systemPage = (SystemContent.Content as Frame).Content as SystemPage;
            (systemPage.EquipmentInfoContent.Content as ControlModel.EquipmentInfo.EquipmentInfoControl).ChangeTextBlock();
            //更新用户程序界面
            (systemPage.userProgramContent.Content as ControlModel.UserProgram.UserProgramControl).ChangeListBlock();

            // On success the handshake timer restarts and the stored user ID becomes the
            // user_state value, 0 after the read-back.
            if (iswriteSure)
            {
                DataCollection.GetInstance().systemSate.user_ID = user_state.user_ID;
                HandShakeTimer.GetInstance().StartTimer();
            }
            else
            {//写入和读取失败则断开连接
             //关闭串口、停止接发线程、清空队列
                CommunicationExamples.communicationInterface.SetOpenState(false);
                // On failure the flag is cleared before DiviceConnectChange runs, so the global
                // device view is updated for the disconnected state.
                ConnectionStatus.ConnectionStateFlag = false;
                DiviceConnectChange();//全局设备界面变化
                // Only the first entry whose State is "Connected" is changed to "Unconnected"; the
                // loop stops there.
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
        #endregion

        #region--数据恢复
        /// <summary>
        /// Follows the same sequence as RecoveryEvent but sends SetDataRestore, waits on
        /// DataReset.waitEvent for the ack, and uses shorter waits: 8000 ms for the restore and
        /// 1500 ms per channel read.
        /// </summary>
        private void DefaultEvent()
        {
            #region--判断是否连接设备
            if (ConnectionStatus.ConnectionStateFlag == false)//设备未连接
            {
                TipWindow tipWindow = new TipWindow("ConnectingDevices");
                tipWindow.Owner = this;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                tipWindow.Left = this.Left + this.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = this.Top + 160;
                borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
                tipWindow.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏
                return;
            }
            #endregion

            #region--弹窗提示-发送
            var dialogWin = new DialogWindow("RestoreData");
            dialogWin.Owner = this;
            dialogWin.WindowStartupLocation = WindowStartupLocation.Manual;
            dialogWin.Left = this.Left + this.ActualWidth / 2 - dialogWin.Width / 2;
            dialogWin.Top = this.Top + 160;
            borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
            dialogWin.ShowDialog();
            borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏
            if (!dialogWin.isSure) return;
            #endregion
            //握手定时器暂停运行
            HandShakeTimer.GetInstance().StopTimer();
            //初始化用户帧状态
            var user_state = new User_State();
            // Only the frame type differs from the factory reset; the identifiers again come from
            // systemSate.
            user_state.dataFrame_Type = DataFrame_Type.SetDataRestore;
            user_state.version = DataCollection.GetInstance().systemSate.version;
            user_state.device_Number = DataCollection.GetInstance().systemSate.device_Number;
            user_state.user_ID = DataCollection.GetInstance().systemSate.user_ID;
            //初始化进度提示窗口
            var progressWin = new ProgressBarWindow("RestoreData");
            // The progress window here is given a DelayTime of 70, against 380 for the factory
            // reset.
            progressWin.DelayTime = 70;
            progressWin.Owner = this;
            progressWin.WindowStartupLocation = WindowStartupLocation.Manual;
            progressWin.Left = this.Left + this.ActualWidth / 2 - progressWin.Width / 2;
            progressWin.Top = this.Top + 160;
            bool iswriteSure = false;
            //开启线程处理业务
            var deal = new System.Threading.Thread(() => 
            {
                //发送设置数据重置
                DataReset.waitEvent.Reset();
                MessageQueue.SendQueue.SendFrame(null, user_state);
                // If no ack arrives within 8000 ms, the read-back is skipped and the result is
                // reported as failed.
                iswriteSure = DataReset.waitEvent.WaitOne(8000);//等待8秒，如果等不到就结束等待退出线程


                //写入后读取
                if (iswriteSure)
                {
                    // As in the factory reset, user_ID is set to 0 for the read frames and this
                    // value is stored on success.
                    user_state.dataFrame_Type = DataFrame_Type.ReadFIRCoefsFrame;
                    user_state.user_ID = 0;
                    ReadFIRCoefs.readIndex = 0;
                    int total = 0;
                    switch (DataCollection.Project_Version)
                    {
                        case 0://4*8
                        case 5://齿轮箱2408指令数27
                        case 6://3*6
                        case 7://3*8
                        case 8://4*9
                        case 9://2*6
                        case 10://2*8
                            total = DataCollection.GetProjectInfo("InMaxChNum");
                            break;
                    }
                    // Each input channel read must be acknowledged within 1500 ms; a timeout ends
                    // the loop with iswriteSure false.
                    for (int j = 0; j < total; j++)
                    {
                        user_state.channel_Type = Channel_Type.InputChannel;
                        user_state.channel_ID = ((byte)j);
                        ReadFIRCoefs.waitEvent.Reset();
                        MessageQueue.SendQueue.SendFrame(null, user_state);
                        iswriteSure = ReadFIRCoefs.waitEvent.WaitOne(1500);
                        if (!iswriteSure)
                        {
                            break;
                        }
                    }
                    total = DataCollection.GetProjectInfo("OutMaxChNum");
                    // Output channels are read only while every earlier read has succeeded.
                    for (int i = 0; iswriteSure && i < total; i++)
                    {
                        user_state.channel_Type = Channel_Type.OutputChannel;
                        user_state.channel_ID = ((byte)i);
                        ReadFIRCoefs.waitEvent.Reset();
                        MessageQueue.SendQueue.SendFrame(null, user_state);
                        iswriteSure = ReadFIRCoefs.waitEvent.WaitOne(1500);
                        if (!iswriteSure)
                        {
                            break;
                        }
                    }
                    progressWin.scheduleComplete = iswriteSure;
                }
            });
            deal.IsBackground = true;
            deal.Start();
            borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
            progressWin.ShowDialog();
            borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏

            // The UI thread waits here for the worker so iswriteSure holds its final value before
            // the result window is built.
            if (deal != null) if (deal.ThreadState != ThreadState.Aborted) deal.Join();//等待线程结束
            //完成对话窗
            ResultPromptWindow resultWin = new ResultPromptWindow(iswriteSure, "RestoreData");
            resultWin.WindowCloseTime = 4000;
            resultWin.Owner = this;
            resultWin.WindowStartupLocation = WindowStartupLocation.Manual;
            resultWin.Left = this.Left + this.ActualWidth / 2 - resultWin.Width / 2;
            resultWin.Top = this.Top + 160;
            borderScreen.Visibility = Visibility.Visible;//全屏遮罩显示
            resultWin.ShowDialog();
            borderScreen.Visibility = Visibility.Hidden;//全屏遮罩隐藏
            //更新当前设备连接界面
            SystemPage systemPage = (SystemContent.Content as Frame).Content as SystemPage;
            (systemPage.EquipmentInfoContent.Content as ControlModel.EquipmentInfo.EquipmentInfoControl).ChangeTextBlock();
            //更新用户程序界面
            (systemPage.userProgramContent.Content as ControlModel.UserProgram.UserProgramControl).ChangeListBlock();

            if (iswriteSure)
            {
                // Success stores the frame's user ID and resumes the handshake; the else branch
                // closes communication and marks the device unconnected.
                DataCollection.GetInstance().systemSate.user_ID = user_state.user_ID;
                HandShakeTimer.GetInstance().StartTimer();
            }
            else
            {//写入和读取失败则断开连接
             //关闭串口、停止接发线程、清空队列
                CommunicationExamples.communicationInterface.SetOpenState(false);
                ConnectionStatus.ConnectionStateFlag = false;
                DiviceConnectChange();//全局设备界面变化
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
        #endregion

        #region--语言变化事件，子界面自己和界面切换响应
        /// <summary>
        /// 语言变化事件，子界面自己和界面切换响应
        /// </summary>
        private void LanguageChange(string language)
        {
            // "中文" and "Chinese" lead to the same branch; any other string changes nothing but
            // still refreshes the language control below.
            switch (language)
            {
                case "中文":
                case "Chinese":   //语言控件传的是单选按钮的文字 "Chinese"
                    // Both language fields are updated only when the dictionary swap returns true,
                    // so a failed load keeps the previous language recorded.
                    if (ChangeLanuage("/AudioSystem;component/Languages/Chinese.xaml"))
                    {
                        languageType = "Chinese";    //与配置文件的语言一致
                        DataCollection.LanguageType = "Chinese";
                    }
                    break;

                case "English":
                    if (ChangeLanuage("/AudioSystem;component/Languages/English.xaml"))
                    {
                        languageType = "English";    //与配置文件的语言一致
                        DataCollection.LanguageType = "English";
                    }
                    break;
            }
            // The language control is refreshed in every case, including unknown languages and
            // failed swaps.
            SystemPage systemPage = (SystemContent.Content as Frame).Content as SystemPage;
            LanguageSwitchingControl languageSwitchingControl = systemPage.LanguageSwitchingContent.Content as LanguageSwitchingControl;
            languageSwitchingControl.update_languaegtype(); //修改自己的界面，理论上界面切换会响应变化，万一没有变化-修改自己的界面
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        private bool ChangeLanuage(string requestedCulture)
        {
            // The merged dictionaries are copied into a separate list so the queries below work on
            // a snapshot while the live collection is changed.
            List<ResourceDictionary> dictList = new List<ResourceDictionary>();
            int dictList_Length = Application.Current.Resources.MergedDictionaries.Count;
            try
            {
                for (int i = 0; i < dictList_Length; i++)
                {
                    dictList.Add(Application.Current.Resources.MergedDictionaries[i]);
                }

                //需要切换的目标语言文件
                ResourceDictionary resourceDictionary = Application.LoadComponent(new Uri(requestedCulture, UriKind.Relative)) as ResourceDictionary;
                // Setting Source to the same relative path lets later calls find this dictionary
                // by its OriginalString.
                resourceDictionary.Source = new Uri(requestedCulture, UriKind.Relative);

                //查询是否有语言文件在merged字典中
                ResourceDictionary oldDict_ch = (from d in dictList
                                                 where d.Source.OriginalString.Equals("/AudioSystem;component/Languages/Chinese.xaml")
                                                 select d).FirstOrDefault();
                ResourceDictionary oldDict_en = (from d in dictList
                                                 where d.Source.OriginalString.Equals("/AudioSystem;component/Languages/English.xaml")
                                                 select d).FirstOrDefault();

                //移除旧的语言文件
                if (resourceDictionary != null)
                {
                    // The newly loaded dictionary is a new instance, so the inequality checks
                    // below hold whenever an old dictionary was found. If both languages are
                    // present, only the Chinese one is removed.
                    if (oldDict_ch != null || oldDict_en != null)
                    {
                        if (oldDict_ch != null && oldDict_ch != resourceDictionary)
                        {
                            // The new dictionary is added at the end, and WPF resolves keys from
                            // the last merged dictionary first, so its strings take precedence.
                            Application.Current.Resources.MergedDictionaries.Remove(oldDict_ch);
                            Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
                        }
                        else if (oldDict_en != null && oldDict_en != resourceDictionary)
                        {
                            Application.Current.Resources.MergedDictionaries.Remove(oldDict_en);
                            Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
                        }
                        else if (oldDict_ch == null && oldDict_en == null)
                        {
                            Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
                        }
                    }
                    else
                    {
                        // Reached when neither language dictionary is merged; the new one is then
                        // added.
                        if (resourceDictionary != oldDict_ch)
                        {
                            Application.Current.Resources.MergedDictionaries.Remove(oldDict_ch);
                        }
                        if (resourceDictionary != oldDict_en)
                        {
                            Application.Current.Resources.MergedDictionaries.Remove(oldDict_en);
                        }
                        Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while loading or swapping is logged and reported as false, so
                // callers leave languageType unchanged.
                LogHelp.WriteLog("ChangeLanuage", "语言转换" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        private void InitLanguge()
        {
            // Any stored value other than "English" falls back to Chinese. Only languageType is
            // set here, because DataCollection.LanguageType already holds the stored value.
            if (DataCollection.LanguageType == "English")
            {
                if (ChangeLanuage("/AudioSystem;component/Languages/English.xaml"))
                {
                    languageType = "English";
                }
            }
            else
            {
                if (ChangeLanuage("/AudioSystem;component/Languages/Chinese.xaml"))
                {
                    languageType = "Chinese";
                }
            }
        }
        #endregion
        #endregion
    }
}
