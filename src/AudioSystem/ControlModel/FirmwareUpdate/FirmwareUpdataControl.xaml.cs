/*
 * Lets the user load a firmware image from a .bin file, rescan for a device and send the image to
 * it on a background thread while a modal progress window is shown. btnOpenFile_Click parses the
 * file's length-prefixed name header, checks it against the configured hardware model and stores
 * the remaining bytes in updateInfo. radioMCUAndDSP_Click records the MCU or DSP target in that
 * same object. btnUpdate_Click drops the connection, rediscovers devices through SearchScanning
 * and calls UpdateStart only when a device answers and the file type matches the target.
 */
using AudioSystem.Data;
using AudioSystem.Data.SystemData;
using AudioSystem.FrameAction.Action;
using AudioSystem.PartClass;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.FirmwareUpdate
{
    /// <summary>
    /// FirmwareUpdataControl.xaml 的交互逻辑
    /// </summary>
    public partial class FirmwareUpdataControl : UserControl
    {
        /// <summary>
        /// Shared with the update worker: holds the payload bytes, their length and the target mode
        /// (0 for MCU, 1 for DSP, as set by the radio handler); both file loading and the update
        /// button read and reset it.
        /// </summary>
        public UpdateInfo updateInfo;

        /// <summary>
        /// Last three characters of the name in the loaded file's header; btnUpdate_Click compares
        /// it case-insensitively with "MCU" or "DSP" for the chosen target, and it is emptied when
        /// the header name is missing or shorter than 10 characters.
        /// </summary>
        private string strFileType = "";

        public FirmwareUpdataControl()
        {
            InitializeComponent();

            updateInfo = new UpdateInfo();
            // Mode 0 is the MCU target, so the starting mode corresponds to radioMCU until the
            // user clicks a radio button.
            updateInfo.MCUAndDSPMode = 0;
        }

        /// <summary>
        /// Loads a firmware file chosen by the user. Byte 0 is a name length N, bytes 1..N are an
        /// ASCII name, and everything after that is the image. The name must end in a separator
        /// plus a three-letter type, and its prefix must equal the current hardware model;
        /// otherwise the stored payload is discarded and a mismatch prompt is shown.
        /// </summary>
        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Multiselect = false;
            openFile.InitialDirectory = @"C:\Users\demo\Desktop";
            string title = (string)this.TryFindResource("txtUpdateOpenTile");
            openFile.Title = title;
            string filter  = (string)this.TryFindResource("txtUpdatefileType");
            openFile.Filter = filter + "|*.bin";

            // The control must be hosted in a MainWindow; its borderScreen overlay is shown while
            // each modal dialog is open and hidden again once the dialog returns.
            MainWindow mainWindow = Window.GetWindow(this)as MainWindow;

            mainWindow.borderScreen.Visibility = Visibility.Visible;

            openFile.ShowDialog();

            mainWindow.borderScreen.Visibility = Visibility.Hidden;

            // A cancelled dialog leaves FileName empty; then only the text box is cleared and any
            // payload loaded earlier stays in updateInfo, although btnUpdate_Click will not start
            // while the text box is empty.
            string Filename = openFile.FileName;

            if (Filename == "")
            {
                fileText.Text = "";
            }
            else
            {
                fileText.Text = Filename;


                // A single Read into a 10 MiB buffer, so at most 10,485,760 bytes of the file are
                // taken; bufferlen is the count actually read and is 0 for an empty file.
                byte[] buffer = new byte[10 * 1024 * 1024];

                int bufferlen = 0;
                using (FileStream fileStream = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.Read))
                {
                    bufferlen = fileStream.Read(buffer, 0, buffer.Length);
                }

                string binTypeName = "";

                if (bufferlen > 0)
                {

                    // buffer[0] is the header name length; zero means no name, so the type and
                    // model strings stay empty.
                    if (buffer[0] > 0)
                    {
                        byte[] nameBuffer = new byte[buffer[0]];

                        Array.Copy(buffer, 1, nameBuffer, 0, buffer[0]);

                        string fileName = Encoding.ASCII.GetString(nameBuffer);

                        // Names shorter than 10 characters are rejected. Example: "DA0206_DSP" has
                        // 10 characters, giving type "DSP" (the last 3) and model "DA0206" (all
                        // but the last 4, which drops the separator and the type).
                        if (fileName.Length >= 10)
                        {
                            strFileType = fileName.Substring(fileName.Length - 3, 3);

                            binTypeName = fileName.Substring(0, fileName.Length - 4);

                        }
                        else
                        {
                            strFileType = "";
                            binTypeName = "";
                        }
                    }
                    else
                    {
                        strFileType = "";
                        binTypeName = "";
                    }
                }

                // Maps DataCollection.Project_Version to the model text that the header name must
                // match; a version not listed leaves the string empty.
                string hardwareModelString = "";
                if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408A)
                    hardwareModelString = "DA0408A";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408)
                    hardwareModelString = "DA0408";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0206)
                    hardwareModelString = "DA0206";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408F)
                    hardwareModelString = "DA0408F";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0206F)
                    hardwareModelString = "DA0206F";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408B)
                    hardwareModelString = "DA0408B";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408C)
                    hardwareModelString = "DA0408C";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408X)
                    hardwareModelString = "DA0408X";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0404M)
                    hardwareModelString = "DA0404M";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408M)
                    hardwareModelString = "DA0408M";
                else if (DataCollection.Project_Version == (byte)Hardware_Version.DA_0408N)
                    hardwareModelString = "DA0408N";

                // The header model is upper-cased before the comparison, so a lower-case name in
                // the file still matches; an empty read also lands here and clears the stored
                // payload.
                if (binTypeName.ToUpper() != hardwareModelString || bufferlen <= 0)
                {
                    updateInfo.UpdateBuffer = null;
                    updateInfo.BufferLen = 0;

                   
                    TipWindow tipWindow = new TipWindow("BinTypeMismatch");
                    tipWindow.Owner = mainWindow;
                    tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                    // Centres the prompt horizontally over the main window at a fixed offset below
                    // its top. Example: Left 100, ActualWidth 1200 and a tip Width of 400 give
                    // Left 100 + 600 − 200 = 500.
                    tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                    tipWindow.Top = mainWindow.Top + 160;


                    mainWindow.borderScreen.Visibility = Visibility.Visible;

                    tipWindow.ShowDialog();

                    mainWindow.borderScreen.Visibility = Visibility.Hidden;


                    fileText.Text = "";
                }
                else
                {
                    // The payload is everything after the header: the bytes read, minus the N name
                    // bytes, minus the length byte. Example: 1,000 bytes read with N = 10 leaves
                    // 989 bytes, copied from offset 11.
                    updateInfo.BufferLen = bufferlen - buffer[0] - 1;
                    updateInfo.UpdateBuffer = new byte[updateInfo.BufferLen];
                    Array.Copy(buffer, buffer[0] + 1, updateInfo.UpdateBuffer, 0, updateInfo.BufferLen);
                    // Drops the 10 MiB scratch buffer and forces a collection so the large array
                    // is released at once rather than on a later collection.
                    buffer = null;
                    GC.Collect();
                }

            }
        }

        /// <summary>
        /// Maps the clicked radio button's name to the target mode: radioMCU gives 0 and radioDSP
        /// gives 1; any other name leaves the mode unchanged.
        /// </summary>
        private void radioMCUAndDSP_Click(object sender, RoutedEventArgs e)
        {
            RadioButton radio = sender as RadioButton;
            {
                if(radio.Name == "radioMCU")
                {
                    if(updateInfo.MCUAndDSPMode != 0)
                        updateInfo.MCUAndDSPMode = 0;
                }
                else if (radio.Name == "radioDSP")
                {
                    if(updateInfo.MCUAndDSPMode != 1)
                        updateInfo.MCUAndDSPMode = 1;
                }
            }
          
        }

        /// <summary>
        /// Order matters: the existing connection is closed and the device list is emptied and
        /// redrawn first, so only devices that answer the new scan count. The scan depends on
        /// ConnectionMode; TCP_Client and unlisted modes scan nothing, so the list stays empty and
        /// the method returns with no message. Once a device is listed, the checks run in turn:
        /// open interface, loaded file, exactly one target selected, file type matching the target,
        /// then UpdateStart.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = Window.GetWindow(this)as MainWindow;

            CommunicationExamples.communicationInterface.SetOpenState(false);

            ConnectionStatus.ConnectionStateFlag = false;



            // Clearing here makes the later Count() checks reflect only replies to this scan; the
            // refresh calls below show the empty state in the main window, the equipment info page
            // and the user program page.
            DataCollection.GetInstance().EquipmentInfomationData.Clear();
            mainWindow.DiviceConnectChange();

            ((((mainWindow.SystemContent.Content as Frame).Content as Pages.SystemPage).EquipmentInfoContent.Content) as EquipmentInfo.EquipmentInfoControl).ChangeTextBlock();


            ((((mainWindow.SystemContent.Content as Frame).Content as Pages.SystemPage).userProgramContent.Content) as UserProgram.UserProgramControl).ChangeListBlock();



            bool result = false;

            switch (ConnectionStatus.ConnectionMode)
            {
                case (byte)EnumModel.ConnectionMode.TCP_Server:
                    // The UDP server is opened only for the broadcast and closed again right after
                    // it; a false result means the broadcast itself failed.
                    CommunicationExamples.udpServer.SetOpenState(true);
                    result = SearchScanning((byte)EnumModel.ConnectionMode.TCP_Server);
                    CommunicationExamples.udpServer.SetOpenState(false);


                    if (result == false)
                    {
                        CommunicationExamples.communicationInterface.SetOpenState(false);


                        TipWindow tipWindow = new TipWindow("ServerBroadcastFailed");
                        tipWindow.Owner = mainWindow;
                        tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                        tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                        tipWindow.Top = mainWindow.Top + 210;


                        mainWindow.borderScreen.Visibility = Visibility.Visible;

                        tipWindow.ShowDialog();

                        mainWindow.borderScreen.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        // A successful broadcast only means the scan went out, so this waits up to
                        // 2 seconds on ReadDeviceId.waitEvent and then judges by whether any
                        // device was added to the list.
                        ReadDeviceId.waitEvent.WaitOne(2000);

                        if (DataCollection.GetInstance().EquipmentInfomationData.Count() <= 0)
                        {
                            CommunicationExamples.communicationInterface.SetOpenState(false);

                            ResultPromptWindow resultPromptWindow = new ResultPromptWindow(false, "ConnectDevices");

                            resultPromptWindow.WindowCloseTime = 4000;

                            resultPromptWindow.Owner = mainWindow;
                            resultPromptWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                            resultPromptWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (resultPromptWindow.Width / 2);
                            resultPromptWindow.Top = mainWindow.Top + 210;


                            mainWindow.borderScreen.Visibility = Visibility.Visible;
                            resultPromptWindow.ShowDialog();
                            mainWindow.borderScreen.Visibility = Visibility.Collapsed;
                        }

                    }
                    break;
                // Same sequence as TCP_Server, except that SearchScanning advertises the UDP
                // server's source address instead of the TCP server's.
                case (byte)EnumModel.ConnectionMode.UDP_Server:

                    CommunicationExamples.udpServer.SetOpenState(true);
                    result = SearchScanning((byte)EnumModel.ConnectionMode.UDP_Server);
                    CommunicationExamples.udpServer.SetOpenState(false);


                    if (result == false)
                    {
                        CommunicationExamples.communicationInterface.SetOpenState(false);

                        TipWindow tipWindow = new TipWindow("ServerBroadcastFailed");
                        tipWindow.Owner = mainWindow;
                        tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                        tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                        tipWindow.Top = mainWindow.Top + 210;


                        mainWindow.borderScreen.Visibility = Visibility.Visible;

                        tipWindow.ShowDialog();

                        mainWindow.borderScreen.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        ReadDeviceId.waitEvent.WaitOne(2000);

                        if (DataCollection.GetInstance().EquipmentInfomationData.Count() <= 0)
                        {
                            CommunicationExamples.communicationInterface.SetOpenState(false);

                            ResultPromptWindow resultPromptWindow = new ResultPromptWindow(false, "ConnectDevices");

                            resultPromptWindow.WindowCloseTime = 4000;

                            resultPromptWindow.Owner = mainWindow;
                            resultPromptWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                            resultPromptWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (resultPromptWindow.Width / 2);
                            resultPromptWindow.Top = mainWindow.Top + 210;


                            mainWindow.borderScreen.Visibility = Visibility.Visible;
                            resultPromptWindow.ShowDialog();
                            mainWindow.borderScreen.Visibility = Visibility.Collapsed;
                        }
                    }

                    break;
                case (byte)EnumModel.ConnectionMode.TCP_Client:

                    break;
                case (byte)EnumModel.ConnectionMode.HID:
                    // For HID the device handle must open first; SearchScanning then sends the
                    // scan frame and waits for the reply itself, so no extra wait follows here.
                    CommunicationExamples.hidProc.SetOpenState(true);
                    if (CommunicationExamples.hidProc.IsOpen() == false)
                    {
                        TipWindow tipWindow = new TipWindow("USBFailedToOpen");
                        tipWindow.Owner = mainWindow;
                        tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                        tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                        tipWindow.Top = mainWindow.Top + 210;


                        mainWindow.borderScreen.Visibility = Visibility.Visible;

                        tipWindow.ShowDialog();

                        mainWindow.borderScreen.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        result = SearchScanning((byte)EnumModel.ConnectionMode.HID);

                        // A missed reply and an empty device list both count as failure.
                        if (result == false || DataCollection.GetInstance().EquipmentInfomationData.Count() <= 0)
                        {
                            CommunicationExamples.communicationInterface.SetOpenState(false);


                            ResultPromptWindow resultPromptWindow = new ResultPromptWindow(false, "ConnectDevices");

                            resultPromptWindow.WindowCloseTime = 4000;

                            resultPromptWindow.Owner = mainWindow;
                            resultPromptWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                            resultPromptWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (resultPromptWindow.Width / 2);
                            resultPromptWindow.Top = mainWindow.Top + 210;


                            mainWindow.borderScreen.Visibility = Visibility.Visible;
                            resultPromptWindow.ShowDialog();
                            mainWindow.borderScreen.Visibility = Visibility.Collapsed;

                        }
                    }
                    break;
                default:
                    break;
            }


            // A non-empty list is what this method takes as proof that a device answered; without
            // one it stops here, after any failure prompt shown above.
            if (DataCollection.GetInstance().EquipmentInfomationData.Count() > 0)
            {
                ConnectionStatus.ConnectionStateFlag = true;
            }
            else
            {
                return;
            }

            // ConnectionStateFlag was just set to true, so this branch runs only when the
            // communication interface is not open.
            if (CommunicationExamples.communicationInterface.IsOpen() == false || ConnectionStatus.ConnectionStateFlag == false)
            {
                TipWindow tipWindow = new TipWindow("ConnectingDevices");
                tipWindow.Owner = mainWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                tipWindow.Top = mainWindow.Top + 160;


                mainWindow.borderScreen.Visibility = Visibility.Visible;

                tipWindow.ShowDialog();

                mainWindow.borderScreen.Visibility = Visibility.Hidden;
            }
            else if (updateInfo.BufferLen <= 0 || fileText.Text == "")
            {
                TipWindow tipWindow = new TipWindow("OpenFiles");
                tipWindow.Owner = mainWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                tipWindow.Top = mainWindow.Top + 210;


                mainWindow.borderScreen.Visibility = Visibility.Visible;

                tipWindow.ShowDialog();

                mainWindow.borderScreen.Visibility = Visibility.Hidden;
            }
            else
            {

                // Rejects the case where neither or both radio buttons are checked, or where the
                // stored mode is outside 0 and 1.
                if(radioMCU.IsChecked == false && radioDSP.IsChecked == false
                    || radioMCU.IsChecked == true && radioDSP.IsChecked == true
                    || updateInfo.MCUAndDSPMode != 0 && updateInfo.MCUAndDSPMode != 1)
                {
                    TipWindow tipWindow = new TipWindow("SelectUpgradeType");
                    tipWindow.Owner = mainWindow;
                    tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                    tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                    tipWindow.Top = mainWindow.Top + 210;


                    mainWindow.borderScreen.Visibility = Visibility.Visible;

                    tipWindow.ShowDialog();

                    mainWindow.borderScreen.Visibility = Visibility.Hidden;
                }
                else if ((updateInfo.MCUAndDSPMode == 0 && strFileType.ToUpper() != "MCU") || (updateInfo.MCUAndDSPMode == 1 && strFileType.ToUpper() != "DSP"))
                {
                    // A type mismatch discards the loaded payload and the file name, so a file
                    // must be opened again before retrying. Example: mode 0 (MCU) with a file
                    // whose header type is "DSP" ends here.
                    updateInfo.UpdateBuffer = null;
                    updateInfo.BufferLen = 0;

                    TipWindow tipWindow = new TipWindow("BinTypeMismatch");
                    tipWindow.Owner = mainWindow;
                    tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;

                    tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                    tipWindow.Top = mainWindow.Top + 210;


                    mainWindow.borderScreen.Visibility = Visibility.Visible;

                    tipWindow.ShowDialog();

                    mainWindow.borderScreen.Visibility = Visibility.Hidden;

                    fileText.Text = "";
                    strFileType = "";
                }
                else
                    UpdateStart();

            }
        }

        /// <summary>
        /// Sends a scan frame for the given connection mode and returns whether the send succeeded
        /// or, for HID and UART, whether a reply arrived. TCP_Server and UDP_Server broadcast a
        /// frame whose 6-byte payload is the server's IPv4 address followed by its port, high byte
        /// first. HID and UART go through SendQueue and wait up to 200 ms on
        /// ReadDeviceId.waitEvent. Modes other than these four return false.
        /// </summary>
        public bool SearchScanning(byte connectionMode)
        {
            bool result = false;
      
            switch (connectionMode)
            {
                case (byte)EnumModel.ConnectionMode.TCP_Server:

                    // Both servers must exist: the address comes from the TCP server, but the
                    // frame goes out through the UDP server.
                    if (CommunicationExamples.tcpServer != null && CommunicationExamples.udpServer != null)
                    {
                        // Every mode in this method uses the same header values; only the UART
                        // branch later changes device_Number.
                        User_State userState = new User_State
                        {
                            dataFrame_Type = DataFrame_Type.ToScan,
                            version = 1,
                            device_Number = 255,
                            module_ID = 17,
                            channel_ID = 51,
                            data_ID = 85
                        };
                        // TCPSourceIP must be a dotted IPv4 string with at least four parts, each
                        // 0–255; otherwise the indexing or byte.Parse throws.
                        string[] ip = CommunicationExamples.tcpServer.TCPSourceIP.Split('.');
                        byte[] ids0 = new byte[6];
                        ids0[0] = byte.Parse(ip[0]);
                        ids0[1] = byte.Parse(ip[1]);
                        ids0[2] = byte.Parse(ip[2]);
                        ids0[3] = byte.Parse(ip[3]);

                        // The port is split big-endian: for 5000 (0x1388), byte 4 is 0x13 and byte
                        // 5 is 0x88.
                        ids0[4] = (byte)(CommunicationExamples.tcpServer.TCPSourcePort >> 8);
                        ids0[5] = (byte)(CommunicationExamples.tcpServer.TCPSourcePort & 0xff);


                        byte[] buffer = SendQueue.GetDataFrame(ids0, userState);

                        CommunicationExamples.udpServer.BroadcastPort = 8087;
                        
                        // The result reports only whether the broadcast was sent, not whether any
                        // device replied.
                        result = CommunicationExamples.udpServer.Broadcast(buffer);
                    }
                    break;

                case (byte)EnumModel.ConnectionMode.UDP_Server:
                    if (CommunicationExamples.tcpServer != null && CommunicationExamples.udpServer != null)
                    {
                        User_State userState = new User_State
                        {
                            dataFrame_Type = DataFrame_Type.ToScan,
                            version = 1,
                            device_Number = 255,
                            module_ID = 17,
                            channel_ID = 51,
                            data_ID = 85
                        };
                        // Same six-byte layout as the TCP case, built from the UDP server's own
                        // address and port.
                        string[] ip = CommunicationExamples.udpServer.UDPSourceIP.Split('.');
                        byte[] buffer = new byte[6];
                        buffer[0] = byte.Parse(ip[0]);
                        buffer[1] = byte.Parse(ip[1]);
                        buffer[2] = byte.Parse(ip[2]);
                        buffer[3] = byte.Parse(ip[3]);
                        buffer[4] = (byte)(CommunicationExamples.udpServer.UDPSourcePort >> 8);
                        buffer[5] = (byte)(CommunicationExamples.udpServer.UDPSourcePort & 0xff);

                        byte[] sendTemp = SendQueue.GetDataFrame(buffer, userState);

                        CommunicationExamples.udpServer.BroadcastPort = 8087;
                        result = CommunicationExamples.udpServer.Broadcast(sendTemp);
                    }

                    break;

                case (byte)EnumModel.ConnectionMode.HID:

                    User_State userState3 = new User_State
                    {
                        dataFrame_Type = DataFrame_Type.ToScan,
                        version = 1,
                        device_Number = 255,
                        module_ID = 17,
                        channel_ID = 51,
                        data_ID = 85
                    };

                    // Reset before sending so that a signal left from an earlier reply cannot
                    // satisfy the wait below; the result is true only if a reply sets the event
                    // within 200 ms.
                    ReadDeviceId.waitEvent.Reset();

                    SendQueue.SendFrame((object)null, userState3);

                    bool resultWaitOne3 = ReadDeviceId.waitEvent.WaitOne(200);

                    result = resultWaitOne3;

                    break;

                case (byte)EnumModel.ConnectionMode.UART:
                    User_State userState7 = new User_State
                    {
                        dataFrame_Type = DataFrame_Type.ToScan,
                        version = 1,
                        device_Number = 255,
                        module_ID = 17,
                        channel_ID = 51,
                        data_ID = 85
                    };

                    // UART first broadcasts a frame built with no payload and device_Number 255;
                    // only if that send succeeds is a second scan queued with device_Number 0 and
                    // a reply awaited.
                    byte[] sendTemp1 = SendQueue.GetDataFrame((byte[])null, userState7);


                    bool resultUart = CommunicationExamples.uart.Broadcast(sendTemp1);

                    if (resultUart == true)
                    {
                        userState7.dataFrame_Type = DataFrame_Type.ToScan;
                        userState7.device_Number = 0;


                        // Reset before queuing, as in the HID case, so that only a reply to this
                        // frame ends the 200 ms wait with true.
                        ReadDeviceId.waitEvent.Reset();

                        SendQueue.SendFrame((object)null, userState7);

                        bool resultWaitOne7 = ReadDeviceId.waitEvent.WaitOne(200);


                        result = resultWaitOne7;
                    }
                    else
                    {
                        result = false;
                    }

                    break;
                default:

                    break;
            }

            return result;
        }

        /// <summary>
        /// Runs the transfer. It stops the handshake timer, starts
        /// FirmwareUpateMethod.UpdateProcess on a background thread that shares updateInfo and the
        /// progress window, and blocks on the modal progress window until it closes. Afterwards the
        /// worker is aborted, the connection is closed and the device list cleared, so another
        /// update needs a new scan through btnUpdate_Click; the result window reports the worker's
        /// updateComplete.
        /// </summary>
        private void UpdateStart()
        {
            HandShakeTimer.GetInstance().StopTimer();
            MainWindow mainWindow = Window.GetWindow(this) as MainWindow;

            ProgressBarWindow progressBarWindow = new ProgressBarWindow("FirmwareUpdate");

            // Progress is counted in whole KiB through integer division: a 204,800-byte image
            // gives a maximum of 200, while an image under 1,024 bytes gives 0.
            progressBarWindow.proBar.Maximum = updateInfo.BufferLen / 1024;

            progressBarWindow.Owner = mainWindow;
            progressBarWindow.WindowStartupLocation = WindowStartupLocation.Manual;

            progressBarWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (progressBarWindow.Width / 2);
            progressBarWindow.Top = mainWindow.Top + 160;


            FirmwareUpateMethod firmwareUpateMethod = new FirmwareUpateMethod();
            firmwareUpateMethod.UpdateInfo = updateInfo;
            firmwareUpateMethod.ProgressBarWindow = progressBarWindow;

            Thread updateThread = new Thread(firmwareUpateMethod.UpdateProcess);
            // A background thread cannot keep the process alive once the foreground threads have
            // ended.
            updateThread.IsBackground = true;

            updateThread.Start();

            mainWindow.borderScreen.Visibility = Visibility.Visible;
            // ShowDialog blocks this UI thread until the progress window closes; the worker is
            // started before it, so the transfer runs in the meantime.
            progressBarWindow.ShowDialog();
            mainWindow.borderScreen.Visibility = Visibility.Hidden;




            if (updateThread != null)
            {
                // Any exception from Abort is swallowed so that the teardown below always runs.
                if (updateThread.ThreadState != System.Threading.ThreadState.Aborted)
                {
                    try
                    {
                        updateThread.Abort();
                    }
                    catch
                    {

                    }
                }
            }



            // The device is disconnected and the list cleared after every attempt, successful or
            // not, so the next run of btnUpdate_Click starts from a fresh scan.
            CommunicationExamples.communicationInterface.SetOpenState(false);
            ConnectionStatus.ConnectionStateFlag = false;

            DataCollection.GetInstance().EquipmentInfomationData.Clear();



            // updateComplete is read only after the window has closed and the worker has been
            // stopped; it selects the success or the failure message.
            ResultPromptWindow resultPromptWindow = new ResultPromptWindow(firmwareUpateMethod.updateComplete, "FirmwareUpdate");

            resultPromptWindow.WindowCloseTime = 4000;

            resultPromptWindow.Owner = mainWindow;
            resultPromptWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            resultPromptWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (resultPromptWindow.Width / 2);
            resultPromptWindow.Top = mainWindow.Top + 160;


            mainWindow.borderScreen.Visibility = Visibility.Visible;
            resultPromptWindow.ShowDialog();
            mainWindow.borderScreen.Visibility = Visibility.Hidden;


            GCHelper.FlushMemory();
            GC.Collect();
        }
    }
}
