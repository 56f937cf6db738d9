/*
 * Runs the dialog that picks a link type (network, USB or RS485 serial), searches for devices over
 * that link and connects to one of them. A radio click goes through SelectChangeAction, which
 * closes the current link and switches the shared ConnectionStatus mode. The search button goes
 * through SearchClickAction; in network mode it probes the Ethernet and Wi-Fi adapters in turn
 * with searchAvailableNet and remembers the first one that answers. Found devices sit in the
 * shared DataCollection.EquipmentInfomationData list, which ChangeListBoxItem deduplicates and
 * turns into EquipmentControl rows. Clicking a row runs OperationClickEvent, which either
 * disconnects or starts OperationConnect: lock, password, user name, group and FIR reads, with a
 * timed progress bar on a task and the reads on a background thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using AudioSystem.ControlModel.Equipment;
using AudioSystem.Data;
using WPFUserControls.WPFUserControl.UserScrollBar;
using System.Net.NetworkInformation;
using AudioSystem.Pages;
using AudioSystem.Data.SystemData;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using AudioSystem.FrameAction.Action;
using AudioSystem.ControlModel.EquipmentInfo;
using AudioSystem.ControlModel.UserProgram;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using AudioSystem.PartClass;
using WPFUserControls.AssistFile;
using AudioSystem.ControlModel.PasswordModification;
using MyCommonFiles.MyCommunication.ConnectionState;
using System.Threading.Tasks;
using WPFUserControls.WPFUserControl.UserButton;
using AudioSystem.ControlModel.LanguageSwitching;

namespace AudioSystem.Windows
{
    /// <summary>
    /// DeviceConnectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceConnectWindow : Window
    {
        /// <summary>
        /// 1-based position in networkAdapterNames of the adapter that last answered a search, or
        /// 0xFF when none has. For example, if the second adapter answers, allCount is 2 when it is
        /// stored.
        /// </summary>
        private byte bestNetIdx = 0xFF;
        /// <summary>
        /// Adapter that answered the last network search. While it is null, the next Online search
        /// tries every adapter; once it is set, only this adapter is probed.
        /// </summary>
        private string bestNetName = null;
        /// <summary>
        /// Adapter names in search order: all Ethernet names first, then all Wi-Fi names, because
        /// FindNetName is called in that order.
        /// </summary>
        private LinkedList<string> networkAdapterNames = new LinkedList<string>();
        /// <summary>
        /// Index into EquipmentInfomationData of the device being connected, or -1 when no connect
        /// is in progress. The progress task and the worker thread in OperationConnect stop as soon
        /// as this goes negative, so setting it to -1 cancels a running connect.
        /// </summary>
        private int operationIndex = -1;

        public DeviceConnectWindow()
        {
            InitializeComponent();
            // Fills the list from whatever EquipmentInfomationData already holds, so devices found
            // in an earlier session reappear.
            ChangeListBoxItem();
            // The RS485 option is hidden for project version 7 and shown for every other version.
            if (DataCollection.Project_Version == 7)
            {
                radioRs485.Visibility = Visibility.Collapsed;
            }
            else
            {
                radioRs485.Visibility = Visibility.Visible;
            }
            // Selects the radio that matches the current mode. UDP has no branch of its own, so it
            // falls to the else below and selects the network radio, as TCP does.
            if (ConnectionStatus.ConnectionMode == (int)Connection_Mode.TCP)
            {
                radioOnline.IsChecked = true;
                radioRs485.IsChecked = false;
                radioUsb.IsChecked = false;
            }
            else if (ConnectionStatus.ConnectionMode == (int)Connection_Mode.USB)
            {
                radioOnline.IsChecked = false;
                radioRs485.IsChecked = false;
                radioUsb.IsChecked = true;
            }
            else if (ConnectionStatus.ConnectionMode == (int)Connection_Mode.Uart)
            {
                radioOnline.IsChecked = false;
                radioRs485.IsChecked = true;
                radioUsb.IsChecked = false;
            }
            else
            {
                radioOnline.IsChecked = true;
                radioRs485.IsChecked = false;
                radioUsb.IsChecked = false;
            }

            // Rebuilds the adapter list from scratch so that no names from an earlier scan are
            // kept.
            if (networkAdapterNames.Count != 0) networkAdapterNames.Clear();
            if (CommunicationExamples.udpServer != null)
            {
                if (CommunicationExamples.udpServer.networkCardNames.Count != 0) CommunicationExamples.udpServer.networkCardNames.Clear();
                // The UDP server's own card list is refreshed before FindNetName copies matching
                // names into networkAdapterNames.
                CommunicationExamples.udpServer.GetNetworkCardNames();

                CommunicationExamples.udpServer.FindNetName(networkAdapterNames, NetworkInterfaceType.Ethernet);
                CommunicationExamples.udpServer.FindNetName(networkAdapterNames, NetworkInterfaceType.Wireless80211);
            }

            // Forgets the adapter that last answered, so the first network search in this window
            // scans every adapter again.
            bestNetIdx = 0xFF;
            bestNetName = null;
        }

        private void txtTitleBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // A connect that is still running (an index is set but the link is not marked as
            // connected) is torn down, so no half-open link is left after the window closes.
            if (operationIndex >= 0 && !ConnectionStatus.ConnectionStateFlag)
            {
                CommunicationExamples.communicationInterface.SetOpenState(false);
                ConnectionStatus.ConnectionStateFlag = false;
                HandShakeTimer.GetInstance().StopTimer();

                borderShandow.Visibility = Visibility.Collapsed;
                txtProBar.Visibility = Visibility.Collapsed;
                gridProgressBar.Visibility = Visibility.Collapsed;
                gridResult.Visibility = Visibility.Collapsed;
            }
            // Resetting the index also makes the OperationConnect worker and the progress task
            // stop on their next check.
            operationIndex = -1;
            // The cast assumes the owner is the MainWindow; any other owner throws
            // InvalidCastException here.
            MainWindow mainWindowInit = (MainWindow)this.Owner;
            mainWindowInit.ChangeDeviceConnectItem = null;
            this.Close();
        }

        private void ListBox_Loaded(object sender, RoutedEventArgs e)
        {
            ListBox lb = sender as ListBox;
            // Walks the templates from the list to its scroll viewer, then to its vertical
            // ChangeableScrollBar, then to its thumb and border. Each lookup is null-checked, so a
            // template without that part just skips the rest of the styling.
            ScrollViewer scrollviewer = lb.Template.FindName("scrollViewer", lb) as ScrollViewer;
            if (scrollviewer != null)
            {
                //滚动条变化
                ChangeableScrollBar scrollbar = scrollviewer.Template.FindName("PART_VerticalScrollBar", scrollviewer) as ChangeableScrollBar;
                //滑块变化
                if (scrollbar != null)
                {
                    // Shows the arrow buttons and sets an 18 px dark bar with a rounded 4 px thumb
                    // inset 5 px on each side.
                    scrollbar.IsNoButton = false;
                    scrollbar.Width = 18;
                    scrollbar.Margin = new Thickness(0, 0, 0, 1);
                    scrollbar.Padding = new Thickness(3, 0, 2, 0);
                    scrollbar.Background = new SolidColorBrush(Color.FromRgb(0x25, 0x27, 0x2b));
                    System.Windows.Controls.Primitives.Thumb verticalThumb = scrollbar.Template.FindName("verticalThumb", scrollbar) as System.Windows.Controls.Primitives.Thumb;
                    if (verticalThumb != null)
                    {
                        ThumbAssist.SetCornerRadius(verticalThumb, new CornerRadius(4));
                        verticalThumb.Margin = new Thickness(5, 0, 5, 0);
                        Border borderThumb = verticalThumb.Template.FindName("borderThumb", verticalThumb) as Border;
                        if (borderThumb != null)
                        {
                            borderThumb.Opacity = 1;
                        }
                    }
                }
            }
        }

        private void SelectChangeAction(string mode)
        {
            // Closes the active link and stops the handshake before the mode changes, so no
            // traffic runs over the old link.
            CommunicationExamples.communicationInterface.SetOpenState(false);
            ConnectionStatus.ConnectionStateFlag = false;
            HandShakeTimer.GetInstance().StopTimer();

            // The owner is cast to MainWindow and its SystemPage panels are refreshed, so the
            // device info, user program and password panels show the disconnected state.
            MainWindow mainWindowInit = (MainWindow)this.Owner;

            mainWindowInit.DiviceConnectChange();
            ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).EquipmentInfoContent.Content) as EquipmentInfoControl).ChangeTextBlock();
            ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).userProgramContent.Content) as UserProgramControl).ChangeListBlock();
            ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).PasswordModificationContent.Content) as PasswordModificationControl).ChangeControlEnable();

            // A fresh CommunicationExamples instance is used to switch the mode; the servers it
            // works on are its static members.
            CommunicationExamples communicationExample = new CommunicationExamples();
            switch (mode)
            {
                case "Online":
                    ConnectionStatus.ConnectionStateFlag = false;
                    // The network option runs in UDP mode, not TCP, so btnSearch_Click later sends
                    // it through the Online branch.
                    ConnectionStatus.ConnectionMode = (int)Connection_Mode.UDP;
                    communicationExample.SetCommunicationMode("UDP");
                    // Refreshes the adapter names and forgets the best adapter in the same way as
                    // the constructor, because the set of adapters may have changed since the
                    // window opened.
                    if (networkAdapterNames.Count != 0) networkAdapterNames.Clear();
                    if (CommunicationExamples.udpServer != null)
                    {
                        if (CommunicationExamples.udpServer.networkCardNames.Count != 0) CommunicationExamples.udpServer.networkCardNames.Clear();
                        CommunicationExamples.udpServer.GetNetworkCardNames();

                        CommunicationExamples.udpServer.FindNetName(networkAdapterNames, NetworkInterfaceType.Ethernet);
                        CommunicationExamples.udpServer.FindNetName(networkAdapterNames, NetworkInterfaceType.Wireless80211);
                    }
                    bestNetIdx = 0xFF;
                    bestNetName = null;
                    break;
                case "Uart":
                    ConnectionStatus.ConnectionStateFlag = false;
                    // For serial mode the serial instance is created and its port is set up before
                    // the mode is switched to Uart.
                    communicationExample.InitCommunicationExample("Uart");
                    CommunicationExamples.uart.InitSerialPort();
                    ConnectionStatus.ConnectionMode = (int)Connection_Mode.Uart;
                    communicationExample.SetCommunicationMode("Uart");
                    break;
                case "USB":
                    ConnectionStatus.ConnectionStateFlag = false;
                    ConnectionStatus.ConnectionMode = (int)Connection_Mode.USB;
                    communicationExample.SetCommunicationMode("USB");
                    break;
                default:
                    break;
            }
            // Devices found on the old link are dropped, and the redraw leaves the list empty.
            DataCollection.GetInstance().EquipmentInfomationData.Clear();
            ChangeListBoxItem();
        }

        private void radioLink_Click(object sender, RoutedEventArgs e)
        {
            operationIndex = -1;
            borderShandow.Visibility = Visibility.Collapsed;
            txtProBar.Visibility = Visibility.Collapsed;
            gridProgressBar.Visibility = Visibility.Collapsed;
            gridResult.Visibility = Visibility.Collapsed;

            // Acts only when the sender is the radio that is now checked, so a click that leaves
            // it unchecked does nothing. The sender must be a RadioButton, or rb is null and
            // reading Name throws.
            RadioButton rb = sender as RadioButton;
            if (rb.Name == "radioOnline" && radioOnline.IsChecked == true)
            {
                SelectChangeAction("Online");
            }
            else if (rb.Name == "radioUsb" && radioUsb.IsChecked == true)
            {
                SelectChangeAction("USB");
            }
            else if (rb.Name == "radioRs485" && radioRs485.IsChecked == true)
            {
                SelectChangeAction("Uart");
            }
        }

        /// <summary>
        /// Sends one device-search request over the given mode and reports success. For TCP and
        /// UDP, success only means the broadcast went out. For serial and USB, success means a
        /// device search reply set ReadDeviceId.waitEvent before the timeout. Any other mode
        /// returns false.
        /// </summary>
        public bool SearchScanning(byte connectionMode)
        {
            // Device number 0xFF together with the fixed module, channel and data IDs makes up the
            // search request frame.
            User_State userState = new User_State()
            {
                dataFrame_Type = DataFrame_Type.DEVICEID_SEARCH,
                version = 0x01,
                device_Number = 0xFF,
                module_ID = 17,         //发起设备搜寻功能的索引功能帧格式在设备搜寻状态下，有没有设备响应，默认无设备返回
                channel_ID = 51,
                data_ID = 85,
            };

            bool messageResult = false;

            switch (connectionMode)//各个连接方式     发送相应的搜索码
            {
                //TcpServer
                case (byte)Connection_Mode.TCP:
                    // Both servers must exist for either network branch; if either is null,
                    // nothing is sent and the result stays false.
                    if (CommunicationExamples.tcpServer != null && CommunicationExamples.udpServer != null)
                    {
                        byte[] tcpServerIP = new byte[6];
                        string[] ip = CommunicationExamples.tcpServer.TCPSourceIP.Split('.');
                        tcpServerIP[0] = Convert.ToByte(ip[0]);
                        tcpServerIP[1] = Convert.ToByte(ip[1]);
                        tcpServerIP[2] = Convert.ToByte(ip[2]);
                        tcpServerIP[3] = Convert.ToByte(ip[3]);
                        tcpServerIP[4] = (byte)(CommunicationExamples.tcpServer.TCPSourcePort >> 8);
                        tcpServerIP[5] = (byte)(CommunicationExamples.tcpServer.TCPSourcePort);
                        byte[] buffer = SendQueue.GetDataFrame(tcpServerIP, userState);
                        // Both network modes broadcast to port 8087, whichever local port they
                        // report.
                        CommunicationExamples.udpServer.BroadcastPort = 8087;
                        messageResult = CommunicationExamples.udpServer.Broadcast(buffer);
                    }
                    break;
                //UdpServer
                case (byte)Connection_Mode.UDP:
                    if (CommunicationExamples.tcpServer != null && CommunicationExamples.udpServer != null)
                    {
                        byte[] udpServerIP = new byte[6];
                        string[] ip = CommunicationExamples.udpServer.UDPSourceIP.Split('.');
                        udpServerIP[0] = Convert.ToByte(ip[0]);
                        udpServerIP[1] = Convert.ToByte(ip[1]);
                        udpServerIP[2] = Convert.ToByte(ip[2]);
                        udpServerIP[3] = Convert.ToByte(ip[3]);
                        udpServerIP[4] = (byte)(CommunicationExamples.udpServer.UDPSourcePort >> 8);
                        udpServerIP[5] = (byte)(CommunicationExamples.udpServer.UDPSourcePort);
                        byte[] buffer = SendQueue.GetDataFrame(udpServerIP, userState);
                        CommunicationExamples.udpServer.BroadcastPort = 8087;
                        messageResult = CommunicationExamples.udpServer.Broadcast(buffer);
                    }

                    break;
                //Uart
                case (byte)Connection_Mode.Uart:
                    //获取通用帧格式
                    byte[] buffuer = SendQueue.GetDataFrame(null, userState);
                    // Serial mode first broadcasts the frame that has no address. The addressed
                    // search frame below is sent only if that broadcast succeeds.
                    bool resultBroadCast = CommunicationExamples.uart.Broadcast(buffuer);
                    if (resultBroadCast)
                    {
                        //获取组帧类型
                        userState.dataFrame_Type = DataFrame_Type.DEVICEID_SEARCH;
                        userState.device_Number = 0xFF;
                        // The event is reset before sending so that a signal from an earlier reply
                        // is not counted. The wait then allows up to 1000 ms for a reply.
                        ReadDeviceId.waitEvent.Reset();
                        SendQueue.SendFrame(null, userState);

                        //但是有连动，先要查看是否能响应，否则返回无设备
                        bool deviceSearch = ReadDeviceId.waitEvent.WaitOne(1000);
                        messageResult = deviceSearch;
                    }
                    else
                    {
                        messageResult = false;
                    }
                    break;
                case (byte)Connection_Mode.USB:
                    userState.dataFrame_Type = DataFrame_Type.DEVICEID_SEARCH;
                    userState.device_Number = 0xFF;
                    // USB skips the broadcast and waits only 200 ms for the reply event.
                    ReadDeviceId.waitEvent.Reset();
                    SendQueue.SendFrame(null, userState);

                    //但是有连动，先要查看是否能响应，否则返回无设备
                    bool deviceSearch2 = ReadDeviceId.waitEvent.WaitOne(200);
                    messageResult = deviceSearch2;
                    break;
                default:
                    break;
            }
            return messageResult;
        }

        /// <summary>
        /// Binds the UDP server to one adapter and broadcasts the search up to 3 times, waiting
        /// 2000 ms for a reply after each. It returns true as soon as a reply arrives, and false if
        /// a broadcast fails or all attempts time out. This runs on the calling thread, so a silent
        /// adapter blocks it for about 6 s.
        /// </summary>
        private bool searchAvailableNet(string adapterName)
        {
            int searchCount = 3;
            bool messageConfirmFlag = false;    //报文发送成功
            bool frameConfirmFlag = false;      //设备回码成功

            if (CommunicationExamples.udpServer != null)
            {
                //根据已有的网卡名称进行创建
                CommunicationExamples.udpServer.SetOpenState(false);
                // Closes the old socket and aborts its receive thread, so that StartServer can
                // open a new socket on the chosen adapter. Errors from the abort are ignored.
                if (CommunicationExamples.udpServer.socketServer != null)
                {
                    CommunicationExamples.udpServer.socketServer.Close();
                    CommunicationExamples.udpServer.socketServer.Dispose();
                }
                if (CommunicationExamples.udpServer.threadReceive != null)
                {
                    if (CommunicationExamples.udpServer.threadReceive.ThreadState != ThreadState.Aborted)
                    {
                        try
                        {
                            CommunicationExamples.udpServer.threadReceive.Abort();
                        }
                        catch
                        { }
                    }
                }
            }

            // Opens UDP on the named adapter and closes TCP, so only the UDP link carries the
            // search.
            CommunicationExamples.udpServer.StartServer(adapterName);
            CommunicationExamples.udpServer.SetOpenState(true);
            CommunicationExamples.tcpServer.SetOpenState(false);

            ReceiveQueue.thread_Receive.IsBackground = true;
            // The shared send and receive queue threads are started here if they are not yet
            // running, since the search frames and replies pass through them.
            if (!SendQueue.thread_send.IsAlive)
            {
                SendQueue.thread_send.Start();
            }
            if (!ReceiveQueue.thread_Receive.IsAlive)
            {
                ReceiveQueue.thread_Receive.Start();
            }

            while (searchCount > 0)
            {
                // Reset before each attempt, so only a reply to this attempt ends the loop.
                // SearchScanning in UDP mode sends without waiting, and the wait happens below.
                ReadDeviceId.waitEvent.Reset();
                messageConfirmFlag = SearchScanning((byte)Connection_Mode.UDP);
                if (!messageConfirmFlag)
                {
                    break;
                }

                frameConfirmFlag = ReadDeviceId.waitEvent.WaitOne(2000);
                //超时时无设备回码
                if (frameConfirmFlag)
                {
                    break;
                }

                searchCount--;
            }

            // The result depends on the reply alone; a loop that ended on a failed broadcast
            // returns false.
            return frameConfirmFlag;
        }
        /// <summary>
        /// Reopens the link for the current mode and marks the UI as disconnected, then clears the
        /// device list and searches. On success, it switches the main window's device model if the
        /// found device reports a different version, and redraws the list.
        /// </summary>
        private void SearchClickAction(string linkMode)
        {
            //防止搜索不到，下面清除之后无法复原，再重新开启Socket
            CommunicationExamples.communicationInterface.SetOpenState(true);

            // Any connected state is dropped first, because the device list is about to be cleared
            // and rebuilt.
            ConnectionStatus.ConnectionStateFlag = false;
            HandShakeTimer.GetInstance().StopTimer();

            MainWindow mainWindowInit = (MainWindow)this.Owner;
            mainWindowInit.DiviceConnectChange();
            ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).EquipmentInfoContent.Content) as EquipmentInfoControl).ChangeTextBlock();
            ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).PasswordModificationContent.Content) as PasswordModificationControl).ChangeControlEnable();
            ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).userProgramContent.Content) as UserProgramControl).ChangeListBlock();


            DataCollection.GetInstance().EquipmentInfomationData.Clear();
            ChangeListBoxItem();

            // isNeedDelay controls the final redraw. It is only set to false when a network search
            // leaves the list empty.
            bool opreationResult = false;
            bool isNeedDelay = true;
            switch (linkMode)
            {
                case "Online":
                    byte allCount = 0;
                    // With no remembered adapter, each adapter is tried in list order and the
                    // first that answers is stored. For example, with Ethernet "A" silent and
                    // Wi-Fi "B" answering, bestNetName becomes "B" and bestNetIdx becomes 2.
                    if (bestNetName == null)
                    {
                        foreach (var item in networkAdapterNames)
                        {
                            opreationResult = searchAvailableNet(item);
                            allCount++;
                            if (opreationResult)
                            {
                                bestNetName = item;
                                bestNetIdx = allCount;
                                break;
                            }
                        }
                    }
                    else
                    {
                        //存取有效网卡
                        opreationResult = searchAvailableNet(bestNetName);
                    }
                    // No redraw is needed when nothing was collected, because the list was already
                    // cleared and drawn empty above.
                    if (DataCollection.GetInstance().EquipmentInfomationData.Count == 0)
                    {
                        isNeedDelay = false;
                    }
                    break;
                case "Uart":
                    //以COM1 波特率：19200，进行设备搜寻
                    CommunicationExamples.uart.SetOpenState(true);
                    // The serial port is opened, then searched. If the port opened but nobody
                    // answered, the link is closed again. If a device answered, there is a 500 ms
                    // pause before the list is redrawn.
                    opreationResult = SearchScanning((byte)Connection_Mode.Uart);
                    if (CommunicationExamples.uart.IsOpen())
                    {
                        if (!opreationResult)
                        {
                            CommunicationExamples.communicationInterface.SetOpenState(false);
                        }
                        else
                        {
                            Thread.Sleep(500);
                        }
                    }
                    break;
                case "USB":
                    // The HID device is opened, and the search only runs if it really opened;
                    // otherwise the result stays false.
                    CommunicationExamples.hidProc.SetOpenState(true);
                    if (CommunicationExamples.hidProc.IsOpen())
                    {
                        opreationResult = SearchScanning((byte)Connection_Mode.USB);
                        if (!opreationResult)
                        {
                            CommunicationExamples.communicationInterface.SetOpenState(false);
                        }
                    }
                    break;
                default:
                    break;
            }
            if (opreationResult)
            {
                // A found device whose reported type differs from the current project version
                // makes the main window switch its model to that type.
                if (DataCollection.deviceInfo != DataCollection.Project_Version)
                {
                    // This handler runs on the UI thread, so Invoke here runs the switch at once.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        mainWindowInit.rec_Model_Change(DataCollection.deviceInfo);
                    }));

                }
            }

            // Redraws from EquipmentInfomationData as it stands after the search.
            if (isNeedDelay)
                ChangeListBoxItem();

        }

        /// <summary>
        /// Cancels any running connect and hides the progress and result overlays before searching
        /// again.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            operationIndex = -1;
            borderShandow.Visibility = Visibility.Collapsed;
            txtProBar.Visibility = Visibility.Collapsed;
            gridProgressBar.Visibility = Visibility.Collapsed;
            gridResult.Visibility = Visibility.Collapsed;
            // UDP goes to the network search and USB to the USB search. Every other mode, TCP
            // included, runs the serial search.
            if (ConnectionStatus.ConnectionMode == (int)Connection_Mode.UDP)
            {
                SearchClickAction("Online");
            }
            else if (ConnectionStatus.ConnectionMode == (int)Connection_Mode.USB)
            {
                SearchClickAction("USB");
            }
            else
            {
                SearchClickAction("Uart");
            }
        }

        /// <summary>
        /// 修改列表项目显示内容
        /// </summary>
        private void ChangeListBoxItem()
        {
            // ItemsSource is cleared first. If no devices remain it stays null, and
            // btnConnectDevice_Click relies on that.
            listDevice.ItemsSource = null;
            int count = DataCollection.GetInstance().EquipmentInfomationData.Count;
            if (count > 1)
            {
                // Collapses entries that share IP, Port and DeviceNumber (see myComparer). The
                // result is stored back as a new list, so the indices used later refer to the
                // deduplicated list.
                DataCollection.GetInstance().EquipmentInfomationData = DataCollection.GetInstance().EquipmentInfomationData.Distinct(new myComparer()).ToList();
                count = DataCollection.GetInstance().EquipmentInfomationData.Count;
            }

            if (count > 0)
            {
                List<EquipmentControl> itemLists = new List<EquipmentControl>();
                // One new EquipmentControl is built per device, in list order, so row i in
                // listDevice matches entry i in EquipmentInfomationData.
                for (int i = 0; i < count; i++)
                {
                    var myEquipment = new EquipmentControl();
                    // The row index is encoded in the name; Connect_Click reads it back by cutting
                    // off the 9-character "equipment" prefix.
                    myEquipment.Name = "equipment" + i.ToString();
                    myEquipment.BorderThickness = new Thickness(0, 0, 0, 1);
                    myEquipment.BorderBrush = new SolidColorBrush(Color.FromRgb(0x7b, 0x7d, 0x85));
                    myEquipment.Height = 27;
                    myEquipment.Width = 384;

                    myEquipment.EquipmentNumber = DataCollection.GetInstance().EquipmentInfomationData[i].DeviceNumber;

                    myEquipment.IPAddress = DataCollection.GetInstance().EquipmentInfomationData[i].IP;
                    myEquipment.Port = DataCollection.GetInstance().EquipmentInfomationData[i].Port;

                    // btnLinkx is set once per row, so its text and colour end up showing the
                    // state of the last row in the list. A state other than "Unconnected" or
                    // "Connected" leaves both btnLinkx and IsConnected unchanged.
                    if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Unconnected")
                    {
                        if (MainWindow.languageType == "Chinese")
                        {
                            btnLinkx.Foreground = new SolidColorBrush(Color.FromRgb(0x00, 0x00, 0x00));
                            btnLinkx.Content = "联机";
                        }
                        else
                        {
                            btnLinkx.Foreground = new SolidColorBrush(Color.FromRgb(0x00, 0x00, 0x00));
                            btnLinkx.Content = "Connect";
                        }
                        myEquipment.IsConnected = false;
                    }
                    else if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Connected")
                    {
                        if (MainWindow.languageType == "Chinese")
                        {
                            btnLinkx.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xa6, 0x19));
                            btnLinkx.Content = "断开";
                        }
                        else
                        {
                            btnLinkx.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xa6, 0x19));
                            btnLinkx.Content = "Disconnect";
                        }
                        myEquipment.IsConnected = true;
                    }

                    // Every row raises Connect_Click; the rows are rebuilt on each call, so each
                    // handler is attached to a new control.
                    myEquipment.ConnectClick += Connect_Click;
                    itemLists.Add(myEquipment);
                }
                listDevice.ItemsSource = itemLists;
            }
        }

        /// <summary>
        /// Sets the connected look of one row. The index must be within listDevice.Items and the
        /// item must be an EquipmentControl, or this throws.
        /// </summary>
        public void ChangeDeviceConnectItem(int index, bool isConnect)
        {
            (listDevice.Items[index] as EquipmentControl).IsConnected = isConnect;
        }

        private void Connect_Click(object sender, RoutedEventArgs e)
        {
            operationIndex = -1;
            EquipmentControl equipmentControl = sender as EquipmentControl;
            // Gets the row index back from the control name. For example, "equipment12" gives
            // Substring(9, 2) = "12", which becomes index 12. The index is reset first so any
            // running connect is cancelled.
            string index = equipmentControl.Name.Substring(9, equipmentControl.Name.Length - 9);
            int i = Convert.ToInt32(index);

            OperationClickEvent(i);
        }

        private void btnConnectDevice_Click(object sender, RoutedEventArgs e)
        {
            operationIndex = -1;
            // Does nothing when the list is empty.
            if (listDevice.ItemsSource == null)
                return;
            // Acts on the first row only, which is the one named "equipment0".
            EquipmentControl equipmentControl = listDevice.Items[0] as EquipmentControl;
            string index = equipmentControl.Name.Substring(9, equipmentControl.Name.Length - 9);
            int i = Convert.ToInt32(index);

            OperationClickEvent(i);
        }

        /// <summary>
        /// Toggles the device at the given index. An unconnected device is connected, and any other
        /// connected device is marked as unconnected first. A connected device is disconnected and
        /// the lock data is reset. A device in any other state is ignored.
        /// </summary>
        public void OperationClickEvent(int index)
        {
            if (DataCollection.GetInstance().EquipmentInfomationData[index].State == "Unconnected")
            {
                // Finds the row for the device that is connected now, by its state and by its
                // number matching systemSate.device_Number, and marks it as unconnected in both
                // the data and the list.
                if (ConnectionStatus.ConnectionStateFlag)
                {
                    int conIndex = -1;
                    for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)
                    {
                        if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Connected" && 
                            DataCollection.GetInstance().EquipmentInfomationData[i].DeviceNumber == DataCollection.GetInstance().systemSate.device_Number.ToString())
                        {
                            conIndex = i;
                            break;
                        }
                    }
                    if (conIndex >= 0)
                    {
                        DataCollection.GetInstance().EquipmentInfomationData[conIndex].State = "Unconnected";
                        (listDevice.Items[conIndex] as EquipmentControl).IsConnected = false;
                    }
                }

                //还原可能已经在连接的状态
                ConnectionStatus.ConnectionStateFlag = false;
                // Stops the handshake and reopens the link before operationIndex is set; from then
                // on, the connect is counted as in progress.
                HandShakeTimer.GetInstance().StopTimer();
                CommunicationExamples.communicationInterface.SetOpenState(true);
                operationIndex = index;
                switch (ConnectionStatus.ConnectionMode)
                {
                    case (int)Connection_Mode.TCP:      //TCP
                        CommunicationExamples.tcpServer.socketClientItem = DataCollection.GetInstance().EquipmentInfomationData[index].IP + ":" + DataCollection.GetInstance().EquipmentInfomationData[index].Port;
                        // DeviceNumber is a string and must parse to 0–255, or Convert.ToByte
                        // throws before the connect starts.
                        DataCollection.GetInstance().systemSate.device_Number = Convert.ToByte(DataCollection.GetInstance().EquipmentInfomationData[index].DeviceNumber);
                        break;
                    case (int)Connection_Mode.UDP:      //UDP
                        CommunicationExamples.udpServer.socketClientItem = DataCollection.GetInstance().EquipmentInfomationData[index].IP + ":" + DataCollection.GetInstance().EquipmentInfomationData[index].Port;
                        DataCollection.GetInstance().systemSate.device_Number = Convert.ToByte(DataCollection.GetInstance().EquipmentInfomationData[index].DeviceNumber);
                        break;
                    case (int)Connection_Mode.Uart:      //Uart
                    case (int)Connection_Mode.USB:      //USB
                        DataCollection.GetInstance().systemSate.device_Number = Convert.ToByte(DataCollection.GetInstance().EquipmentInfomationData[index].DeviceNumber);
                        break;
                    default:
                        break;
                }

                OperationConnect();
            }
            else if (DataCollection.GetInstance().EquipmentInfomationData[index].State == "Connected")
            {
                // The owner is cast to MainWindow so its views can be refreshed once the
                // disconnect is done.
                MainWindow mainWindowInit = (MainWindow)this.Owner;

                ConnectionStatus.ConnectionStateFlag = false;
                CommunicationExamples.communicationInterface.SetOpenState(false);
                HandShakeTimer.GetInstance().StopTimer();
                // Marks the device as unconnected in the data and in its list row. The button is
                // then set to the Connect label in the current language.
                DataCollection.GetInstance().EquipmentInfomationData[index].State = "Unconnected";
                (listDevice.Items[index] as EquipmentControl).IsConnected = false;

                if (MainWindow.languageType == "Chinese")
                {
                    btnLinkx.Foreground = new SolidColorBrush(Color.FromRgb(0x00, 0x00, 0x00));
                    btnLinkx.Content = "联机";
                }
                else
                {
                    btnLinkx.Foreground = new SolidColorBrush(Color.FromRgb(0x00, 0x00, 0x00));
                    btnLinkx.Content = "Connect";
                }

                // Resets the stored lock flag and key value to the same values the failure path in
                // OperationConnect writes.
                DataCollection.GetInstance().lockData.LockOrNot = false;
                DataCollection.GetInstance().lockData.LockKeyBuffer = "2022";
                mainWindowInit.DiviceConnectChange();
                ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).EquipmentInfoContent.Content) as EquipmentInfoControl).ChangeTextBlock();
                ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).PasswordModificationContent.Content) as PasswordModificationControl).ChangeControlEnable();
                ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).userProgramContent.Content) as UserProgramControl).ChangeListBlock();
            }
        }

        private void OperationConnect()
        {
            //判断是否加了锁，是否需要密码进行解锁
            bool resultReadGroup;
            bool resultReadLock = false;
            // Lock state is read first with a 1000 ms wait. If there is no reply, the connect ends
            // here without any overlay being shown.
            resultReadLock = GetLockKeyState();

            if (resultReadLock == false)
            {
                return;
            }
            // When the device reports a lock, a modal password dialog opens over a dimming border.
            // The connect only goes on if that dialog's validationResult is true.
            if (resultReadLock && DataCollection.GetInstance().lockData.LockOrNot)
            {

                DeterminePasswordWindow deterPasswordWindow = new DeterminePasswordWindow();
                deterPasswordWindow.Owner = this;
                deterPasswordWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                borderScreen.Visibility = Visibility.Visible;
                deterPasswordWindow.ShowDialog();
                borderScreen.Visibility = Visibility.Collapsed;
                if (!deterPasswordWindow.validationResult)
                {
                    return;
                }
            }

            // The user name read also waits up to 1000 ms, and the connect ends if there is no
            // reply.
            bool resultUserName = GetUserName();

            if (resultUserName == false)
            {
                return;
            }

            proBar.Value = proBar.Minimum;
            // The progress bar runs from its minimum to 160 in steps of 1 every 105 ms. That is
            // 161 steps, so a successful connect shows about 17 s of progress.
            proBar.Maximum = 160;
            borderShandow.Visibility = Visibility.Visible;
            txtProBar.Visibility = Visibility.Visible;
            gridProgressBar.Visibility = Visibility.Visible;

            // Dividing by 1 leaves max equal to Maximum, which is 160.
            double max = proBar.Maximum / 1;
            // The worker thread and the progress task share isProBarComplete, resultReadGroup and
            // operationIndex through the closure. The task sets isProBarComplete, and the worker
            // polls it.
            bool isProBarComplete = false;

            //下面功能需要子线快完成
            resultReadGroup = true;
            //开启子线程读取
            Thread thread = new Thread(() =>
            {
                //加载组信息
                txtProBar.Dispatcher.Invoke(new Action(() =>
                {
                    // Label changes have to go through the dispatcher, because this code runs on a
                    // background thread.
                    txtProBar.SetResourceReference(TextBlock.TextProperty, "txtDeviceConnectionUserDataContent");
                }));
                // Group data is read first, and the FIR coefficients are read only if the group
                // read succeeded. Either failure leaves resultReadGroup false, which also stops
                // the progress task.
                resultReadGroup = GetUserGroup();
                //加载FIR系数信息
                if (resultReadGroup)
                    resultReadGroup = GetFirCoefs();

                if (resultReadLock & resultReadGroup)
                {
                    //加载完成之后进行
                    while (true)
                    {
                        // After both reads succeed, the worker spins until the bar reaches 160 or
                        // the connect is cancelled by operationIndex going negative.
                        if (isProBarComplete || operationIndex < 0)
                        {
                            break;
                        }
                    }
                }

                //如果没有进行操作中断
                if ((bool)this.Dispatcher.Invoke(new Func<bool>(() => borderShandow.Visibility == Visibility.Visible)) && operationIndex >= 0)
                {
                    // The result is shown only if the overlay is still visible and no one
                    // cancelled. The index is checked again on the UI thread, because it may have
                    // changed while waiting.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        if (operationIndex < 0) return;
                        txtProBar.Visibility = Visibility.Collapsed;
                        gridProgressBar.Visibility = Visibility.Collapsed;

                        // On failure, the result box shows the failed label on red with its glyph,
                        // the lock data is reset, and the main window is refreshed.
                        if (!resultReadLock || !resultReadGroup)
                        {
                            txtResultLabel.SetResourceReference(TextBlock.TextProperty, "txtConnectedFailed");
                            borderColor.Background = new SolidColorBrush(Color.FromRgb(0xbc, 0x1d, 0x1e));
                            txtResult.Text = "\xE606";

                            DataCollection.GetInstance().lockData.LockOrNot = false;
                            DataCollection.GetInstance().lockData.LockKeyBuffer = "2022";
                            MainWindow mainWindowInit = (MainWindow)this.Owner;
                            mainWindowInit.DiviceConnectChange();
                        }
                        else
                        {
                            // On success, the result box shows the success label on green with its
                            // glyph.
                            txtResultLabel.SetResourceReference(TextBlock.TextProperty, "txtConnectedSuccess");
                            borderColor.Background = new SolidColorBrush(Color.FromRgb(0x65, 0xbc, 0x1d));
                            txtResult.Text = "\xE615";

                            (listDevice.Items[operationIndex] as EquipmentControl).IsConnected = true;
                            // The device is marked as connected in its row and in the data before
                            // the global connected flag is set.
                            DataCollection.GetInstance().EquipmentInfomationData[operationIndex].State = "Connected";

                            ConnectionStatus.ConnectionStateFlag = true;
                            MainWindow mainWindowInit = (MainWindow)this.Owner;
                            // Switches the main window to its 0408 home view, refreshes the
                            // connection display, starts the handshake timer, and clears both
                            // frame queues so that no queued frame from before the connect is
                            // handled.
                            mainWindowInit.ChannelSwitching_Click(mainWindowInit.btn0408Home, null);
                            mainWindowInit.DiviceConnectChange();
                            HandShakeTimer.GetInstance().StartTimer();
                            SendQueue.send_Queue.Clear();
                            ReceiveQueue.receive_Queue.Clear();
                            if (operationIndex >= 0 && !ConnectionStatus.ConnectionStateFlag)
                            {
                                CommunicationExamples.communicationInterface.SetOpenState(false);
                                ConnectionStatus.ConnectionStateFlag = false;
                                HandShakeTimer.GetInstance().StopTimer();

                                borderShandow.Visibility = Visibility.Collapsed;
                                txtProBar.Visibility = Visibility.Collapsed;
                                gridProgressBar.Visibility = Visibility.Collapsed;
                                gridResult.Visibility = Visibility.Collapsed;
                            }
                            // Clears the index and the owner's ChangeDeviceConnectItem reference,
                            // then closes the window, in the same way as btnClose_Click.
                            operationIndex = -1;
                            mainWindowInit.ChangeDeviceConnectItem = null;
                            this.Close();
                        }

                        // The result overlay is made visible again after either branch, so the
                        // outcome shows until the hide below.
                        borderShandow.Visibility = Visibility.Visible;
                        gridResult.Visibility = Visibility.Visible;

                    }));
                }

                // The index is cleared whatever the outcome, so a later click starts from the idle
                // state.
                operationIndex = -1;

                // The result stays visible for 1 s. Then the overlays are hidden and the system
                // page panels are refreshed to match the new connection state.
                Thread.Sleep(1000);
                this.Dispatcher.Invoke(new Action(() =>
                {
                    borderShandow.Visibility = Visibility.Collapsed;
                    gridResult.Visibility = Visibility.Collapsed;

                    MainWindow mainWindowInit = (MainWindow)this.Owner;
                    ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).EquipmentInfoContent.Content) as EquipmentInfoControl).ChangeTextBlock();
                    ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).userProgramContent.Content) as UserProgramControl).ChangeListBlock();
                    ((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).PasswordModificationContent.Content) as PasswordModificationControl).ChangeControlEnable();
                }));
            });
            // As a background thread, the worker does not keep the process alive if the
            // application exits during a connect.
            thread.IsBackground = true;
            thread.Start();

            System.Threading.Tasks.Task.Run(new System.Action(() =>
            {
                // Steps i from 0 to 160, pushing each value to the bar on the UI thread. It stops
                // early if a read fails or the connect is cancelled; in that case isProBarComplete
                // is never set.
                for (int i = 0; i <= max; i++)
                {
                    if (resultReadLock == false || resultReadGroup == false)
                    {
                        return;
                    }
                    if (operationIndex < 0)
                    {
                        return;
                    }
                    proBar.Dispatcher.Invoke(new Action(() =>
                    {
                        proBar.Value = i;
                    }));
                    if (i == max)
                    {
                        isProBarComplete = true;
                    }
                    // 105 ms per step sets the total time of the bar, which is why success is
                    // shown only after about 17 s.
                    Thread.Sleep(105);
                }
            }));
        }

        /// <summary>
        /// Sends a user-name read built from a copy of the current system state, and reports
        /// whether GetUserNameFrame.waitEvent was signalled within 1000 ms. The event is reset
        /// before sending, so an earlier signal does not count.
        /// </summary>
        private bool GetUserName()
        {
            //发送读取帧格式的命令代码
            User_State readUserState = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.USERNAME_READ
            };

            GetUserNameFrame.waitEvent.Reset();
            SendQueue.SendFrame(null, readUserState);

            bool operationResult = GetUserNameFrame.waitEvent.WaitOne(1000);
            if (operationResult == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern as GetUserName, but for the lock state: a LOCK_READ frame, and a 1000 ms
        /// wait on ReadLockState.waitEvent. OperationConnect then reads lockData.LockOrNot.
        /// </summary>
        private bool GetLockKeyState()
        {
            //发送读取帧格式的命令代码
            User_State readUserState = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.LOCK_READ
            };

            ReadLockState.waitEvent.Reset();
            SendQueue.SendFrame(null, readUserState);

            bool operationResult = ReadLockState.waitEvent.WaitOne(1000);
            if (operationResult == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the group data for user 0 with a 2500 ms wait. It is called from the
        /// OperationConnect worker thread.
        /// </summary>
        private bool GetUserGroup()
        {
            //发送读取帧格式的命令代码
            User_State readUserState = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.GROUP_READ,
                user_ID = 0
            };

            ReadGroup.waitEvent.Reset();
            SendQueue.SendFrame(null, readUserState);

            bool operationResult = ReadGroup.waitEvent.WaitOne(2500);     //等待时间可能会过长
            //读取组信息成功之后，将加载的信息应用到内存变量和显示当中
            if (operationResult)
            {
                // BeginInvoke queues the refresh without blocking the worker, so the FIR reads can
                // start while the UI updates.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    MainWindow mainWindowInit = (MainWindow)this.Owner;
                    // Only the main page that is visible now (home, input or output) has its data
                    // redrawn.
                    if (mainWindowInit.home0408Content.Visibility == Visibility.Visible)
                    {
                        (((mainWindowInit.home0408Content.Content as System.Windows.Controls.Frame).Content as HomePage0408)).ChangeHomeData();
                    }
                    else if (mainWindowInit.InputContent.Visibility == Visibility.Visible)
                    {
                        (((mainWindowInit.InputContent.Content as System.Windows.Controls.Frame).Content as InputPage)).ChangeVolumeData();
                        (((mainWindowInit.InputContent.Content as System.Windows.Controls.Frame).Content as InputPage)).ChangeEqDrawBoardData();
                        (((mainWindowInit.InputContent.Content as System.Windows.Controls.Frame).Content as InputPage)).LoadPageWindow();
                    }
                    else if (mainWindowInit.OutputContent.Visibility == Visibility.Visible)
                    {
                        (((mainWindowInit.OutputContent.Content as System.Windows.Controls.Frame).Content as OutputPage)).ChangeVolumeData();
                        (((mainWindowInit.OutputContent.Content as System.Windows.Controls.Frame).Content as OutputPage)).ChangeEqDrawBoardData();
                        (((mainWindowInit.OutputContent.Content as System.Windows.Controls.Frame).Content as OutputPage)).LoadPageWindow();
                    }

                    // The language is applied again, with "中文" for any LanguageType other than
                    // "English".
                    string language = "中文";
                    if (DataCollection.LanguageType == "English")
                        language = "English";

                    (((((mainWindowInit.SystemContent.Content as System.Windows.Controls.Frame).Content as SystemPage).LanguageSwitchingContent.Content) as LanguageSwitchingControl).LanguageSwitchingAction)?.Invoke(language);
                }));
            }

            return operationResult;
        }

        /// <summary>
        /// Reads the FIR coefficients one channel at a time, waiting for ReadFIRCoefs.waitEvent
        /// after each frame. Project versions 0, 5, 6, 7, 8, 9 and 10 read every input channel
        /// (1800 ms each); other versions skip the inputs. All versions then read every output
        /// channel (2800 ms each). The first timeout stops the reads and returns false.
        /// </summary>
        private bool GetFirCoefs()
        {
            //发送读取帧格式的命令代码
            User_State readUserState = new User_State(DataCollection.GetInstance().systemSate)
            {
                dataFrame_Type = DataFrame_Type.FIR_READ,
                user_ID = 0
            };
            // readIndex is reset before the first frame.
            ReadFIRCoefs.readIndex = 0;
            bool operationResult = false;
            int channelBuffer = 0;
            // The three version branches send the same input reads and differ only in which
            // versions they match.
            if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 5)
            {
                readUserState.channel_Type = Channel_Type.InputChannel;
                channelBuffer = DataCollection.GetProjectInfo("InMaxChNum");
                for (int i = 0; i < channelBuffer; i++)
                {
                    readUserState.channel_ID = (byte)i;
                    ReadFIRCoefs.waitEvent.Reset();
                    SendQueue.SendFrame(null, readUserState);
                    operationResult = ReadFIRCoefs.waitEvent.WaitOne(1800);
                    if (operationResult == false)
                    {
                        break;
                    }
                }
            }
            else if (DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7)
            {
                readUserState.channel_Type = Channel_Type.InputChannel;
                channelBuffer = DataCollection.GetProjectInfo("InMaxChNum");
                for (int i = 0; i < channelBuffer; i++)
                {
                    readUserState.channel_ID = (byte)i;
                    ReadFIRCoefs.waitEvent.Reset();
                    SendQueue.SendFrame(null, readUserState);
                    operationResult = ReadFIRCoefs.waitEvent.WaitOne(1800);
                    if (operationResult == false)
                    {
                        break;
                    }
                }
            }
            else if (DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 || DataCollection.Project_Version == 10)
            {
                readUserState.channel_Type = Channel_Type.InputChannel;
                channelBuffer = DataCollection.GetProjectInfo("InMaxChNum");
                for (int i = 0; i < channelBuffer; i++)
                {
                    readUserState.channel_ID = (byte)i;
                    ReadFIRCoefs.waitEvent.Reset();
                    SendQueue.SendFrame(null, readUserState);
                    operationResult = ReadFIRCoefs.waitEvent.WaitOne(1800);
                    if (operationResult == false)
                    {
                        break;
                    }
                }
            }
            // Input failure ends the reads before any output is requested. When no input channels
            // are read, this check is skipped.
            if (channelBuffer > 0 && operationResult == false)
            {
                return false;
            }
            // For example, 4 inputs and 8 outputs send 12 frames, and the worst-case wait is 4 ×
            // 1.8 s + 8 × 2.8 s = 29.6 s.
            readUserState.channel_Type = Channel_Type.OutputChannel;
            channelBuffer = DataCollection.GetProjectInfo("OutMaxChNum");
            for (int i = 0; i < channelBuffer; i++)
            {
                readUserState.channel_ID = (byte)i;
                ReadFIRCoefs.waitEvent.Reset();
                SendQueue.SendFrame(null, readUserState);
                operationResult = ReadFIRCoefs.waitEvent.WaitOne(2800);
                if (operationResult == false)
                {
                    break;
                }
            }

            // With no output channels, this returns the input result. If no channels were read at
            // all, it returns false.
            return operationResult;
        }

        /// <summary>
        /// Equality rule used by ChangeListBoxItem to deduplicate devices: two entries match when
        /// IP, Port and DeviceNumber are all equal.
        /// </summary>
        public class myComparer : IEqualityComparer<EquipmentInformation>
        {
            public bool Equals(EquipmentInformation x, EquipmentInformation y)
            {
                return (x.IP == y.IP) && (x.Port == y.Port) && (x.DeviceNumber == y.DeviceNumber);
            }
            public int GetHashCode(EquipmentInformation obj)
            {
                // Combines the three field hashes as ((17 × 31 + IP) × 31 + Port) × 31 +
                // DeviceNumber, so entries that are equal under Equals get equal hashes. Overflow
                // wraps in the default unchecked context. A null IP or DeviceNumber throws here.
                int hash = 17; // 选择一个质数作为初始值
                // 对每个字段的哈希码进行组合
                hash = hash * 31 + obj.IP.GetHashCode();
                hash = hash * 31 + obj.Port.GetHashCode();
                hash = hash * 31 + obj.DeviceNumber.GetHashCode();
                return hash;
            }
        }
    }
}
