/*
 * Hosts the main window of the audio device control program: the constructor sets the culture,
 * initializes shared data and builds the home, input, output and system pages, each wrapped in a
 * Frame. Window_Loaded then reads the device model and language from Model.ini into
 * DataCollection, starts background work and wires callbacks from the system page controls back
 * into this window. Channel selection, whether from the window's own buttons or from home page
 * callbacks, first writes the channel type and ID into DataCollection.systemSate and then switches
 * and refreshes the matching page. A 20 ms DispatcherTimer redraws the level meters from
 * DataCollection, and the AB/CD radio buttons read and write the analog/AES input switch through
 * HandleBaseData_AES and SendQueue.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.Pages;
using AudioSystem.ControlModel;
using AudioSystem.ControlModel.ChannelReplication;
using AudioSystem.ControlModel.LanguageSwitching;
using AudioSystem.ControlModel.Recovery;
using AudioSystem.ControlModel.UserProgram;
using AudioSystem.PartClass;
using MyCommonFiles.MyCommunication;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using System.Net.Sockets;
using AudioSystem.Data.UserData.BaseData;
using MyCommonFiles;
using System.Security.Policy;

namespace AudioSystem.Windows
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region DataMember 
        /// <summary>
        /// Meter controls in channel order: LoadPageControl fills four input bars, and index i here
        /// is drawn from DataCollection.levelIn[i] in updateSignalLevel.
        /// </summary>
        List<SignalLevelBar> listBarIn = new List<SignalLevelBar>();
        /// <summary>
        /// Eight output meter bars, filled by LoadPageControl; index i is drawn from
        /// DataCollection.levelOut[i] and cprsledOut[i].
        /// </summary>
        List<SignalLevelBar> listBarOut = new List<SignalLevelBar>();
        /// <summary>
        /// A single timer shared by the start, stop and tick methods; initSignalTimer adds its Tick
        /// handler, so calling that method twice would attach the handler twice.
        /// </summary>
        System.Windows.Threading.DispatcherTimer timerSignal = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Bound in LoadWindow to the input page's TitleSwitching, so it stays null until
        /// LoadWindow has run; callers use ?.Invoke.
        /// </summary>
        public Action InPageTitleSwitchingAction;
        /// <summary>
        /// Bound in LoadWindow to InputPage.ChangePageControl and called with the selected item
        /// index when a home page switches to an input channel.
        /// </summary>
        public Action<int> ChangeInputPageControlAction;
        public Action OutPageTitleSwitchingAction;
        public Action<int> ChangeOutputPageControlAction;
        public Action<int, bool> ChangeDeviceConnectItem;
        #endregion

        #region Function 
        /// <summary>
        /// Construction order matters: the culture and language are set before any page is built,
        /// and LoadWindow must run before Window_Loaded, because DelegateStatement and the switch
        /// handlers cast the Content of SystemContent, InputContent and the other hosts to Frame
        /// and their pages.
        /// </summary>
        public MainWindow()
        {
            // Sets the culture for the UI thread only, so number and date formatting done on this
            // thread afterwards follows zh-CN.
            var culture = System.Globalization.CultureInfo.CreateSpecificCulture("zh-CN");
            System.Globalization.CultureInfo.CurrentCulture = culture;
            InitializeComponent();
            InitLanguge();

            // 初始化帧体Set生成器
            InitFrameTypeSetGenerator();
            // 初始化数据
            DataCollection.GetInstance().InitData();
            // 更新一次用户数据
            StructUserData.ChangeUserData();
            // 加载界面
            LoadWindow();
        }

        /// <summary>
        /// Runs once the window is shown; LoadPageControl fills the meter lists before StartThread,
        /// and DelegateStatement comes last, after the device model and language have been stored
        /// in DataCollection.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // 初始化机型下拉框
            cbxMachineModel.SelectedIndex = 0;
            DiviceConnectChange();
            InitServer();
       
            // 加载界面控件
            LoadPageControl();

            // Model.ini holds the model number on its first line and the language flag on its
            // second. For example, the lines "8" and "1" give mod 8 and English, while an empty
            // file keeps the defaults, model 1 and Chinese.
            string[] text = File.ReadAllLines("./Model.ini");
            int mod = 1, language = 0;
            if(text.Length!=0)
            {
                var is_mod = int.TryParse(text[0], out int val1);
                // The length check short-circuits, so a one-line file never reads text[1] and
                // leaves language at 0.
                var is_lan = text.Length > 1 && int.TryParse(text[1], out int val2);
                if(is_mod)
                {
                    // Reached only after TryParse has succeeded, so this conversion cannot throw;
                    // a line such as "abc" leaves mod at 1.
                    mod = Convert.ToInt32(text[0]);
                }
                if (is_lan)
                {
                    language= Convert.ToInt32(text[1]);
                }
            }
            // Any value other than 1, including a second line that is missing or does not parse,
            // selects Chinese.
            if (language == 1)
            { 
                DataCollection.LanguageType = "English"; 
            }
            else  
            { 
                DataCollection.LanguageType = "Chinese"; 
            }
            DataCollection.deviceInfo = mod;

            rec_Model_Change(3); /*加载界面进来模式不正确*/
            // Meter grid width defaults to 240; model 8 uses a narrower 140-wide grid with its own
            // margin, and every other model keeps 240.
            levelOutGrid.Width = 240;
            if (DataCollection.deviceInfo == 8)
            {
                levelOutGrid.Width = 140;
                lgridbar.Margin = new Thickness(30, 72, 36, 476);
            }
            // 启动线程
            StartThread();
            // Must follow LoadWindow, because it digs the SystemPage out of SystemContent; a null
            // from any of its `as` casts would throw here.
            DelegateStatement();// 加载界面后委托声明
        }
        /// <summary>
        /// Stops only the meter timer; the threads started by StartThread are not touched in this
        /// method.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            stopSignalTimer();
        }
        /// <summary>
        /// Builds twelve meter bars, places each in its XAML ContentControl and records it in
        /// listBarIn or listBarOut. The order of the Add calls fixes which DataCollection level
        /// index drives which bar.
        /// </summary>
        private void LoadPageControl()
        {
            SignalLevelBar levelIn1 = new SignalLevelBar();
            levelContentIn1.Content = levelIn1;

            SignalLevelBar levelIn2 = new SignalLevelBar();
            levelContentIn2.Content = levelIn2;

            SignalLevelBar levelIn3 = new SignalLevelBar();
            levelContentIn3.Content = levelIn3;

            SignalLevelBar levelIn4 = new SignalLevelBar();
            levelContentIn4.Content = levelIn4;


            SignalLevelBar levelOut1 = new SignalLevelBar();
            levelContentOut1.Content = levelOut1;

            SignalLevelBar levelOut2 = new SignalLevelBar();
            levelContentOut2.Content = levelOut2;

            SignalLevelBar levelOut3 = new SignalLevelBar();
            levelContentOut3.Content = levelOut3;

            SignalLevelBar levelOut4 = new SignalLevelBar();
            levelContentOut4.Content = levelOut4;


            SignalLevelBar levelOut5 = new SignalLevelBar();
            levelContentOut5.Content = levelOut5;

            SignalLevelBar levelOut6 = new SignalLevelBar();
            levelContentOut6.Content = levelOut6;

            SignalLevelBar levelOut7 = new SignalLevelBar();
            levelContentOut7.Content = levelOut7;

            SignalLevelBar levelOut8 = new SignalLevelBar();
            levelContentOut8.Content = levelOut8;


            listBarIn.Add(levelIn1);
            listBarIn.Add(levelIn2);
            listBarIn.Add(levelIn3);
            listBarIn.Add(levelIn4);

            listBarOut.Add(levelOut1);
            listBarOut.Add(levelOut2);
            listBarOut.Add(levelOut3);
            listBarOut.Add(levelOut4);
            listBarOut.Add(levelOut5);
            listBarOut.Add(levelOut6);
            listBarOut.Add(levelOut7);
            listBarOut.Add(levelOut8);

            // Reads the window's own languageType field, not the DataCollection.LanguageType value
            // that Window_Loaded sets later from Model.ini.
            if (languageType=="English")
            {
                LBL_IN.Content = "IN";
                LBL_OUT.Content = "OUT";
            }
            else
            {
                LBL_IN.Content = "输入";
                LBL_OUT.Content = "输出";
            }
        }
        private void initSignalTimer()
        {
            timerSignal.Tick += timerSignal_Tick;
            // 20 ms gives about fifty meter refreshes per second.
            timerSignal.Interval = new TimeSpan(0, 0, 0, 0, 20);
        }
        private void timerSignal_Tick(object sender, EventArgs e)
        {
            // Invoke runs the update synchronously on the application dispatcher, so the
            // visibility changes and bar redraws happen on the UI thread.
            App.Current.Dispatcher.Invoke(() =>
            {
                updateSignalLevel();
            });
        }
        private void startSignalTimer()
        {
            timerSignal.Start();
        }
        private void stopSignalTimer()
        {
            timerSignal.Stop();
        }
        /// <summary>
        /// On every tick, first sets meter and label visibility from Project_Version, then pushes
        /// the current level and compressor LED values into each bar.
        /// </summary>
        private void updateSignalLevel()
        {
            // Versions 0, 1, 3, 5, 6, 7, 9 and 10 show all four input and all eight output meters.
            if (DataCollection.Project_Version == 0 ||
                  DataCollection.Project_Version == 1 || DataCollection.Project_Version == 3
                  || DataCollection.Project_Version == 5 || DataCollection.Project_Version == 6
                  || DataCollection.Project_Version == 7 || DataCollection.Project_Version == 9
                  || DataCollection.Project_Version == 10
                )
            {
                this.levelContentIn1.Visibility = System.Windows.Visibility.Visible;
                this.levelContentIn2.Visibility = System.Windows.Visibility.Visible;
                this.levelContentIn3.Visibility = System.Windows.Visibility.Visible;
                this.levelContentIn4.Visibility = System.Windows.Visibility.Visible;
                this.levelContentOut5.Visibility = System.Windows.Visibility.Visible;
                this.levelContentOut6.Visibility = System.Windows.Visibility.Visible;
                this.levelContentOut7.Visibility = System.Windows.Visibility.Visible;
                this.levelContentOut8.Visibility = System.Windows.Visibility.Visible;

                this.lableIn1.Visibility = System.Windows.Visibility.Visible;
                this.lableIn2.Visibility = System.Windows.Visibility.Visible;
                this.lableIn3.Visibility = System.Windows.Visibility.Visible;
                this.lableIn4.Visibility = System.Windows.Visibility.Visible;
                this.lableOut5.Visibility = System.Windows.Visibility.Visible;
                this.lableOut6.Visibility = System.Windows.Visibility.Visible;
                this.lableOut7.Visibility = System.Windows.Visibility.Visible;
                this.lableOut8.Visibility = System.Windows.Visibility.Visible;

                this.stackIn.Margin = new Thickness(-8, 0, 0, 0);
                this.stackOut.Margin = new Thickness(8, 0, 0, 0);

            }
            else if (DataCollection.Project_Version == 8)
            {
                this.levelContentIn3.Visibility = System.Windows.Visibility.Visible;
                this.levelContentIn4.Visibility = System.Windows.Visibility.Visible;
                this.lableIn3.Visibility = System.Windows.Visibility.Visible;
                this.lableIn4.Visibility = System.Windows.Visibility.Visible;
                this.levelContentOut5.Visibility = System.Windows.Visibility.Hidden;
                this.levelContentOut6.Visibility = System.Windows.Visibility.Hidden;
                this.levelContentOut7.Visibility = System.Windows.Visibility.Hidden;
                this.levelContentOut8.Visibility = System.Windows.Visibility.Hidden;

                this.lableOut5.Visibility = System.Windows.Visibility.Hidden;
                this.lableOut6.Visibility = System.Windows.Visibility.Hidden;
                this.lableOut7.Visibility = System.Windows.Visibility.Hidden;
                this.lableOut8.Visibility = System.Windows.Visibility.Hidden;

                this.stackIn.Margin = new Thickness(0, 0, 0, 0);
                this.stackOut.Margin = new Thickness(8, 0, 0, 0);
            }
            else
            {
                this.levelContentOut5.Visibility = System.Windows.Visibility.Visible;
                this.levelContentOut6.Visibility = System.Windows.Visibility.Visible;
                this.lableOut5.Visibility = System.Windows.Visibility.Visible;
                this.lableOut6.Visibility = System.Windows.Visibility.Visible;
                this.levelContentIn3.Visibility = System.Windows.Visibility.Hidden;
                this.levelContentIn4.Visibility = System.Windows.Visibility.Hidden;
                this.levelContentOut7.Visibility = System.Windows.Visibility.Hidden;
                this.levelContentOut8.Visibility = System.Windows.Visibility.Hidden;

                this.lableIn3.Visibility = System.Windows.Visibility.Hidden;
                this.lableIn4.Visibility = System.Windows.Visibility.Hidden;
                this.lableOut7.Visibility = System.Windows.Visibility.Hidden;
                this.lableOut8.Visibility = System.Windows.Visibility.Hidden;

                this.stackIn.Margin = new Thickness(-8, 0, 0, 0);
                this.stackOut.Margin = new Thickness(8, 0, 0, 0);
            }
            // When levelIn is null, the lifted comparison `i < null` is false and the loop is
            // skipped. Otherwise levelIn may hold at most 4 entries, matching listBarIn, and
            // cprsledIn must be at least as long as levelIn.
            for (int i = 0; i < DataCollection.levelIn?.Length; i++)
            {
                listBarIn[i].transformBar_cprsled(DataCollection.levelIn[i], DataCollection.cprsledIn[i]);
            }
            // Same rule for outputs: levelOut may hold at most 8 entries, matching listBarOut, and
            // cprsledOut must cover every index of levelOut.
            for (int i = 0; i < DataCollection.levelOut?.Length; i++)
            {
                listBarOut[i].transformBar_cprsled(DataCollection.levelOut[i], DataCollection.cprsledOut[i]);
            }
        }
        /// <summary>
        /// Connects callbacks exposed by controls inside the SystemPage, and the handshake timer's
        /// break callback, to handlers in this window.
        /// </summary>
        private void DelegateStatement()
        {
            HandShakeTimer.GetInstance().HandShakeBreakAction = LinkBreakAction;

            // The system page is reached through the Frame that LoadWindow placed in
            // SystemContent.
            SystemPage p1 = ((this.SystemContent.Content as Frame).Content as SystemPage);

            UserProgramControl userProgramControl = p1.userProgramContent.Content as UserProgramControl;
            userProgramControl.UserProgramSaveAction = UserProgramSaveEvent;
            userProgramControl.UserProgramLoadAction = UserProgramLoadEvent;
            userProgramControl.UserProgramImportAction = UserProgramImportEvent;
            userProgramControl.UserProgramExportAction = UserProgramExportEvent;

            ChannelReplicationControl channelReplicationControl = p1.ChanelReplicationContent.Content as ChannelReplicationControl;
            channelReplicationControl.ChannelCopyAction = ChannelCopyEvent;

            LanguageSwitchingControl languageSwitchingControl = p1.LanguageSwitchingContent.Content as LanguageSwitchingControl;
            languageSwitchingControl.LanguageSwitchingAction = LanguageChange;

           

            RecoveryControl recoveryControl = p1.RecoveryContent.Content as RecoveryControl;
            recoveryControl.RecoveryAction = RecoveryEvent;
            recoveryControl.DefaultAction = DefaultEvent;


            // Replays the stored language through the action assigned a few lines above, so
            // LanguageChange runs once at startup with "中文" or "English".
            string language = "中文";
            if (DataCollection.LanguageType == "English") language = "English";
            (((this.SystemContent.Content as Frame).Content as SystemPage).LanguageSwitchingContent.Content as LanguageSwitchingControl).LanguageSwitchingAction?.Invoke(language);
        }
        #endregion

        #region UI Event エ
        private void txtTitleMove_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Switching Page Event
        /// <summary>
        /// 加载界面
        /// </summary>
        private void LoadWindow()
        {
            // Both home page layouts get the same two callbacks, so a channel chosen on either one
            // goes through InputSwitchPage or OutputSwitchPage.
            HomePage0404 homePage0404 = new HomePage0404();
            homePage0404.InputSwitchPageAction = InputSwitchPage;
            homePage0404.OutputSwitchPageAction = OutputSwitchPage;
            home0306Content.Content = new Frame() { Content = homePage0404 };

            HomePage0408 homePage0408 = new HomePage0408();
            homePage0408.InputSwitchPageAction = InputSwitchPage;
            homePage0408.OutputSwitchPageAction = OutputSwitchPage;
            home0408Content.Content = new Frame() { Content = homePage0408 };

            InputPage inputPage = new InputPage();
            // The window keeps delegates to the input page's methods so the switch handlers can
            // call them without recasting the Frame.
            InPageTitleSwitchingAction = inputPage.TitleSwitching;
            ChangeInputPageControlAction = inputPage.ChangePageControl;
            InputContent.Content = new Frame() { Content = inputPage };

            OutputPage outputPage = new OutputPage();
            OutPageTitleSwitchingAction = outputPage.TitleSwitching;
            ChangeOutputPageControlAction = outputPage.ChangePageControl;
            OutputContent.Content = new Frame() { Content = outputPage };

            SystemPage systemPage = new SystemPage();
            SystemContent.Content = new Frame() { Content = systemPage };
        }

        /// <summary>
        /// 输入通道切换界面事件
        /// </summary>
        /// <param name="isInOrOut">In/Out</param>
        /// <param name="channelID">通道号</param>
        /// <param name="selectedIndex">选中项</param>
        private void InputSwitchPage(string isInOrOut, int channelID, int selectedIndex)
        {
            // Both switch callbacks are given to every home page, so each one ignores the
            // direction it does not handle.
            if (isInOrOut != "In") return;
            DataCollection.GetInstance().systemSate.channel_Type = Channel_Type.Input;
            DataCollection.GetInstance().systemSate.channel_ID = (byte)channelID;

            SwitchChannelButton(isInOrOut, channelID);  //输入单通道切换
            ((this.home0408Content.Content as Frame).Content as HomePage0408).GetInputLinkGroup(DataCollection.GetInstance().systemSate.channel_ID);
            SwitchPage(isInOrOut);
            this.InPageTitleSwitchingAction?.Invoke();
            ((this.InputContent.Content as Frame).Content as InputPage).ChangeVolumeData();
            ((this.InputContent.Content as Frame).Content as InputPage).ChangeEqDrawBoardData();
            ChangeInputPageControlAction?.Invoke(selectedIndex);
        }

        /// <summary>
        /// 输出通道切换界面事件
        /// </summary>
        /// <param name="isInOrOut">In/Out</param>
        /// <param name="channelID">通道号</param>
        /// <param name="selectedIndex">选中项</param>
        private void OutputSwitchPage(string isInOrOut, int channelID, int selectedIndex)
        {
            if (isInOrOut != "Out") return;
            DataCollection.GetInstance().systemSate.channel_Type = Channel_Type.Output;
            DataCollection.GetInstance().systemSate.channel_ID = (byte)channelID;
            SwitchChannelButton(isInOrOut, channelID);  //输出单通道切换
            ((this.home0408Content.Content as Frame).Content as HomePage0408).GetOutputLinkGroup(DataCollection.GetInstance().systemSate.channel_ID);
            ((this.OutputContent.Content as Frame).Content as OutputPage).SwitchProgramVersionSpecialCase();
            SwitchPage(isInOrOut);
            this.OutPageTitleSwitchingAction?.Invoke();
            ((this.OutputContent.Content as Frame).Content as OutputPage).ChangeVolumeData();
            ((this.OutputContent.Content as Frame).Content as OutputPage).ChangeEqDrawBoardData();
            ChangeOutputPageControlAction?.Invoke(selectedIndex);
        }
        #endregion
        /// <summary>
        /// Finds a named control through reflection. XAML-named elements are generated as
        /// non-public instance fields, so those flags match them, and IgnoreCase also accepts a
        /// name spelled in a different case. A name with no field makes GetField return null, and
        /// the GetValue call then throws.
        /// </summary>
        private RadioButton rBtn(string name)
        {
            var t = this.GetType();
            //注意这里的 BindingFlags不要写错了，只能用 BindingFlags.NonPublic | BindingFlags.Instance，不可以用BindingFlags.Static.
            BindingFlags f1 = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase;
            FieldInfo fd = t.GetField(name, f1);
            object obj1 = fd.GetValue(this);
            return (RadioButton)obj1;
        }

        /// <summary>
        /// Reads the analog/AES input switch for the two input pairs, module 57 on channel 0 for AB
        /// and channel 2 for CD, and checks the matching radio button in each group.
        /// </summary>
        public void ABCDRadio_Update()
        {
            HandleBaseData_AES p_aes = new HandleBaseData_AES();

            byte rw = 0;

            // A single state object is reused for both reads; only channel_ID changes between
            // them, from 0 to 2.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
            userState.channel_Type = Channel_Type.Input;
            userState.readAndWrite_Type = ReadAndWrite_Type.Read;
            userState.channel_ID = 0;
            userState.module_ID = 57;

         

            // With rw set to 0 and a Read state, Data_handle is expected to return a bool here;
            // true marks the pair as AES and false marks it as analog.
            bool result = (bool)p_aes.Data_handle(userState, rw);
            byte ischeck =0;

            if (result) ischeck = 1;
            if (ischeck == 1)
            {
                rBtn("anaRadioAB").IsChecked = false;
                rBtn("aesRadioAB").IsChecked = true;
            }
            else
            {
                rBtn("anaRadioAB").IsChecked = true;
                rBtn("aesRadioAB").IsChecked = false;
            }

            userState.channel_Type = Channel_Type.Input;
            userState.readAndWrite_Type = ReadAndWrite_Type.Read;
            userState.channel_ID = 2;
            userState.module_ID = 57;

            result = (bool)p_aes.Data_handle(userState, rw);

            ischeck = 0;
            if (result) ischeck = 1;
            if (ischeck == 1)
            {
                rBtn("anaRadioCD").IsChecked = false;
                rBtn("aesRadioCD").IsChecked = true;
            }
            else
            {
                rBtn("anaRadioCD").IsChecked = true;
                rBtn("aesRadioCD").IsChecked = false;
            }
        }
        /// <summary>
        /// Handles a click on any of the four AB/CD radios: it writes the new switch value locally
        /// through Data_handle, then queues it as a frame to the device.
        /// </summary>
        public void ABCDRadio_Click(object sender, RoutedEventArgs e)
        {
            HandleBaseData_AES p_aes = new HandleBaseData_AES();
            RadioButton btn = (RadioButton)sender;
            Console.WriteLine(btn.IsChecked.ToString() + btn.Name.ToString());

            byte value_AB = 0, value_CD = 0, Send_value = 0;
            bool result = true;
            // Bit 0x2 marks analog and bit 0x1 marks AES, so each pair value is 2, 1, 3 or 0
            // depending on which radios are checked at this moment.
            if (rBtn("anaRadioAB").IsChecked == true) value_AB |= 0x2;
            if (rBtn("aesRadioAB").IsChecked == true) value_AB |= 0x1;

            if (rBtn("anaRadioCD").IsChecked == true) value_CD |= 0x2;
            if (rBtn("aesRadioCD").IsChecked == true) value_CD |= 0x1;

            Console.WriteLine("AB:" + value_AB);
            Console.WriteLine("CD:" + value_CD);
            switch (btn.Name)
            {

                case "anaRadioAB":
                case "aesRadioAB":
                    MyCommonFiles.MyModelClass.SystemAndUserState.User_State user_userState = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
                    user_userState.channel_Type = Channel_Type.Input;
                    user_userState.readAndWrite_Type = ReadAndWrite_Type.Write;
                    user_userState.channel_ID = 0;
                    user_userState.module_ID = 57;
                    user_userState.dataFrame_Type = DataFrame_Type.BaseData_AES_Switch;
                    // Keeps only the AES bit. For example, with analog checked, value_AB is 2 and
                    // 2 & 1 gives 0, so false is stored and 0 is sent; with AES checked, 1 is
                    // stored as true and sent.
                    Send_value = (byte)(value_AB & (1));

                    result = true;
                    if (Send_value == 0) result = false;

                    // The local store takes a bool while the frame carries the byte, and both come
                    // from the same AES bit.
                    p_aes.Data_handle(user_userState, result);
                    SendQueue.SendFrame(Send_value, user_userState);

                    break;
                case "anaRadioCD":
                case "aesRadioCD":
                    MyCommonFiles.MyModelClass.SystemAndUserState.User_State user_userState1 = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
                    user_userState1.channel_Type = Channel_Type.Input;
                    user_userState1.readAndWrite_Type = ReadAndWrite_Type.Write;
                    // The CD pair is addressed as input channel 2, the same channel that
                    // ABCDRadio_Update reads for CD.
                    user_userState1.channel_ID = 2;
                    user_userState1.module_ID = 57;
                    user_userState1.dataFrame_Type = DataFrame_Type.BaseData_AES_Switch;
                    Send_value = (byte)(value_CD & (1));

                    result = true;
                    if (Send_value == 0) result = false;

                    p_aes.Data_handle(user_userState1, result);
                    SendQueue.SendFrame(Send_value, user_userState1);

                    break;
            }
        }
        /// <summary>
        /// Handles the window's own channel buttons by decoding the channel from the button name.
        /// For input it also calls LoadPageWindow, and unlike InputSwitchPage it applies no
        /// selected index. Names outside the listed cases only collapse the AB/CD groups.
        /// </summary>
        public void ChannelSwitching_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            // The AB/CD groups end up collapsed on every click and are shown again only by the
            // system branch when the conditions below hold.
            GCD.Visibility = Visibility.Hidden;
            GAB.Visibility = Visibility.Hidden;
            GCD.Visibility = Visibility.Collapsed;
            GAB.Visibility = Visibility.Collapsed;
            string pageName;
            String str;
          
            switch (button.Name)
            {
             
                case "btn0408Home":
                case "btn0408System":
                    DataCollection.GetInstance().systemSate.channel_Type = Channel_Type.System;
                    DataCollection.GetInstance().systemSate.channel_ID = 0;
                    // Substring(7) drops the "btn0408" prefix, so "btn0408Home" gives "Home" and
                    // "btn0408System" gives "System"; both set the system channel with ID 0.
                    pageName = button.Name.Substring(7);
                    SwitchChannelButton(pageName, DataCollection.GetInstance().systemSate.channel_ID);
                    SwitchPage(pageName);
                    // The analog/AES selector is shown, and its state is read back from the device
                    // data, only when Project_Version is 3 and aes_used is 1.
                    if ((DataCollection.Project_Version== 3) && DataCollection.aes_used ==1)
                    {
                        GCD.Visibility = Visibility.Visible;
                        GAB.Visibility = Visibility.Visible;
                        ABCDRadio_Update();
                    }
                    ((this.home0408Content.Content as Frame).Content as HomePage0408).ChangeHomeData();
                    break;

                case "btn0408InA":
                case "btn0408InB":
                case "btn0408InC":
                case "btn0408InD":
                    // Index 9 is the letter after "btn0408In". Its ASCII code minus 0x41 ('A')
                    // gives the channel ID: "btn0408InA" gives 0 and "btn0408InD" gives 3.
                    str = button.Name.Substring(9,1);
                    var encode= new ASCIIEncoding();
                    byte chInId = encode.GetBytes(str)[0];

                     DataCollection.GetInstance().systemSate.channel_Type = Channel_Type.Input;
                    DataCollection.GetInstance().systemSate.channel_ID = (byte)(chInId-0x41);

                    SwitchChannelButton("In", DataCollection.GetInstance().systemSate.channel_ID);  //输入单通道切换
                    ((this.home0408Content.Content as Frame).Content as HomePage0408).GetInputLinkGroup(DataCollection.GetInstance().systemSate.channel_ID);
                    SwitchPage("In");
                    this.InPageTitleSwitchingAction?.Invoke();
                    ((this.InputContent.Content as Frame).Content as InputPage).ChangeVolumeData();
                    ((this.InputContent.Content as Frame).Content as InputPage).ChangeEqDrawBoardData();
                    ((this.InputContent.Content as Frame).Content as InputPage).LoadPageWindow();

                    break;
                case "btn0408Out1":
                case "btn0408Out2":
                case "btn0408Out3":
                case "btn0408Out4":
                case "btn0408Out5":
                case "btn0408Out6":
                case "btn0408Out7":
                case "btn0408Out8":
                    // Index 10 is the digit after "btn0408Out". Converting it and subtracting 1
                    // gives a zero-based ID, so "btn0408Out1" gives 0 and "btn0408Out8" gives 7.
                    string outStr = button.Name.Substring(10, 1);
                    byte chOutId = (byte)(Convert.ToInt32(outStr) - 1);

                    DataCollection.GetInstance().systemSate.channel_Type = Channel_Type.Output;
                    DataCollection.GetInstance().systemSate.channel_ID = (byte)chOutId;

                    SwitchChannelButton("Out", DataCollection.GetInstance().systemSate.channel_ID);
                    ((this.home0408Content.Content as Frame).Content as HomePage0408).GetOutputLinkGroup(DataCollection.GetInstance().systemSate.channel_ID);
                    ((this.OutputContent.Content as Frame).Content as OutputPage).SwitchProgramVersionSpecialCase();
                    SwitchPage("Out");
                    this.OutPageTitleSwitchingAction?.Invoke();
                    ((this.OutputContent.Content as Frame).Content as OutputPage).ChangeVolumeData();
                    ((this.OutputContent.Content as Frame).Content as OutputPage).ChangeEqDrawBoardData();
                    ((this.OutputContent.Content as Frame).Content as OutputPage).LoadPageWindow();
                    break;
            }
        }
        
    }
}
