/*
 * Copies one channel's settings to another, both in the in-memory parameter structs of the current
 * device model and on the device. ChannelCopyEvent does nothing but warn while disconnected.
 * Otherwise it pauses the handshake timer, reads source and target from the replication control's
 * combo boxes, and picks the model's struct arrays by DataCollection.Project_Version. It then
 * sends a Copy_State frame whose payload marks the target and blocks up to one second on
 * ChannelCopy.waitEvent. A reply restarts the handshake timer; a timeout closes the link and
 * updates the system page and the device list. The input and output paths repeat these steps with
 * different arrays and payload lengths.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xaml;
using AudioSystem.Data;
using AudioSystem.Pages;
using AudioSystem.PartClass;
using AudioSystem.Windows;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyMethods;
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
        /// isOutOrIn must be exactly "In" or "Out", compared case-sensitively. Any other string,
        /// when connected, only stops the handshake timer, which then stays stopped because neither
        /// branch runs.
        /// </summary>
        private void ChannelCopyEvent(string isOutOrIn, ControlModel.ChannelReplication.ChannelReplicationControl channelReplicationControl)
        {
            // While disconnected, only a tip is shown. Nothing is copied and no frame is sent.
            if (MyCommonFiles.MyCommunication.ConnectionState.ConnectionStatus.ConnectionStateFlag == false)
            {
                TipWindow tipWindow = new TipWindow("ConnectingDevices");
                tipWindow.Owner = this;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                // Manual startup location is needed for Left and Top to apply. The tip is centred
                // horizontally on the main window using its set Width and placed 160 px below the
                // main window's top edge.
                tipWindow.Left = this.Left + this.ActualWidth / 2.0 - tipWindow.Width / 2;
                tipWindow.Top = this.Top + 160;
                // The borderScreen overlay is visible only while the modal tip is open. ShowDialog
                // blocks until the tip closes, and the overlay is hidden after that.
                borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                borderScreen.Visibility = Visibility.Hidden;
            }
            else
            {
                // The handshake timer stays stopped for the whole copy and the blocking wait
                // below. It restarts only if the device answers in time.
                HandShakeTimer.GetInstance().StopTimer();
                User_State user_State = new User_State();
                // Header of the copy frame: type Copy_State plus version and device number from
                // the stored system state. channel_Type and channel_ID are set inside each branch.
                user_State.dataFrame_Type = DataFrame_Type.Copy_State;
                user_State.version = DataCollection.GetInstance().systemSate.version;
                user_State.device_Number = DataCollection.GetInstance().systemSate.device_Number;

                if (isOutOrIn == "In")
                {
                    user_State.channel_Type = Channel_Type.In;

                    // The source is the combo box position, so the order of its items must follow
                    // channel numbering.
                    int sourceChannel = channelReplicationControl.cbxSoruceIn.SelectedIndex;
                    ComboBoxItem selectedTargeItem = channelReplicationControl.cbxTargetIn.SelectedItem as ComboBoxItem;
                      // The target is the single character at index 5 of the selected item's Name,
                      // parsed as a number. A Name whose sixth character is '2' gives target 2.
                      // Only one digit is read. A non-digit makes Convert.ToInt32 throw
                      // FormatException, and with no selection selectedTargeItem is null and the
                      // Substring call throws.
                      int targetChannel = Convert.ToInt32(selectedTargeItem.Name.Substring(5, 1));

                    // command stays null if Project_Version is none of 0..10.
                    // Encoding.ASCII.GetBytes further down then throws ArgumentNullException.
                    string command = null;
                    byte[] data ;
                    // Each branch serializes the source element to bytes and rebuilds a struct of
                    // the same model's type into the target slot, so the target gets the source's
                    // values as a separate struct. The type passed to BytesToStruct must be the
                    // array's element type. Source equal to target just rewrites the slot with its
                    // own values.
                    if (DataCollection.Project_Version == 0)//DA0408A
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408A.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408A.StructInData));//通道1的参数复制给通道2

                        //win端输入通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        // FIR coefficients are held in structFIRCoefsData, apart from the channel
                        // parameters, so they need this second copy with the same index pair.
                        Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0408A.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408A.StructFIRCoefs));//通道1的FIR系数参数复制给通道2
                        
                        // One 'N' per input channel of this model; the character at the target
                        // index is turned into 'T' below.
                        command = "NNNN";

                    }
                    else if (DataCollection.Project_Version == 1)//DA0408
                    {
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408.StructInData));
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408Data.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408Data.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0408.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408.StructFIRCoefs));
                        command = "NNNN";
                    }
                    else if (DataCollection.Project_Version == 2)//DA0206
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[sourceChannel]);
                        // Models 2 and 4 copy only stInChParam on input; no FIR coefficient array
                        // is touched, and their payload has two characters.
                        Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0206.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0206.StructInData));//通道1的参数复制给通道2
                        
                        command = "NN" ;
                        
                    }
                    else if (DataCollection.Project_Version == 3)//DA0408F
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[sourceChannel]);
                        // Model 3 also copies only the input parameters on this path, while its
                        // payload keeps four characters.
                        Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408F.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408F.StructInData));//通道1的参数复制给通道2
                        
                        command = "NNNN";
                    }
                    else if (DataCollection.Project_Version == 4)//DA0206F
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0206F.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0206F.StructInData));//通道1的参数复制给通道2

                        command = "NN";
                        
                    }
                    else if (DataCollection.Project_Version == 5)//DA0408B
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[sourceChannel]);
                        // Models 5 to 10 repeat the model-0 steps on their own struct types:
                        // parameters, then FIR coefficients, then a four-character payload.
                        Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408B.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408B.StructInData));//通道1的参数复制给通道2

                        //win端输入通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0408B.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408B.StructFIRCoefs));//通道1的FIR系数参数复制给通道2
                        
                        command = "NNNN";
                    }
                    else if (DataCollection.Project_Version == 6)//DA0408C
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408C.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408C.StructInData));//通道1的参数复制给通道2

                        //win端输入通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0408C.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408C.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNN";
                        
                    }
                    else if (DataCollection.Project_Version == 7)//DA0408X
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408X.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408X.StructInData));//通道1的参数复制给通道2

                        //win端输入通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0408X.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408X.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNN";

                    }
                    else if (DataCollection.Project_Version == 8)//DA0404M
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0404M.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0404M.StructInData));//通道1的参数复制给通道2

                        //win端输入通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0404M.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0404M.StructFIRCoefs));//通道1的FIR系数参数复制给通道2
                        
                        command = "NNNN";
                    }
                    else if (DataCollection.Project_Version == 9)//DA0408M
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408M.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408M.StructInData));//通道1的参数复制给通道2

                        //win端输入通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0408M.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408M.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNN";
                        
                    }
                    else if (DataCollection.Project_Version == 10)//DA0408N
                    {
                        //win端输入通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[targetChannel] = (Data.StructData.StuDA0408N.StructInData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408N.StructInData));//通道1的参数复制给通道2

                        //win端输入通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[targetChannel] = (Data.StructData.StuDA0408N.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408N.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNN";
                        
                    }

                    // Marks the target. The loop has the same effect as setting
                    // commandChar[targetChannel] when that index is within the string. For example
                    // "NNNN" with target 2 becomes "NNTN". A target at or past the length leaves
                    // every character 'N'.
                    if (command != null)
                    {
                        char[] commandChar = command.ToCharArray();
                        for (int i = 0; i < commandChar.Length; i++)
                        {
                            if (i == targetChannel)
                            {
                                commandChar[i] = 'T';
                            }
                        }

                        command = new string(commandChar);
                    }

                    // The payload is the ASCII bytes of that string, one byte per channel, each
                    // 'N' or 'T'.
                    data = Encoding.ASCII.GetBytes(command);

                    // channel_ID carries the source. The device can learn the target only from the
                    // position of 'T' in the payload.
                    user_State.channel_ID = (byte)sourceChannel;

                    // The order of these two calls matters. Without the reset, a signal left over
                    // from an earlier copy would end the wait at once. Resetting after the send
                    // could erase a reply that arrives in between.
                    FrameAction.Action.ChannelCopy.waitEvent.Reset();
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(data, user_State);

                    //阻塞等待
                    bool isSet = FrameAction.Action.ChannelCopy.waitEvent.WaitOne(1000); //等待1s      
                    // WaitOne blocks the calling thread for up to 1000 ms. It returns true only if
                    // the event is set within that time.
                    if (isSet == true)//成功得到反馈
                    {
                        // Only a timely reply restarts the handshake timer that was stopped before
                        // the send.
                        HandShakeTimer.GetInstance().StartTimer();
                    }
                    else//没有得到反馈
                    {
                        (((this.SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as ControlModel.EquipmentInfo.EquipmentInfoControl).ChangeTextBlock();
                        (((this.SystemContent.Content as Frame).Content as SystemPage).userProgramContent.Content as ControlModel.UserProgram.UserProgramControl).ChangeListBlock();
                        // The two system-page refreshes just above run first. Each 'as' cast needs
                        // SystemContent to hold a Frame showing a SystemPage whose content hosts
                        // those controls; otherwise a null result throws NullReferenceException
                        // before the link is closed here.
                        CommunicationExamples.communicationInterface.SetOpenState(false);
                        ConnectionStatus.ConnectionStateFlag = false;
                        // Runs after ConnectionStateFlag is cleared, so the disconnected state is
                        // already in effect during the call.
                        this.DiviceConnectChange();

                        // Only the first entry whose State is "Connected" is switched to
                        // "Unconnected", because break ends the scan. If no entry matches, the
                        // list is left as it was.
                        for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)                                         //改变EquipmentInfomationData中对应项的状态
                        {
                            if (DataCollection.GetInstance().EquipmentInfomationData[i].State == "Connected")
                            {
                                DataCollection.GetInstance().EquipmentInfomationData[i].State = "Unconnected";
                                break;
                            }
                        }
                    }
                }
                else if (isOutOrIn == "Out")
                {
                    // Output path: the same sequence as the input path, using the output parameter
                    // arrays and longer payloads.
                    user_State.channel_Type = Channel_Type.Out;

                    int sourceChannel = channelReplicationControl.cbxSoruceOut.SelectedIndex;
                    ComboBoxItem selectedTargeItem = channelReplicationControl.cbxTargetOut.SelectedItem as ComboBoxItem;
                    // The output target digit is read at index 6 rather than 5, one character
                    // further into the item's Name, with the same single-digit limit and
                    // exceptions as on input.
                    int targetChannel = Convert.ToInt32(selectedTargeItem.Name.Substring(6, 1));

                    string command =null;
                    byte[] data ;
                    if (DataCollection.Project_Version == 0)//DA0408A
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[sourceChannel]);
                        // Output parameters live in stOutChParam. For models 0, 1 and 5..10 the
                        // coefficients are in stOutFIRCoefs.
                        Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408A.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408A.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0408A.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408A.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        // Eight 'N' for models 0, 1, 3 and 5..10; models 2 and 4 use six.
                        command = "NNNNNNNN";

                    }
                    else if (DataCollection.Project_Version == 1)//DA0408
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0408.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                       command = "NNNNNNNN";
                    }
                    else if (DataCollection.Project_Version == 2)//DA0206
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0206.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0206.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[sourceChannel]);
                        // Models 2 and 4 keep output FIR coefficients in stFIRCoefs, indexed by
                        // the output channel, instead of stOutFIRCoefs.
                        Data.StructData.StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[targetChannel] = (Data.StructData.StuDA0206.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0206.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNN";

                    }
                    else if (DataCollection.Project_Version == 3)//DA0408F
                    {
                        // Model 3 splits outputs into channels 0..5 and 6..7. Only a copy within
                        // 0..5 also copies FIR coefficients. Every pair touching 6..7 copies
                        // parameters but keeps the target's own stFIR and leaves stFIRCoefs alone.
                        // If either index is outside 0..7, nothing is copied, yet the frame is
                        // still sent.
                        if (sourceChannel >=0 && sourceChannel <6 && targetChannel >=0 && targetChannel < 6)
                        {
                            //win端输出通道参数复制
                            byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[sourceChannel]);
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408F.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408F.StructOutData));//通道1的参数复制给通道2

                            //win端输出通道FIR系数参数复制
                            byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[sourceChannel]);
                            Data.StructData.StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[targetChannel] = (Data.StructData.StuDA0408F.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408F.StructFIRCoefs));//通道1的FIR系数参数复制给通道2
                        }
                        else if (sourceChannel >= 6 && sourceChannel < 8 && targetChannel >= 6 && targetChannel < 8)
                        {
                            // sourceStructFIR holds the target's current stFIR, read before the
                            // overwrite. Copying 6 to 7, for example, gives channel 7 every field
                            // of channel 6 except stFIR, which stays channel 7's own.
                            Data.StructFIR sourceStructFIR = Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel].stFIR;

                            //win端输出通道参数复制
                            byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[sourceChannel]);
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408F.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408F.StructOutData));//通道1的参数复制给通道2
                            // The restore must follow the assignment above. In the other order,
                            // the source's stFIR would remain in the target.
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel].stFIR = sourceStructFIR;
                        }
                        else if (sourceChannel >= 0 && sourceChannel < 6 && targetChannel >= 6 && targetChannel < 8)
                        {
                            // Same keep-the-target's-stFIR copy, for a source in 0..5 and a target
                            // in 6..7.
                            Data.StructFIR sourceStructFIR = Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel].stFIR;

                            //win端输出通道参数复制
                            byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[sourceChannel]);
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408F.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408F.StructOutData));//通道1的参数复制给通道2
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel].stFIR = sourceStructFIR;
                        }
                        else if (sourceChannel >= 6 && sourceChannel < 8 && targetChannel >= 0 && targetChannel < 6)
                        {
                            // Same keep-the-target's-stFIR copy, for a source in 6..7 and a target
                            // in 0..5.
                            Data.StructFIR sourceStructFIR = Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel].stFIR;

                            //win端输出通道参数复制
                            byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[sourceChannel]);
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408F.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408F.StructOutData));//通道1的参数复制给通道2
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[targetChannel].stFIR = sourceStructFIR;
                        }

                        // The payload is eight characters in every model-3 case, including the
                        // ones that copied nothing.
                        command = "NNNNNNNN";
                    }
                    else if (DataCollection.Project_Version == 4)//DA0206F
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[sourceChannel]);
                        // Model 4 follows model 2 on output: parameters plus stFIRCoefs,
                        // six-character payload.
                        Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0206F.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0206F.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[targetChannel] = (Data.StructData.StuDA0206F.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0206F.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNN";
                    }
                    else if (DataCollection.Project_Version == 5)//DA0408B
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[sourceChannel]);
                        // Models 5 to 10 copy parameters and stOutFIRCoefs, as models 0 and 1 do,
                        // each with its own struct types.
                        Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408B.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408B.StructOutData));//通道1的参数复制给通道2

                       //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0408B.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408B.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNNNN";
                    }
                    else if (DataCollection.Project_Version == 6)//DA0408C
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408C.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408C.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0408C.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408C.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNNNN";
                    }
                    else if (DataCollection.Project_Version == 7)//DA0408X
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408X.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408X.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0408X.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408X.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNNNN";
                    }
                    else if (DataCollection.Project_Version == 8)//DA0404M
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0404M.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0404M.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0404M.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0404M.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNNNN";
                    }
                    else if (DataCollection.Project_Version == 9)//DA0408M
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408M.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408M.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0408M.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408M.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNNNN";
                    }
                    else if (DataCollection.Project_Version == 10)//DA0408N
                    {
                        //win端输出通道参数复制
                        byte[] b1 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[targetChannel] = (Data.StructData.StuDA0408N.StructOutData)SerializationTool.BytesToStruct(b1, typeof(Data.StructData.StuDA0408N.StructOutData));//通道1的参数复制给通道2

                        //win端输出通道FIR系数参数复制
                        byte[] b2 = SerializationTool.StructToBytes(Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[sourceChannel]);
                        Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[targetChannel] = (Data.StructData.StuDA0408N.StructFIRCoefs)SerializationTool.BytesToStruct(b2, typeof(Data.StructData.StuDA0408N.StructFIRCoefs));//通道1的FIR系数参数复制给通道2

                        command = "NNNNNNNN";
                    }

                    // Same marking as on input: "NNNNNNNN" with target 5 becomes "NNNNNTNN". A
                    // target of 8 or more would leave no 'T'.
                    if (command != null)
                    {
                        char[] commandChar = command.ToCharArray();
                        for (int i = 0; i < commandChar.Length; i++)
                        {
                            if (i == targetChannel)
                            {
                                commandChar[i] = 'T';
                            }
                        }

                        command = new string(commandChar);
                    }

                    data = Encoding.ASCII.GetBytes(command);

                    // As on input, the source goes in channel_ID and the target only in the
                    // payload.
                    user_State.channel_ID = (byte)sourceChannel;

                    // Same reset-then-send order as the input path. Both directions share
                    // ChannelCopy.waitEvent, so its state always belongs to the copy now waiting.
                    FrameAction.Action.ChannelCopy.waitEvent.Reset();
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(data, user_State);

                    //阻塞等待
                    bool isSet = FrameAction.Action.ChannelCopy.waitEvent.WaitOne(1000); //等待1s      
                    // Same 1000 ms limit as on input; only a set event counts as a reply.
                    if (isSet == true)//成功得到反馈
                    {
                        HandShakeTimer.GetInstance().StartTimer();
                    }
                    else//没有得到反馈
                    {
                        (((this.SystemContent.Content as Frame).Content as SystemPage).EquipmentInfoContent.Content as ControlModel.EquipmentInfo.EquipmentInfoControl).ChangeTextBlock();
                        (((this.SystemContent.Content as Frame).Content as SystemPage).userProgramContent.Content as ControlModel.UserProgram.UserProgramControl).ChangeListBlock();
                        // Timeout handling matches the input path: the system page controls are
                        // refreshed, then the link is closed, the flag cleared,
                        // DiviceConnectChange called, and the first connected entry marked
                        // "Unconnected".
                        CommunicationExamples.communicationInterface.SetOpenState(false);
                        ConnectionStatus.ConnectionStateFlag = false;
                        this.DiviceConnectChange();

                        for (int i = 0; i < DataCollection.GetInstance().EquipmentInfomationData.Count; i++)                                         //改变EquipmentInfomationData中对应项的状态
                        {
                            // The State strings are compared exactly, so only the literal
                            // "Connected" matches.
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
    }
}
