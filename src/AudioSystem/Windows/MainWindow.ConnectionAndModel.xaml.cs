/*
 * Drives the main window's channel navigation, device-model switching and connection handling.
 * SwitchProgramVersionTitle lays out the title-bar buttons for the current
 * DataCollection.Project_Version. SwitchChannelButton marks one of those buttons as selected
 * through its Tag, and SwitchPage shows the matching content panel. InitFrameTypeSetGenerator,
 * InitServer and StartThread set up the frame mapping, the TCP, UDP and USB links, and the send
 * and receive threads. A broken link and a model change both clear
 * ConnectionStatus.ConnectionStateFlag, close the communication interface, stop the handshake
 * timer and redraw the connect icon through DiviceConnectChange. The model combo box turns its
 * item text into Project_Version, and rec_Model_Change selects the combo entry from
 * DataCollection.deviceInfo.
 */
using AudioSystem.Data;
using AudioSystem.PartClass;
using AudioSystem.Pages;
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace AudioSystem.Windows
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// 切换通道类型选择按钮对应的选中/未选中状态
        /// </summary>
        /// <param name="channelType">通道类型</param>
        private void SwitchChannelButton(string channelType, int channelID)
        {
            // The tag built below is compared with each title-bar button's Name; an unrecognised
            // channelType leaves it empty.
            string tag = "";
            if (channelType == "Home" || channelType == "System")
            {
                // Home and System have one button each, so the channel ID is ignored: "Home" gives
                // "btn0408Home".
                tag = "btn0408" + channelType;
            }
            else if (channelType == "In")
            {
                // Input buttons are lettered: the channel ID is added to the ASCII code of 'A', so
                // ID 0 gives "btn0408InA" and ID 3 gives "btn0408InD".
                ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                string RightMark = "A";
                byte[] byteArray = asciiEncoding.GetBytes(RightMark);
                // The addition is done on a byte, so it wraps modulo 256; IDs above 25 run past
                // 'Z'.
                byteArray[0] += (byte)(channelID);
                RightMark = asciiEncoding.GetString(byteArray);
                tag = "btn0408" + channelType + RightMark;
            }
            else if (channelType == "Out")
            {
                // Output buttons are numbered from 1 while channel IDs start at 0, so ID 0 selects
                // "btn0408Out1" and ID 7 selects "btn0408Out8".
                tag = "btn0408" + channelType + (channelID+1).ToString();
            }

            // Only a button whose Name equals the tag gets Tag true, and every other child gets
            // false, so the previous selection is cleared in the same pass; each child must be a
            // Button, because the as-cast result is used without a null check.
            for (int i = 0; i < this.primaryTitleBar0408.Children.Count; i++)
            {
                if ((this.primaryTitleBar0408.Children[i] as Button).Name == tag)
                {
                    (this.primaryTitleBar0408.Children[i] as Button).Tag = true;
                }
                else
                {
                    (this.primaryTitleBar0408.Children[i] as Button).Tag = false;
                }
            }

        }

        /// <summary>
        /// 切换页面
        /// </summary>
        private void SwitchPage(string channelType)
        {
            // GAB and GCD are hidden at the start of every call, so the Home branch below is the
            // only way to make them visible; an unrecognised channelType changes nothing else.
            GAB.Visibility = Visibility.Collapsed;
            GCD.Visibility = Visibility.Collapsed;
            if (channelType == "Home")
            {
                // home0306Content is collapsed in every branch, so this method never shows it.
                this.home0408Content.Visibility = Visibility.Visible;
                this.home0306Content.Visibility = Visibility.Collapsed;
                this.InputContent.Visibility = Visibility.Collapsed;
                this.OutputContent.Visibility = Visibility.Collapsed;
                this.SystemContent.Visibility = Visibility.Collapsed;
                // The two extra panels appear on the home page only when Project_Version is 3 and
                // aes_used is 1; the model handler below sets version 3 for the DA0408F, DP48F and
                // CP4800F entries.
                if (DataCollection.Project_Version == 3 && DataCollection.aes_used == 1)
                {
                    GCD.Visibility = Visibility.Visible;
                    GAB.Visibility = Visibility.Visible;
                }
            }
            else if (channelType == "In")
            {
                this.home0408Content.Visibility = Visibility.Collapsed;
                this.home0306Content.Visibility = Visibility.Collapsed;
                this.InputContent.Visibility = Visibility.Visible;
                this.OutputContent.Visibility = Visibility.Collapsed;
                this.SystemContent.Visibility = Visibility.Collapsed;
                GAB.Visibility = Visibility.Collapsed;
                GCD.Visibility = Visibility.Collapsed;
            }
            else if (channelType == "Out")
            {
                this.home0408Content.Visibility = Visibility.Collapsed;
                this.home0306Content.Visibility = Visibility.Collapsed;
                this.InputContent.Visibility = Visibility.Collapsed;
                this.OutputContent.Visibility = Visibility.Visible;
                this.SystemContent.Visibility = Visibility.Collapsed;
                GAB.Visibility = Visibility.Collapsed;
                GCD.Visibility = Visibility.Collapsed;
            }
            else if (channelType == "System")
            {
                this.home0408Content.Visibility = Visibility.Collapsed;
                this.home0306Content.Visibility = Visibility.Collapsed;
                this.InputContent.Visibility = Visibility.Collapsed;
                this.OutputContent.Visibility = Visibility.Collapsed;
                this.SystemContent.Visibility = Visibility.Visible;
                GAB.Visibility = Visibility.Collapsed;
                // Each time the system page is shown, its user program control is reached through
                // Frame, SystemPage and userProgramContent, and ChangeListBlock is called on it; a
                // missing link in that chain throws.
                GCD.Visibility = Visibility.Collapsed;

                ((((this.SystemContent.Content as Frame).Content as SystemPage).userProgramContent.Content as ControlModel.UserProgram.UserProgramControl)).ChangeListBlock();
                
            }
        }
        /// <summary>
        /// 初始化数据帧TypeSet
        /// </summary>
        private void InitFrameTypeSetGenerator()
        {
            // The mapping XML comes from a resource embedded in this assembly, so the name must
            // match the resource's namespace-qualified path exactly.
            Assembly mappingXMLassembly = Assembly.GetExecutingAssembly();
            Stream XMLStream = mappingXMLassembly.GetManifestResourceStream(@"AudioSystem.FrameAction.FrameMapper.FrameMapper.xml");
            // GetManifestResourceStream returns null when no resource has that name, and then no
            // generator is built and nothing is reported.
            if (XMLStream != null)
            {
                // The generator is not kept after construction, so whatever it sets up has to
                // happen inside its constructor.
                FrameTypeSetGenerator frameMapper = new FrameTypeSetGenerator(XMLStream, "assemblyName");
            }
        }
        /// <summary>
        /// 通讯模式初始化
        /// </summary>
        private void InitServer()
        {
            // The TCP and UDP instances are created and opened before either server starts, and
            // both start results are checked together afterwards.
            CommunicationExamples myCommunication = new CommunicationExamples();
            myCommunication.InitCommunicationExample("TCP");
            myCommunication.InitCommunicationExample("UDP");
            CommunicationExamples.tcpServer.SetOpenState(true);
            CommunicationExamples.udpServer.SetOpenState(true);
            // Both results are stored before the check, so a failure of the TCP start does not
            // skip the UDP start.
            bool tcpState = CommunicationExamples.tcpServer.StartServer(null);
            bool udpState = CommunicationExamples.udpServer.StartServer(null);
            // UDP is selected here as mode 1, but the USB setup at the end of the method
            // overwrites both ConnectionMode and the communication mode, so USB is the active mode
            // when this returns.
            ConnectionStatus.ConnectionMode = 1;
            myCommunication.SetCommunicationMode("UDP");
            if (tcpState == false || udpState == false)
            {
                // The failure tip is centred horizontally over this window and placed 160
                // device-independent pixels below its top: with Left 100, ActualWidth 1000 and a
                // tip Width of 400, its Left becomes 400.
                TipWindow tipWindow = new TipWindow("ServerStartFailed");
                tipWindow.Owner = this;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                tipWindow.Left = this.Left + this.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = this.Top + 160;
                // borderScreen covers the window only while the modal tip is open.
                borderScreen.Visibility = Visibility.Visible;
                // ShowDialog blocks, so USB initialisation waits until the user closes the tip.
                tipWindow.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;
            }
            //启动USB通信
            myCommunication.InitCommunicationExample("USB");
            ConnectionStatus.ConnectionMode = 3;
            myCommunication.SetCommunicationMode("USB");
        }

        /// <summary>
        /// 断连启动处理方法
        /// </summary>
        /// <param name="linkState"></param>
        public void LinkBreakAction(bool linkState)
        {
            //通讯标记位为false时
            if (linkState == false)
            {
                //当连接已断开，忽略后续的检查指令超时等，避免与后续的重连逻辑产生不必要冲突
                if (ConnectionStatus.ConnectionStateFlag == false)
                {
                    // If the link is already marked broken, only the handshake timer is stopped
                    // again, so a repeated false report shows no second tip and resets nothing.
                    HandShakeTimer.GetInstance().StopTimer();
                }
                else
                {
                    // The flag is cleared first, so any further call that arrives while the modal
                    // tip below is open takes the branch above.
                    ConnectionStatus.ConnectionStateFlag = false;
                    CommunicationExamples.communicationInterface.SetOpenState(false);
                    // onDisplay records whether another dialog already showed borderScreen, so the
                    // cover is hidden afterwards only if this method was the one that showed it.
                    bool onDisplay = false;
                    if (borderScreen.Visibility == Visibility.Visible)
                    {
                        onDisplay = true;
                    }
                    // Every link break clears the lock flag and resets its key buffer to a fixed
                    // string.
                    DataCollection.GetInstance().lockData.LockOrNot = false;
                    DataCollection.GetInstance().lockData.LockKeyBuffer = "2022";
                    // DiviceConnectChange reads ConnectionStateFlag, so it has to run after the
                    // flag is cleared to show the disconnected look.
                    DiviceConnectChange();
                    ((((this.SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as ControlModel.EquipmentInfo.EquipmentInfoControl)).ChangeEquipmentModelText();
                    ((((this.SystemContent.Content as Frame).Content as SystemPage).PasswordModificationContent.Content as ControlModel.PasswordModification.PasswordModificationControl)).ChangeControlEnable();
                    HandShakeTimer.GetInstance().StopTimer();
                    // Only the first entry marked "Connected" is switched to "Unconnected";
                    // position stays -1 when no entry matches, and then no notification is sent.
                    int position = -1;
                    for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)
                    {
                        if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Connected")
                        {
                            DataCollection.GetInstance().EquipmentInfomationData[i].State = "Unconnected";
                            position = i;
                            break;
                        }
                    }
                    if (position >= 0)
                    {
                        // ChangeDeviceConnectItem is assigned in btnDiviceConnect_Click; while it
                        // is null, the null-conditional call skips the update.
                        ChangeDeviceConnectItem?.Invoke(position, false);
                    }
                    // The tip uses the same centred placement as the server-start tip.
                    TipWindow tipWindow = new TipWindow("ConnectionBroken");
                    tipWindow.Owner = this;
                    tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                    tipWindow.Left = this.Left + this.ActualWidth / 2 - tipWindow.Width / 2;
                    tipWindow.Top = this.Top +160;
                    borderScreen.Visibility = Visibility.Visible;
                    tipWindow.ShowDialog();
                    // The tip is modal, so this check runs only after the user closes it.
                    if (onDisplay == false)
                    {
                        borderScreen.Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        /// <summary>
        /// 连接状态图标改变
        /// </summary>
        public void DiviceConnectChange()
        {
            // FindName searches the button's applied template, so the template must already be
            // applied; a null result would throw on the Background assignment below.
            Border button = (Border)this.btnDiviceConnect.Template.FindName("borderImage", this.btnDiviceConnect);
            //未连上
            if (!ConnectionStatus.ConnectionStateFlag)
            {
                // A red border image marks the disconnected state, and a green one marks the
                // connected state.
                button.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/RedBorderBack.png", UriKind.RelativeOrAbsolute)) };
                // SetResourceReference links the content to the resource key instead of copying
                // its value, so the text follows later changes to that resource.
                this.btnDiviceConnect.SetResourceReference(ContentControl.ContentProperty, "btnDisconnect");
            }
            //已连上
            else
            {
                button.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/GreenBorderBack.png", UriKind.RelativeOrAbsolute)) };
                this.btnDiviceConnect.SetResourceReference(ContentControl.ContentProperty, "btnConnect");
            }
        }
        /// <summary>
        /// 开启线程
        /// </summary>
        private void StartThread()
        {
            // Both worker threads are made background threads before they start, so they do not
            // keep the process running after the foreground threads end.
            SendQueue.thread_send.IsBackground = true;
            ReceiveQueue.thread_Receive.IsBackground = true;
            // The IsAlive check keeps Start from being called on a thread that is still running,
            // which would throw.
            if (SendQueue.thread_send.IsAlive == false)
            {
                SendQueue.thread_send.Start();
            }
            if (ReceiveQueue.thread_Receive.IsAlive == false)
            {
                ReceiveQueue.thread_Receive.Start();
            }
            // The signal timer is initialised before it is started.
            initSignalTimer();
            startSignalTimer();
        }
        private void btnDiviceConnect_Click(object sender, RoutedEventArgs e)
        {
            // Each click builds a new device-connect window and points ChangeDeviceConnectItem at
            // its method, so LinkBreakAction can mark an entry in that window's list as
            // disconnected.
            DeviceConnectWindow dcWindow = new DeviceConnectWindow();
            ChangeDeviceConnectItem = new Action<int, bool>(dcWindow.ChangeDeviceConnectItem);
            dcWindow.Owner = this;
            dcWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            // The window is centred horizontally and placed 160 pixels below the top, the same way
            // as the tips.
            dcWindow.Left = this.Left + this.ActualWidth / 2 - dcWindow.Width / 2;
            dcWindow.Top =this.Top +160 ;
            // borderScreen covers the main window while the modal window is open and is hidden
            // again when it closes.
            borderScreen.Visibility = Visibility.Visible;
            dcWindow.ShowDialog();
            borderScreen.Visibility = Visibility.Hidden;

        }

        /// <summary>
        /// Each combo box adjusts its template parts as it loads: the drop-down shadow and border
        /// are fixed at 96 wide, the border gets an image background, and the toggle button takes a
        /// style from the shared style dictionary.
        /// </summary>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // The shadow part is optional; if it is missing, the border and toggle steps still
            // run.
            Microsoft.Windows.Themes.SystemDropShadowChrome dropShadow = comboBox.Template.FindName("shadow", comboBox) as Microsoft.Windows.Themes.SystemDropShadowChrome;
            if (dropShadow != null)
            {
                dropShadow.MinWidth = 96.0;
                dropShadow.Width = 96.0;
            }
            Border border = comboBox.Template.FindName("dropDownBorder", comboBox) as Border;
            // When the template has no dropDownBorder, the method stops here, so the toggle button
            // style is not applied either.
            if (border == null) return;
            border.Width = 96.0;
            border.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/MediumDropBack.png", UriKind.Absolute)) };
            // A new ResourceDictionary is loaded from the MyCommonFiles assembly on every call;
            // the style is looked up by key and cast, so a missing key leaves Style null.
            ResourceDictionary resources = new ResourceDictionary() { Source = new Uri(@"pack://application:,,,/MyCommonFiles;component\MyResources\MyStyles\MyComBoxStyle.xaml", UriKind.Absolute) };
            System.Windows.Controls.Primitives.ToggleButton toggleButton = comboBox.Template.FindName("toggleButton", comboBox) as System.Windows.Controls.Primitives.ToggleButton;
            if (toggleButton != null)
            {
                //设置ToggleButton属性
                toggleButton.Style = (Style)resources["ComboBoxSystemToggleButton"];
            }
        }

        private void cbxMachineModel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Maps the selected item's text to DataCollection.Project_Version, and every
            // recognised name also sets VersionChange to 1; text that matches no branch leaves
            // both values unchanged, but the disconnect and layout steps below still run.
            ComboBox comboBox = (ComboBox)sender;
            // SelectedItem must be a ComboBoxItem, because the direct cast throws for any other
            // type, and a null selection throws on Content.
            ComboBoxItem comboBoxItem = (ComboBoxItem)comboBox.SelectedItem;

            // Each model family maps to one version number, and the DA, DP and CP names of a
            // variant share it: "DA0206" gives 2, "DA0408" gives 1, and "DA0408F", "DP48F" and
            // "CP4800F" all give 3.
            if (comboBoxItem.Content.ToString() == "DA0206")
            {
                DataCollection.Project_Version = 2;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0408")
            {
                DataCollection.Project_Version = 1;
                DataCollection.VersionChange = 1;
            }

            else if (comboBoxItem.Content.ToString() == "DA0206F")
            {
                DataCollection.Project_Version = 4;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0408F" || comboBoxItem.Content.ToString() == "DP48F"||comboBoxItem.Content.ToString() == "CP4800F")
            {
                DataCollection.Project_Version = 3;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0408A"|| comboBoxItem.Content.ToString() == "DP48A"|| comboBoxItem.Content.ToString() == "CP4800A")
            {
                DataCollection.Project_Version = 0;
                DataCollection.VersionChange = 1;
            }
             else if (comboBoxItem.Content.ToString() == "DA0408B" || comboBoxItem.Content.ToString() == "DP48B" || comboBoxItem.Content.ToString() == "CP4800B")
            {
                DataCollection.Project_Version = 5;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0408C" || comboBoxItem.Content.ToString() == "DP48C" || comboBoxItem.Content.ToString() == "CP4800C")
            {
                DataCollection.Project_Version = 6;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0408X" || comboBoxItem.Content.ToString() == "DP48X" || comboBoxItem.Content.ToString() == "CP4800X")
            {
                DataCollection.Project_Version = 7;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0404M" || comboBoxItem.Content.ToString() == "DP44M" || comboBoxItem.Content.ToString() == "CP4400M")
            {
                DataCollection.Project_Version = 8;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0408M" || comboBoxItem.Content.ToString() == "DP48M" || comboBoxItem.Content.ToString() == "CP4800M")
            {
                DataCollection.Project_Version = 9;
                DataCollection.VersionChange = 1;
            }
            else if (comboBoxItem.Content.ToString() == "DA0408N" || comboBoxItem.Content.ToString() == "DP48N" || comboBoxItem.Content.ToString() == "CP4800N")
            {
                DataCollection.Project_Version = 10;
                DataCollection.VersionChange = 1;
            }

            //若更改外观型号时已经通过身份验证
            if (ConnectionStatus.ConnectionStateFlag)
            {
                // A model change while connected takes the connection down: the interface is
                // closed, the flag is cleared, the handshake timer is stopped and the icon is
                // redrawn.
                CommunicationExamples.communicationInterface.SetOpenState(false);
                ConnectionStatus.ConnectionStateFlag = false;
                HandShakeTimer.GetInstance().StopTimer();
                DiviceConnectChange();
                ((((SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as ControlModel.EquipmentInfo.EquipmentInfoControl)).ChangeTextBlock();
                ((((this.SystemContent.Content as Frame).Content as SystemPage).userProgramContent.Content as ControlModel.UserProgram.UserProgramControl)).ChangeListBlock();
                // The equipment list is cleared only after the system page controls have been
                // refreshed.
                DataCollection.GetInstance().EquipmentInfomationData.Clear();
            }
            // The level grid layout is reset to its default on every change and altered only when
            // deviceInfo is 8; deviceInfo decides this, not the Project_Version just set.
            this.lgridbar.Margin = new Thickness(0, 72, 736, 476);
            this.levelOutGrid.Width = 240;
            if (DataCollection.deviceInfo == 8)
            {
                this.levelOutGrid.Width = 140;
                this.lgridbar.Margin = new Thickness(30, 72, 36, 476);
            }
            // SwitchProgramVersion runs last, so it sees the Project_Version chosen above.
            SwitchProgramVersion();
        }

        public void rec_Model_Change(int m)
        {
            // Selects the combo entry for the model in DataCollection.deviceInfo; when the index
            // differs from the current one, WPF raises SelectionChanged and
            // cbxMachineModel_SelectionChanged applies the matching version. For example,
            // deviceInfo 2 selects index 5.
            if (DataCollection.deviceInfo == 0)
            {
                cbxMachineModel.SelectedIndex = 0;
            }
             else if (DataCollection.deviceInfo == 1)
            {
                cbxMachineModel.SelectedIndex = 2;
            }
             else if (DataCollection.deviceInfo == 2)
            {
                cbxMachineModel.SelectedIndex = 5;
            }
             else  if (DataCollection.deviceInfo == 3)
            {
                cbxMachineModel.SelectedIndex = 3;
            }
              else if (DataCollection.deviceInfo == 4)
            {
               // deviceInfo 4 leaves the selection as it is, and so does any value outside 0 to
               // 10, which matches no branch.
               return;
            }
              else if (DataCollection.deviceInfo == 5)
            {
                cbxMachineModel.SelectedIndex =1;
            }
             else if (DataCollection.deviceInfo == 6)
            {
                cbxMachineModel.SelectedIndex =4;
            }
             else if (DataCollection.deviceInfo == 7)
            {
                cbxMachineModel.SelectedIndex =6;
            }
             else if (DataCollection.deviceInfo == 8)
            {
                cbxMachineModel.SelectedIndex = 7;
            }
             else if (DataCollection.deviceInfo == 9)
            {
                cbxMachineModel.SelectedIndex = 8;
            }
             else if (DataCollection.deviceInfo == 10)
            {
                cbxMachineModel.SelectedIndex = 9;
            }
        }
        /// <summary>
        /// 切换程序版本标题
        /// </summary>
        private void SwitchProgramVersionTitle()
        {
            // All fourteen title buttons are hidden first, so a Project_Version that matches none
            // of the branches below leaves the bar empty and its background unchanged.
            this.btn0408Home.Visibility = Visibility.Collapsed;
            this.btn0408InA.Visibility = Visibility.Collapsed;
            this.btn0408InB.Visibility = Visibility.Collapsed;
            this.btn0408InC.Visibility = Visibility.Collapsed;
            this.btn0408InD.Visibility = Visibility.Collapsed;
            this.btn0408Out1.Visibility = Visibility.Collapsed;
            this.btn0408Out2.Visibility = Visibility.Collapsed;
            this.btn0408Out3.Visibility = Visibility.Collapsed;
            this.btn0408Out4.Visibility = Visibility.Collapsed;
            this.btn0408Out5.Visibility = Visibility.Collapsed;
            this.btn0408Out6.Visibility = Visibility.Collapsed;
            this.btn0408Out7.Visibility = Visibility.Collapsed;
            this.btn0408Out8.Visibility = Visibility.Collapsed;
            this.btn0408System.Visibility = Visibility.Collapsed;
            // Eight versions share the 14-column layout: Home, inputs A to D, outputs 1 to 8 and
            // System, one per column from 0 to 13.
            if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 1 || DataCollection.Project_Version == 3 || DataCollection.Project_Version == 5 || DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7 || DataCollection.Project_Version == 9 || DataCollection.Project_Version == 10 )
            {
                this.titleGrid.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/TopTitleBack.png", UriKind.RelativeOrAbsolute)) };
                // The column count is brought to 14 by removing or inserting star-width columns at
                // index 2, which keeps the first two columns and the trailing ones; with 10
                // columns present, four are inserted.
                int currentColumnNum = this.primaryTitleBar0408.ColumnDefinitions.Count;
                if (currentColumnNum > 14)
                {
                    while (currentColumnNum > 14)
                    {
                        this.primaryTitleBar0408.ColumnDefinitions.RemoveAt(2);
                        currentColumnNum--;
                    }
                }
                else if (currentColumnNum < 14)
                {
                    while (currentColumnNum < 14)
                    {
                        ColumnDefinition columnDefinition = new ColumnDefinition();
                        columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                        this.primaryTitleBar0408.ColumnDefinitions.Insert(2, columnDefinition);
                        currentColumnNum++;
                    }
                }
                this.btn0408Home.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Home, 0);
                this.btn0408InA.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InA, 1);
                this.btn0408InB.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InB, 2);
                this.btn0408InC.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InC, 3);
                this.btn0408InD.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InD, 4);
                this.btn0408Out1.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out1, 5);
                this.btn0408Out2.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out2, 6);
                this.btn0408Out3.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out3, 7);
                this.btn0408Out4.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out4, 8);
                this.btn0408Out5.Visibility = Visibility.Visible;
                // The Out5, Out6 and System margins are set to zero here because the two-input
                // layout below gives them left offsets.
                this.btn0408Out5.Margin = new Thickness(0, 0, 0, 0);
                Grid.SetColumn(this.btn0408Out5, 9);
                this.btn0408Out6.Visibility = Visibility.Visible;
                this.btn0408Out6.Margin = new Thickness(0, 0, 0, 0);
                Grid.SetColumn(this.btn0408Out6, 10);
                this.btn0408Out7.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out7, 11);
                this.btn0408Out8.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out8, 12);
                this.btn0408System.Visibility = Visibility.Visible;
                this.btn0408System.Margin = new Thickness(0, 0, 0, 0);
                Grid.SetColumn(this.btn0408System, 13);
            }
              else if (DataCollection.Project_Version == 8)
            {
                // Version 8 uses the narrower background image and 10 columns: Home, inputs A to
                // D, outputs 1 to 4, and System in column 9, while outputs 5 to 8 stay hidden.
                this.titleGrid.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/TopTitleBack0206.png", UriKind.RelativeOrAbsolute)) };
                // The same index-2 insert or remove loop brings the bar to 10 columns; from 14
                // columns, four are removed.
                int currentColumnNum = this.primaryTitleBar0408.ColumnDefinitions.Count;
                if (currentColumnNum > 10)
                {
                    while (currentColumnNum > 10)
                    {
                        this.primaryTitleBar0408.ColumnDefinitions.RemoveAt(2);
                        currentColumnNum--;
                    }
                }
                else if (currentColumnNum < 10)
                {
                    while (currentColumnNum < 10)
                    {
                        ColumnDefinition columnDefinition = new ColumnDefinition();
                        columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                        this.primaryTitleBar0408.ColumnDefinitions.Insert(2, columnDefinition);
                        currentColumnNum++;
                    }
                }
                this.btn0408Home.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Home, 0);
                this.btn0408InA.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InA, 1);
                this.btn0408InB.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InB, 2);
                this.btn0408InC.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InC, 3);
                this.btn0408InD.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InD, 4);
                this.btn0408Out1.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out1, 5);
                this.btn0408Out2.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out2, 6);
                this.btn0408Out3.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out3, 7);
                this.btn0408Out4.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out4, 8);
                this.btn0408System.Visibility = Visibility.Visible;
                this.btn0408System.Margin = new Thickness(0, 0, 0, 0);
                Grid.SetColumn(this.btn0408System, 9);
            }
            else if (DataCollection.Project_Version == 2 || DataCollection.Project_Version == 4)
            {
                // Versions 2 and 4 show two inputs and six outputs in 10 columns, so each output
                // sits two columns earlier than in the 14-column layout.
                this.titleGrid.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/TopTitleBack0206.png", UriKind.RelativeOrAbsolute)) };
                int currentColumnNum = this.primaryTitleBar0408.ColumnDefinitions.Count;
                if (currentColumnNum > 10)
                {
                    while (currentColumnNum > 10)
                    {
                        this.primaryTitleBar0408.ColumnDefinitions.RemoveAt(2);
                        currentColumnNum--;
                    }
                }
                else if (currentColumnNum < 10)
                {
                    while (currentColumnNum < 10)
                    {
                        ColumnDefinition columnDefinition = new ColumnDefinition();
                        columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                        this.primaryTitleBar0408.ColumnDefinitions.Insert(2, columnDefinition);
                        currentColumnNum ++;
                    }
                }
                this.btn0408Home.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Home, 0);
                this.btn0408InA.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InA, 1);
                this.btn0408InB.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408InB, 2);
                this.btn0408Out1.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out1, 3);
                this.btn0408Out2.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out2, 4);
                this.btn0408Out3.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out3, 5);
                this.btn0408Out4.Visibility = Visibility.Visible;
                Grid.SetColumn(this.btn0408Out4, 6);
                this.btn0408Out5.Visibility = Visibility.Visible;
                // Out5, Out6 and System get left margins, and System is centred in its column, to
                // position them in the narrower bar.
                this.btn0408Out5.Margin = new Thickness(6, 0, 0, 0);
                Grid.SetColumn(this.btn0408Out5, 7);
                this.btn0408Out6.Visibility = Visibility.Visible;
                this.btn0408Out6.Margin = new Thickness(16, 0, 0, 0);
                Grid.SetColumn(this.btn0408Out6, 8);
                this.btn0408System.Visibility = Visibility.Visible;
                this.btn0408System.HorizontalAlignment = HorizontalAlignment.Center;
                this.btn0408System.Margin = new Thickness(12, 0, 0, 0);
                Grid.SetColumn(this.btn0408System, 9);
            }
        }
    }
}
