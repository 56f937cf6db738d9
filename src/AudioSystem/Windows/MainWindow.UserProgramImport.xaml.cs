/*
 * Imports a user program from a chosen file and sends it to the connected device. If the device
 * acknowledges every frame it is sent, the data becomes the current data.
 * DataCollection.Project_Version picks the file filter, the expected file size and the two struct
 * types the file is split into: user data followed by FIR coefficients. A background thread sends
 * the user-data frame, then one FIR frame per input and output channel, waiting on an
 * acknowledgement event with a timeout after each. Meanwhile a modal progress window holds the UI
 * thread. The handshake timer is stopped for the transfer and restarted only on success, and a
 * failed transfer marks the connection closed.
 */
using AudioSystem.ControlModel.UserProgram;
using AudioSystem.ControlModel.EquipmentInfo;
using System;
using System.Windows;
using System.Windows.Controls;
using AudioSystem.Data;
using System.Runtime.InteropServices;
using MyCommonFiles.MyMethods;
using System.Threading;
using AudioSystem.Pages;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyCommunication.ConnectionState;
using AudioSystem.PartClass;
using Microsoft.Win32;
using System.IO;
using AudioSystem.Data.StructData;

namespace AudioSystem.Windows
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Everything runs on the UI thread except the device transfer. The method returns early,
        /// without sending anything, when there is no connection, the dialog is cancelled, the file
        /// size does not match or no struct was parsed. Only a transfer that reaches the worker
        /// thread can change connection state or stored data.
        /// </summary>
        private void UserProgramImportEvent(UserProgramControl userProgramControl)
        {
            // Holds the parsed user-data struct boxed as object, so one variable serves every
            // project version. It stays null when no version branch parses the file, which ends
            // the import at the null check.
            object strUserData = null;
            // This single header variable is captured by the worker thread, which changes its
            // frame type, channel type and channel ID between sends.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState;
            
            // Written by the worker thread and read by the UI thread only after the progress
            // window closes and the thread is joined. It ends true only when no awaited
            // acknowledgement timed out.
            bool bFlag;

            // Without an open connection nothing is read or sent: only a tip window is shown, then
            // the method ends.
            if (ConnectionStatus.ConnectionStateFlag == false)
            {
                TipWindow tipWindow = new TipWindow("ConnectingDevices");
                tipWindow.Owner = this;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                // Centres the tip horizontally over this window. For Left 100, ActualWidth 1200
                // and a tip width of 400, Left becomes 100 + 600 - 200 = 500. Top is placed 160
                // below this window's top edge.
                tipWindow.Left = Left + ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = Top + 160;
                // borderScreen is shown only while a modal dialog is open and hidden again once
                // ShowDialog returns. The same pairing wraps every dialog in this method.
                borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;
            }
            else
            {
                // Single-file picker whose title and filter are the only settings that depend on
                // the project version.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = false;
                openFileDialog.InitialDirectory = "C:\\Users\\user\\Desktop";
                // Each Project_Version from 0 to 10 gets a localized title and filter label plus
                // its own file extension. For version 2 the filter becomes the resource text
                // followed by |*.dsp2, so only .dsp2 files are listed. Any other version leaves
                // the dialog's title and filter at their defaults.
                if (DataCollection.Project_Version == 0)
                {
                    // TryFindResource searches this window's resources and then up the element
                    // tree to application resources. The found text becomes the dialog title, and
                    // the second lookup becomes the label in front of the extension pattern.
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408A");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408A");
                    openFileDialog.Filter = txtfileType + "|*.dsp4a";
                }
                else if (DataCollection.Project_Version == 1)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408");
                    openFileDialog.Filter = txtfileType + "|*.dsp4";
                }
                else if (DataCollection.Project_Version == 2)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0206");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0206");
                    openFileDialog.Filter = txtfileType + "|*.dsp2";
                }
                else if (DataCollection.Project_Version == 3)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408F");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408F");
                    openFileDialog.Filter = txtfileType + "|*.dsp4f";
                }
                else if (DataCollection.Project_Version == 4)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0206F");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0206F");
                    openFileDialog.Filter = txtfileType + "|*.dsp2f";
                }
                else if (DataCollection.Project_Version == 5)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408B");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408B");
                    openFileDialog.Filter = txtfileType + "|*.dsp4b";
                }
                else if (DataCollection.Project_Version == 6)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408C");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408C");
                    openFileDialog.Filter = txtfileType + "|*.dsp4c";
                }
                else if (DataCollection.Project_Version == 7)
                {
                    // Versions 7, 8, 9 and 10 all reuse the DA0408X resources and the *.dsp4x
                    // extension, so the dialog alone cannot tell their files apart. Only the size
                    // check below can separate them.
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408X");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408X");
                    openFileDialog.Filter = txtfileType + "|*.dsp4x";
                }
                else if (DataCollection.Project_Version == 8)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408X");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408X");
                    openFileDialog.Filter = txtfileType + "|*.dsp4x";
                }
                else if (DataCollection.Project_Version == 9)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408X");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408X");
                    openFileDialog.Filter = txtfileType + "|*.dsp4x";
                }
                else if (DataCollection.Project_Version == 10)
                {
                    string txtExportTile = (string)this.TryFindResource("txtExportTileDA0408X");
                    openFileDialog.Title = txtExportTile;
                    string txtfileType = (string)this.TryFindResource("txtfileTypeDA0408X");
                    openFileDialog.Filter = txtfileType + "|*.dsp4x";
                }
                // The dialog's return value is not checked; a cancel is detected through an empty
                // FileName instead.
                borderScreen.Visibility = Visibility.Visible;
                openFileDialog.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;
                string filename = openFileDialog.FileName;
                // FileName is empty when the user cancelled or closed the dialog. The import then
                // ends here with no prompt and no device traffic.
                if (filename == "")
                {
                    return;
                }
                // Parsed FIR-coefficient struct, boxed like strUserData and null until a version
                // branch fills it.
                object strFIRData = null;
                // The stream is disposed when the using block ends, after parsing. Everything
                // later works only on the parsed structs.
                using(FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Read)) //fileAccess.Read
                {
                    // Upper bound of 5 * 1024 * 1024 = 5,242,880 bytes. A longer file is read only
                    // up to this many bytes.
                    const int nMaxSize = 5 * 1024 * 1024;
                    byte[] datas = new byte[nMaxSize];
                    // nFileLen is the count returned by this one Read call, and it is the value
                    // every size check below compares.
                    int nFileLen = fs.Read(datas, 0, datas.Length);
                    // A file is accepted only when that count equals the marshalled size of the
                    // version's user-data struct plus its FIR-coefficient struct; any mismatch is
                    // flagged by zeroing nFileLen. With a 1,000-byte user struct and a 2,000-byte
                    // FIR struct, only a 3,000-byte file passes, and a 2,999- or 3,001-byte file
                    // is refused.
                    if (DataCollection.Project_Version == 0)
                    {
                        // Version 0 checks against the StuDA0408A pair; each following branch does
                        // the same with its own version's pair.
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408A.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408A.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0206.StructUserData)) + Marshal.SizeOf(typeof(StuDA0206.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408F.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408F.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0206F.StructUserData)) + Marshal.SizeOf(typeof(StuDA0206F.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408B.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408B.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408C.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408C.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408X.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408X.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        // From version 8 on, the expected size comes from StuDA0404M, StuDA0408M
                        // and StuDA0408N respectively, while the dialog offered the same *.dsp4x
                        // filter as version 7.
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0404M.StructUserData)) + Marshal.SizeOf(typeof(StuDA0404M.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408M.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408M.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        if (nFileLen != (Marshal.SizeOf(typeof(StuDA0408N.StructUserData)) + Marshal.SizeOf(typeof(StuDA0408N.StructFIRCoefsData))))
                        {
                            nFileLen = 0;
                        }
                    }
                    // Zero means a size mismatch, and an empty file is refused here as well. A
                    // version outside 0 to 10 never zeroes nFileLen and instead reaches the null
                    // check after parsing.
                    if (nFileLen == 0)
                    {
                        // Failure prompt for a rejected file. The device has not been contacted
                        // and the connection state stays unchanged.
                        ResultPromptWindow resultPromptWin = new ResultPromptWindow(false,"Import");
                        // The prompt gets a WindowCloseTime of 6000, the same as the final result
                        // window, and is placed 210 below this window's top.
                        resultPromptWin.WindowCloseTime = 6000;
                        resultPromptWin.Owner = this;
                        resultPromptWin.WindowStartupLocation = WindowStartupLocation.Manual;
                        resultPromptWin.Left = Left + ActualWidth / 2 - resultPromptWin.Width / 2;
                        resultPromptWin.Top = Top + 210;
                        borderScreen.Visibility = Visibility.Visible;
                        resultPromptWin.ShowDialog();
                        borderScreen.Visibility = Visibility.Hidden;
                        return;
                    }
                    // The buffer is split by position: the first nUserLen bytes form the user-data
                    // struct and the next nFIRLen bytes the FIR struct, in the order the size
                    // check assumed. In the 1,000 and 2,000 byte example, bytes 0 to 999 go to
                    // userData and bytes 1,000 to 2,999 go to firCoefsData.
                    if (DataCollection.Project_Version == 0)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408A.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408A.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        // The first copy reads from offset 0 of the buffer, and the second starts
                        // at nUserLen, right after the user data. Bytes beyond nUserLen + nFIRLen
                        // are never used.
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        // SerializationTool.BytesToStruct turns each slice into the version's
                        // struct. The results are stored boxed, so later code must cast back to
                        // the same version's types.
                        strUserData = (StuDA0408A.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408A.StructUserData));
                        strFIRData = (StuDA0408A.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408A.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0408.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408.StructUserData));
                        strFIRData = (StuDA0408.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0206.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0206.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0206.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0206.StructUserData));
                        strFIRData = (StuDA0206.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0206.StructFIRCoefsData));
                    }
                    // Versions 3 to 10 repeat the same split with their own struct types. Each
                    // block tests a different version value, so only one runs for a given version.
                    if (DataCollection.Project_Version == 3)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408F.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408F.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0408F.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408F.StructUserData));
                        strFIRData = (StuDA0408F.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408F.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0206F.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0206F.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0206F.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0206F.StructUserData));
                        strFIRData = (StuDA0206F.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0206F.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408B.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408B.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0408B.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408B.StructUserData));
                        strFIRData = (StuDA0408B.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408B.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408C.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408C.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0408C.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408C.StructUserData));
                        strFIRData = (StuDA0408C.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408C.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408X.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408X.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0408X.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408X.StructUserData));
                        strFIRData = (StuDA0408X.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408X.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        // Version 8 uses the StuDA0404M pair here and in every later version
                        // branch, so its file, its frames and its stored data all follow that
                        // layout.
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0404M.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0404M.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0404M.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0404M.StructUserData));
                        strFIRData = (StuDA0404M.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0404M.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408M.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408M.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0408M.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408M.StructUserData));
                        strFIRData = (StuDA0408M.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408M.StructFIRCoefsData));
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        int nUserLen = Marshal.SizeOf(typeof(StuDA0408N.StructUserData));
                        int nFIRLen = Marshal.SizeOf(typeof(StuDA0408N.StructFIRCoefsData));
                        byte[] userData = new byte[nUserLen];
                        Array.Copy(datas, 0, userData, 0, nUserLen);
                        byte[] firCoefsData = new byte[nFIRLen];
                        Array.Copy(datas, nUserLen, firCoefsData, 0, nFIRLen);
                        strUserData = (StuDA0408N.StructUserData)SerializationTool.BytesToStruct(userData, typeof(StuDA0408N.StructUserData));
                        strFIRData = (StuDA0408N.StructFIRCoefsData)SerializationTool.BytesToStruct(firCoefsData, typeof(StuDA0408N.StructFIRCoefsData));
                    }

                }
                // Null here means no version branch parsed the file, as with a Project_Version
                // outside 0 to 10. The import then ends silently, before the handshake timer is
                // touched.
                if (strUserData == null || strFIRData == null) return;
                // The handshake timer stays stopped for the entire transfer. Only the success
                // branch at the end starts it again, so a failed import leaves it stopped.
                HandShakeTimer.GetInstance().StopTimer();
                // IMPORT marks the first frame sent as the user-data frame.
                userState = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State();
                userState.dataFrame_Type = DataFrame_Type.IMPORT;
                // Version, device number and user ID are copied from systemSate on the UI thread,
                // before the worker starts. The frames therefore carry the values current when the
                // import began.
                userState.version = DataCollection.GetInstance().systemSate.version;
                userState.device_Number = DataCollection.GetInstance().systemSate.device_Number;
                userState.user_ID = DataCollection.GetInstance().systemSate.user_ID;
                // The progress window is shown modally while the worker runs, and the worker
                // reports its outcome through scheduleComplete.
                ProgressBarWindow progressBarWin = new ProgressBarWindow("Import");
                progressBarWin.DelayTime = 50;
                progressBarWin.Owner = this;
                progressBarWin.WindowStartupLocation = WindowStartupLocation.Manual;
                progressBarWin.Left = Left + ActualWidth / 2 - progressBarWin.Width / 2;
                progressBarWin.Top = Top + 210;
                // Set false before the worker starts, so a thread that never gets an
                // acknowledgement leaves the result false.
                bFlag = false;
                // Worker thread for the device transfer. Each send follows the same order: reset
                // the acknowledgement event, send the frame, then wait on the event with a
                // timeout. Resetting first keeps a signal left over from an earlier frame from
                // being taken as this frame's reply.
                Thread threadEvent = new Thread(new ThreadStart(() =>
                {
                    // WriteGroup.waitEvent is the event awaited for the user-data frame.
                    FrameAction.Action.WriteGroup.waitEvent.Reset();
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(strUserData, userState);
                    // The user-data frame gets up to 5000 ms. On a timeout no FIR frame is sent,
                    // bFlag stays false and scheduleComplete is left untouched.
                    bFlag = FrameAction.Action.WriteGroup.waitEvent.WaitOne(5000);
                    if (bFlag)
                    {
                        // From here on every frame is a FIR-coefficient frame, and the channel
                        // type and ID tell which channel's coefficients it carries.
                        userState.dataFrame_Type = DataFrame_Type.IMPORT_FIR_COEFS;
                        userState.channel_Type = Channel_Type.INCHANELL;
                        // readIndex on the ReadFIRCoefs action is cleared before any coefficient
                        // frame is sent.
                        FrameAction.Action.ReadFIRCoefs.readIndex = 0;
                        // Input channel count. It stays 0 for versions 1 to 4, which have no
                        // branch here, so their input loop is skipped.
                        int channelMaxNum = 0;
                        if (DataCollection.Project_Version == 0)
                        {
                            channelMaxNum = DataCollection.GetProjectInfo("InMaxChNum");
                        }
                        else if (DataCollection.Project_Version == 5)
                        {
                            channelMaxNum = DataCollection.GetProjectInfo("InMaxChNum");
                        }
                        else if (DataCollection.Project_Version == 6)
                        {
                            channelMaxNum = DataCollection.GetProjectInfo("InMaxChNum");
                        }
                        else if (DataCollection.Project_Version == 7)
                        {
                            channelMaxNum = DataCollection.GetProjectInfo("InMaxChNum");
                        }
                        else if (DataCollection.Project_Version == 8)
                        {
                            channelMaxNum = DataCollection.GetProjectInfo("InMaxChNum");
                        }
                        else if (DataCollection.Project_Version == 9)
                        {
                            channelMaxNum = DataCollection.GetProjectInfo("InMaxChNum");
                        }
                        else if (DataCollection.Project_Version == 10)
                        {
                            channelMaxNum = DataCollection.GetProjectInfo("InMaxChNum");
                        }
                        // One frame per input channel i, carrying element i of the version's
                        // stInFIRCoefs array, so that array must hold at least InMaxChNum entries.
                        for (int i = 0; i < channelMaxNum; i++)
                        {
                            userState.channel_Type = Channel_Type.INCHANELL;
                            // Channel IDs are cast to byte, so only counts up to 256 map to
                            // distinct IDs.
                            userState.channel_ID = (byte)i;
                            FrameAction.Action.WirteFIRCoefs.waitEvent.Reset();
                            // Versions 1 to 4 map to empty statements, but the loop never runs for
                            // them because channelMaxNum stayed 0. Every other version casts
                            // strFIRData back to its own struct type and sends stInFIRCoefs[i].
                            if (DataCollection.Project_Version == 0) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408A.StructFIRCoefsData)strFIRData).stInFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 1) { }
                            else if (DataCollection.Project_Version == 2) { }
                            else if (DataCollection.Project_Version == 3) { }
                            else if (DataCollection.Project_Version == 4) { }
                            else if (DataCollection.Project_Version == 5) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408B.StructFIRCoefsData)strFIRData).stInFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 6) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408C.StructFIRCoefsData)strFIRData).stInFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 7) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408X.StructFIRCoefsData)strFIRData).stInFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 8) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0404M.StructFIRCoefsData)strFIRData).stInFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 9) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408M.StructFIRCoefsData)strFIRData).stInFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 10) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408N.StructFIRCoefsData)strFIRData).stInFIRCoefs[i], userState);

                            // Each coefficient frame waits up to 2800 ms. The first timeout breaks
                            // out with bFlag false, so later channels are not sent.
                            bFlag = FrameAction.Action.WirteFIRCoefs.waitEvent.WaitOne(2800);
                            if (!bFlag)
                            {
                                break;
                            }
                        }
                        // Output channels are sent only if every input frame was acknowledged. For
                        // versions 1 to 4 the input loop did not run, so bFlag is still true from
                        // the user-data reply and the output loop proceeds. Worst case with 4
                        // input and 8 output channels: 5000 + 12 × 2800 = 38,600 ms of waiting.
                        channelMaxNum = bFlag ? DataCollection.GetProjectInfo("OutMaxChNum") : 0;
                        userState.channel_Type = Channel_Type.OUTCHANELL;
                        for (int i = 0; i < channelMaxNum; i++)
                        {
                            userState.channel_Type = Channel_Type.OUTCHANELL;
                            userState.channel_ID = (byte)i;
                            // WirteFIRCoefs.waitEvent is shared by input and output coefficient
                            // frames, so it is reset before every send.
                            FrameAction.Action.WirteFIRCoefs.waitEvent.Reset();
                            // Output coefficients come from stOutFIRCoefs, except for versions 2,
                            // 3 and 4. Their FIR struct holds a single stFIRCoefs array, which is
                            // sent here as the output set.
                            if (DataCollection.Project_Version == 0) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408A.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 1) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 2) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0206.StructFIRCoefsData)strFIRData).stFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 3) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408F.StructFIRCoefsData)strFIRData).stFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 4) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0206F.StructFIRCoefsData)strFIRData).stFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 5) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408B.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 6) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408C.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 7) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408X.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 8) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0404M.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 9) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408M.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);
                            else if (DataCollection.Project_Version == 10) MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(((StuDA0408N.StructFIRCoefsData)strFIRData).stOutFIRCoefs[i], userState);

                            // Same 2800 ms per-channel wait and early break as the input loop.
                            bFlag = FrameAction.Action.WirteFIRCoefs.waitEvent.WaitOne(2800);
                            if (!bFlag)
                            {
                                break;
                            }
                        }
                        // scheduleComplete receives the final bFlag, which is true only if no
                        // awaited acknowledgement timed out.
                        progressBarWin.scheduleComplete = bFlag;
                    }
                }));
                // A background thread does not keep the process alive if the application exits
                // mid-transfer.
                threadEvent.IsBackground = true;
                threadEvent.Start();
                // ShowDialog blocks here until the progress window closes, while the worker runs
                // in parallel.
                borderScreen.Visibility = Visibility.Visible;
                progressBarWin.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;
                // Join makes the UI thread wait for the worker to finish, so bFlag is final before
                // it is shown and acted on. If the progress window closes early, this wait can
                // last until the remaining timeouts expire.
                if (threadEvent != null)
                {
                    if (threadEvent.ThreadState != ThreadState.Aborted)
                    {
                        threadEvent.Join();
                    }
                }

                // The result window reports bFlag. After it closes, the equipment-info text and
                // the user program list are refreshed through the SystemPage hosted in
                // SystemContent, whatever the outcome.
                ResultPromptWindow resultWin = new ResultPromptWindow(bFlag,"Import");
                resultWin.WindowCloseTime = 6000;
                resultWin.Owner = this;
                resultWin.WindowStartupLocation = WindowStartupLocation.Manual;
                resultWin.Left = Left + ActualWidth / 2 - resultWin.Width / 2;
                resultWin.Top = Top + 160;
                borderScreen.Visibility = Visibility.Visible;
                resultWin.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;
                ((((this.SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as EquipmentInfoControl)).ChangeTextBlock();
                ((((this.SystemContent.Content as Frame).Content as SystemPage).userProgramContent.Content as UserProgramControl)).ChangeListBlock();
                // Only a fully acknowledged transfer replaces the stored data. A failed import
                // leaves the previous user data and FIR coefficients in StructUserData untouched.
                if (bFlag == true)
                {
                    // The boxed structs are cast back to the same version's types they were parsed
                    // as and stored in that version's StructUserData slot.
                    if (DataCollection.Project_Version == 0)
                    {
                        StructUserData.stuDA0408AData.structUserData = (StuDA0408A.StructUserData)strUserData;
                        StructUserData.stuDA0408AData.structFIRCoefsData = (StuDA0408A.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        StructUserData.stuDA0408Data.structUserData = (StuDA0408.StructUserData)strUserData;
                        StructUserData.stuDA0408Data.structFIRCoefsData = (StuDA0408.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        StructUserData.stuDA0206Data.structUserData = (StuDA0206.StructUserData)strUserData;
                        StructUserData.stuDA0206Data.structFIRCoefsData = (StuDA0206.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        StructUserData.stuDA0408FData.structUserData = (StuDA0408F.StructUserData)strUserData;
                        StructUserData.stuDA0408FData.structFIRCoefsData = (StuDA0408F.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        StructUserData.stuDA0206FData.structUserData = (StuDA0206F.StructUserData)strUserData;
                        StructUserData.stuDA0206FData.structFIRCoefsData = (StuDA0206F.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructUserData.stuDA0408BData.structUserData = (StuDA0408B.StructUserData)strUserData;
                        StructUserData.stuDA0408BData.structFIRCoefsData = (StuDA0408B.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructUserData.stuDA0408CData.structUserData = (StuDA0408C.StructUserData)strUserData;
                        StructUserData.stuDA0408CData.structFIRCoefsData = (StuDA0408C.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructUserData.stuDA0408XData.structUserData = (StuDA0408X.StructUserData)strUserData;
                        StructUserData.stuDA0408XData.structFIRCoefsData = (StuDA0408X.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructUserData.stuDA0404MData.structUserData = (StuDA0404M.StructUserData)strUserData;
                        StructUserData.stuDA0404MData.structFIRCoefsData = (StuDA0404M.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructUserData.stuDA0408MData.structUserData = (StuDA0408M.StructUserData)strUserData;
                        StructUserData.stuDA0408MData.structFIRCoefsData = (StuDA0408M.StructFIRCoefsData)strFIRData;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructUserData.stuDA0408NData.structUserData = (StuDA0408N.StructUserData)strUserData;
                        StructUserData.stuDA0408NData.structFIRCoefsData = (StuDA0408N.StructFIRCoefsData)strFIRData;
                    }
                    // The user ID sent with the frames is written back to the system state, and
                    // the handshake timer stopped before the transfer is started again.
                    DataCollection.GetInstance().systemSate.user_ID = userState.user_ID;
                    HandShakeTimer.GetInstance().StartTimer();
                }
                else
                {
                    //通讯失败，改连接状态
                    MyCommonFiles.MyCommunication.CommunicationExample.CommunicationExamples.communicationInterface.SetOpenState(false);
                    // A failed transfer is treated as a lost link. The communication interface was
                    // just set closed, and clearing this flag makes the next import attempt stop
                    // at the connection check.
                    ConnectionStatus.ConnectionStateFlag = false;
                    // DiviceConnectChange runs after ConnectionStateFlag is cleared and before the
                    // equipment list is updated.
                    DiviceConnectChange();
                    // Only the first equipment entry whose State is "Connected" is switched to
                    // "Unconnected". The break stops the scan there, so other entries keep their
                    // state.
                    for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)
                    {
                        if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Connected")
                        {
                            DataCollection.GetInstance().EquipmentInfomationData[i].State = "Unconnected";
                            break;
                        }
                    }
                    // The handshake timer is not restarted on this path.
                    return;
                }
            }
        }
    }
}
