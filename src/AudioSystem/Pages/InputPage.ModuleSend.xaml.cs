/*
 * Pushes input-channel DSP settings from this page's controls to the device. Each send method
 * reads the current values from the view model of the control it hosts and builds a User_State
 * write descriptor for an input channel and one module. It then passes every value, tagged with
 * its key, to a DataCollection handler once for each channel flagged in linkInGroup, building up a
 * Linkage bitmask as it goes. Afterwards the descriptor is pointed back at the selected channel
 * and marked as a protocol frame; in the expander, delay and some compressor paths, the structure
 * for the device layout chosen by Project_Version is then queued through
 * MyMessageQueue.SendQueue.SendFrame. IIRAllEnableEvent copies the high- and low-pass settings
 * into the EQ draw board, redraws it, and then calls IIRSendValue for both filters.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AudioSystem.ControlModel.Compressor;
using AudioSystem.ControlModel.Delayed;
using AudioSystem.ControlModel.Expander;
using AudioSystem.ControlModel.IIR;
using AudioSystem.ControlModel.InXover;
using AudioSystem.ControlModel.Reverberation;
using AudioSystem.Data;
using MyCommonFiles.MyCommunication;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using StructData = AudioSystem.Data.StructData;

namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {

        #region 无备份的方法

        /// <summary>
        /// 扩展器的发送值
        /// </summary>
        /// <param name="valueType">值类型</param>
        private void ExpanderSendValue(string valueType)
        {
            // The content host must hold an ExpanderControl once a recognised value type arrives,
            // because its view model is dereferenced below without a check; the as-cast gives null
            // for any other content.
            ExpanderControl expanderControl = extenderContent.Content as ExpanderControl;
            // The descriptor starts from the shared system state and is then set up as a write to
            // the expander module of an input channel. The loop below changes its channel, data
            // and linkage fields, so this one instance is reused for every handler call and for
            // the final frame.
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.InChannel;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            user_State.module_ID = (byte)Module_ID.Expander;

            bool valueExa = false;
            // Only these five value names go on. Any other string, including null, which falls to
            // default, leaves valueExa false, and the method returns before any value is read or
            // sent.
            switch (valueType)
            {
                case "Threshold":
                    valueExa = true;
                    break;
                case "Ratio":
                    valueExa = true;
                    break;
                case "StartTime":
                    valueExa = true;
                    break;
                case "ReleaseTime":
                    valueExa = true;
                    break;
                case "Enable":
                    valueExa = true;
                    break;
                default:
                    break;
            }

            if (!valueExa)
                return;

            // All five expander parameters are read together, so a change to any one of them
            // re-sends the whole set for every linked channel.
            double thresholdValue = expanderControl.expanderViewModel.ExpanderDataModel.ThresholdValue;
            double ratioValue = expanderControl.expanderViewModel.ExpanderDataModel.RatioValue;
            double startTimeValue = expanderControl.expanderViewModel.ExpanderDataModel.StartTimeValue;
            double releaseTimeValue=expanderControl.expanderViewModel.ExpanderDataModel.ReleaseTimeValue;
            bool bypassValue=expanderControl.expanderViewModel.ExpanderDataModel.EnabledSwitch;

            int linkMaxChannel=0;
            // InMaxChNum from the project info sets how many entries of linkInGroup are scanned,
            // so the link array needs at least that many entries.
            linkMaxChannel = DataCollection.GetProjectInfo("InMaxChNum");
            for(int i=0;i<linkMaxChannel;i++)
            {
                // Only channels flagged in linkInGroup get the values. If none is flagged, the
                // loop does nothing, but the frame below is still sent for the selected channel.
                if(DataCollection.GetInstance().linkInGroup[i])
                {
                    // Each linked channel ORs its own bit into Linkage, on top of whatever value
                    // the descriptor already holds. For example, linking channels 0 and 2 gives 1
                    // | 4 = 5.
                    user_State.Linkage |= (byte)(1 << i);
                    // channel_ID is switched on every pass so that each Data_handle call below
                    // targets that channel; it is set back to the selected channel after the loop.
                    user_State.channel_ID = (byte)i;

                    // The handler gets only the descriptor and the value, so data_ID must be set
                    // to the matching key right before each call, or the value would be stored
                    // under the previous key.
                    user_State.data_ID = (byte)Key_ID.expanderThresholdkey;
                    // Expander values go through handleLimiterData, the same handler the
                    // compressor path uses; only the keys tell the two modules apart.
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, thresholdValue);
                    user_State.data_ID = (byte)Key_ID.expanderRatiokey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, ratioValue);

                    user_State.data_ID = (byte)Key_ID.expanderStartTimekey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, startTimeValue);
                    user_State.data_ID = (byte)Key_ID.expanderReleaseTimekey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, releaseTimeValue);

                    user_State.data_ID = (byte)Key_ID.expanderBypasskey;
                    // The enable switch is passed as a bool under the bypass key, so this handler
                    // is called with both double and bool values.
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, bypassValue);
                }
            }

            // The loop leaves channel_ID at the last linked channel. Setting it back to the
            // selected channel makes the frame below read from, and address, the channel shown on
            // the page.
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            // The frame type is set only after the per-channel handling, and Linkage still carries
            // the mask built in the loop, so the queued frame goes out with that mask.
            user_State.dataFrame_Type = DataFrame_Type.Protocol;
            // Project_Version picks which device's user-data layout holds the channel parameters.
            // Values 0 to 10 each map to one structure; any other value sends nothing.
            if (DataCollection.Project_Version == 0)
            {
                // The expander structure of the selected channel is read after the loop, so any
                // change Data_handle made to it is included, and it is queued together with the
                // descriptor.
                StructLimiter stExpander = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if(DataCollection.Project_Version==1)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if (DataCollection.Project_Version == 2)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if (DataCollection.Project_Version == 3)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if (DataCollection.Project_Version == 4)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if(DataCollection.Project_Version == 5)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if (DataCollection.Project_Version == 6)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if(DataCollection.Project_Version == 7)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if (DataCollection.Project_Version == 8)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if (DataCollection.Project_Version == 9)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
            else if (DataCollection.Project_Version == 10)
            {
                StructLimiter stExpander = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_State.channel_ID].stExpander;
                MyMessageQueue.SendQueue.SendFrame(stExpander, user_State);
            }
        }

        /// <summary>
        /// 延时的发送值
        /// </summary>
        private void DelaySendValue()
        {
            // This method takes no value type, so every call pushes the delay. The content host
            // must hold a DelayedControl, because its view model is used below without a check.
            var delayedControl = delayedContent.Content as DelayedControl;

            // Same write-descriptor setup as the expander path, but for the delayed module.
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.InChannel;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            user_State.module_ID = (byte)Module_ID.Delayed;

            // The delay is read from the view model as a double in milliseconds, while the frame
            // below carries the ushort delay field from the stored structure, not this double.
            double delayValue = delayedControl.delayedViewModel.DelayedDataModel.DelayValueMs;

            int linkMaxChannel = 0;
            linkMaxChannel = DataCollection.GetProjectInfo("InMaxChNum");
            for (int i = 0; i < linkMaxChannel; i++)
            {
                if (DataCollection.GetInstance().linkInGroup[i])
                {
                    // Same bitmask build-up as the other paths. For example, linking channels 1
                    // and 3 gives 2 | 8 = 10.
                    user_State.Linkage |= (byte)(1 << i);
                    user_State.channel_ID = (byte)i;

                    user_State.data_ID = (byte)Key_ID.delayKey;
                    // Delay goes through handleBaseData, and delayKey is the only key sent.
                    DataCollection.GetInstance().handleBaseData.Data_handle(user_State, delayValue);
                }
            }

            // Puts channel_ID back to the selected channel after the loop, so the ushort read
            // below comes from that channel's parameters.
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            user_State.dataFrame_Type = DataFrame_Type.Protocol;
            if(DataCollection.Project_Version==0)
            {
                // Only the delay field of the channel's stBase is queued, not the whole base
                // structure, sent with the descriptor whose module is Delayed.
                ushort delayValue1 = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 1)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 2)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 3)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 4)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 5)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 6)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 7)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 8)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 9)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
            else if (DataCollection.Project_Version == 10)
            {
                ushort delayValue1 = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_State.channel_ID].stBase.delay;
                MyMessageQueue.SendQueue.SendFrame(delayValue1, user_State);
            }
        }

        /// <summary>
        /// 混响的发送值
        /// </summary>
        /// <param name="valueType">值类型</param>
        private void ReverbSendValue(string valueType)
        {
            // The content host must hold a ReverbControl once an accepted value type arrives; the
            // as-cast gives null for any other content.
            ReverbControl reverbControl = ReverbContent.Content as ReverbControl;
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.InChannel;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            user_State.module_ID = (byte)Module_ID.Reverberation;

            bool valueExa = false;
            // Eight value names are accepted here, including Enable. Any other string returns
            // before the view model is read.
            switch (valueType)
            {
                case "DirectSound":
                    valueExa = true;
                    break;
                case "Volume":
                    valueExa = true;
                    break;
                case "ReverbTime":
                    valueExa = true;
                    break;
                case "PreDelay":
                    valueExa = true;
                    break;
                case "Humidity":
                    valueExa = true;
                    break;
                case "RoomSize":
                    valueExa = true;
                    break;
                case "HighDamp":
                    valueExa = true;
                    break;
                case "Enable":
                    valueExa = true;
                    break;
                default:
                    break;
            }

            if (!valueExa)
                return;

            // All seven numeric reverb values and the enable switch are read together, so one
            // changed control re-sends all eight for every linked channel.
            double directSoundValue = reverbControl.reverbViewModel.ReverbDataModel.DirectSoundValue;
            double volumeValue = reverbControl.reverbViewModel.ReverbDataModel.VolumeValue;
            double reverberationTimeValue = reverbControl.reverbViewModel.ReverbDataModel.ReverberationTimeValue;
            double preDelayValue = reverbControl.reverbViewModel.ReverbDataModel.PreDelayValue;
            double humidityValue = reverbControl.reverbViewModel.ReverbDataModel.HumidityValue;
            double roomSizeValue = reverbControl.reverbViewModel.ReverbDataModel.RoomSizeValue;
            double highDampingValue = reverbControl.reverbViewModel.ReverbDataModel.HighDampingValue;

            bool bypassValue = reverbControl.reverbViewModel.ReverbDataModel.EnabledSwitch;

            int linkMaxChannel = 0;
            linkMaxChannel = DataCollection.GetProjectInfo("InMaxChNum");
            for (int i = 0; i < linkMaxChannel; i++)
            {
                if (DataCollection.GetInstance().linkInGroup[i])
                {
                    // Adds each linked channel's bit to Linkage, as in the other send paths.
                    user_State.Linkage |= (byte)(1 << i);
                    user_State.channel_ID = (byte)i;

                    // Each of the eight values goes to handleReverbData under its own reverb key,
                    // with data_ID set just before each call.
                    user_State.data_ID = (byte)Key_ID.reverbDirectSoundkey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, directSoundValue);
                    user_State.data_ID = (byte)Key_ID.reverbVolumekey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, volumeValue);
                    user_State.data_ID = (byte)Key_ID.reverbReverberationTimekey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, reverberationTimeValue);
                    user_State.data_ID = (byte)Key_ID.reverbPreDelaykey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, preDelayValue);
                    user_State.data_ID = (byte)Key_ID.reverbHumiditykey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, humidityValue);
                    user_State.data_ID = (byte)Key_ID.reverbRoomSizekey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, roomSizeValue);
                    user_State.data_ID = (byte)Key_ID.reverbHighDampkey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, highDampingValue);

                    user_State.data_ID = (byte)Key_ID.reverbBypasskey;
                    DataCollection.GetInstance().handleReverbData.Data_handle(user_State, bypassValue);
                }
            }

            // Puts the descriptor back on the selected channel and marks it as a protocol frame
            // once the linked-channel loop is done.
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            user_State.dataFrame_Type = DataFrame_Type.Protocol;
            if(DataCollection.Project_Version==0)
            {

            }
            else if(DataCollection.Project_Version == 1)
            {

            }
            else if (DataCollection.Project_Version == 2)
            {

            }
            else if (DataCollection.Project_Version == 3)
            {

            }
            else if (DataCollection.Project_Version == 4)
            {

            }
            else if (DataCollection.Project_Version == 5)
            {

            }
            else if (DataCollection.Project_Version == 6)
            {

            }
            else if (DataCollection.Project_Version == 7)
            {

            }
            else if (DataCollection.Project_Version == 8)
            {

            }
            else if(DataCollection.Project_Version == 9)
            {

            }
            else if (DataCollection.Project_Version == 10)
            {

            }
        }



        /// <summary>
        /// 压缩器的发送值
        /// </summary>
        /// <param name="valueType">值类型</param>
        private void CompressorSendValue(string valueType)
        {
            // The content host must hold a CompressorControl once an accepted value type arrives,
            // since its view model is read without a check.
            CompressorControl compressorControl = CompressorContent.Content as CompressorControl;
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.InChannel;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            user_State.module_ID = (byte)Module_ID.Compressor;

            bool valueExa = false;
            // Accepts the same five value names as the expander path; any other string returns
            // early.
            switch (valueType)
            {
                case "Threshold":
                    valueExa = true;
                    break;
                case "Ratio":
                    valueExa = true;
                    break;
                case "StartTime":
                    valueExa = true;
                    break;
                case "ReleaseTime":
                    valueExa = true;
                    break;
                case "Enable":
                    valueExa = true;
                    break;
                default:
                    break;
            }

            if (!valueExa)
                return;

            // The whole compressor set is read together, so any single change re-sends all five
            // values to each linked channel.
            double thresholdValue = compressorControl.compressorViewModel.CompressorDataModel.ThresholdValue;
            double ratioValue = compressorControl.compressorViewModel.CompressorDataModel.RatioValue;
            double startTimeValue = compressorControl.compressorViewModel.CompressorDataModel.StartTimeValue;
            double releaseTimeValue = compressorControl.compressorViewModel.CompressorDataModel.ReleaseTimeValue;
            bool bypassValue = compressorControl.compressorViewModel.CompressorDataModel.EnabledSwitch;

            int linkMaxChannel = 0;
            linkMaxChannel = DataCollection.GetProjectInfo("InMaxChNum");
            for (int i = 0; i < linkMaxChannel; i++)
            {
                if (DataCollection.GetInstance().linkInGroup[i])
                {
                    // Builds the linked-channel bitmask in Linkage, one bit per flagged channel.
                    user_State.Linkage |= (byte)(1 << i);
                    user_State.channel_ID = (byte)i;

                    // Compressor values use handleLimiterData, like the expander, but under the
                    // compressor keys.
                    user_State.data_ID = (byte)Key_ID.compressorThresholdkey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, thresholdValue);
                    user_State.data_ID = (byte)Key_ID.compressorRatiokey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, ratioValue);

                    user_State.data_ID = (byte)Key_ID.compressorStartTimekey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, startTimeValue);
                    user_State.data_ID = (byte)Key_ID.compressorReleaseTimekey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, releaseTimeValue);

                    user_State.data_ID = (byte)Key_ID.compressorBypasskey;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_State, bypassValue);
                }
            }

            // Puts channel_ID back from the last linked channel to the selected one before the
            // frame is chosen.
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            user_State.dataFrame_Type = DataFrame_Type.Protocol;
            if(DataCollection.Project_Version==0)
            {

            }
            else if (DataCollection.Project_Version == 1)
            {

            }
            else if (DataCollection.Project_Version == 2)
            {

            }
            else if (DataCollection.Project_Version == 3)
            {
                // For version 3, and version 4 below, the selected channel's stCOMP structure is
                // queued. It has the same StructLimiter type as the expander structure, but its
                // module ID is Compressor.
                StructLimiter stComp = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_State.channel_ID].stCOMP;
                MyMessageQueue.SendQueue.SendFrame(stComp, user_State);
            }
            else if (DataCollection.Project_Version == 4)
            {
                StructLimiter stComp = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_State.channel_ID].stCOMP;
                MyMessageQueue.SendQueue.SendFrame(stComp, user_State);
            }
            else if (DataCollection.Project_Version == 5)
            {

            }
            else if (DataCollection.Project_Version == 6)
            {

            }
            else if (DataCollection.Project_Version == 7)
            {

            }
            else if (DataCollection.Project_Version == 8)
            {

            }
            else if (DataCollection.Project_Version == 9)
            {

            }
            else if (DataCollection.Project_Version == 10)
            {

            }
        }

        /// <summary>
        /// IIR的发送值
        /// </summary>
        /// <param name="valueType">值类型</param>
        private void IIRSendValue(int mouseDownNum, string valueType)
        {
            // The IIR control sits inside the crossover control's IIRContent, so both hosts must
            // hold those controls before a value is read.
            InXoverControl inXoverControl = XoverContent.Content as InXoverControl;
            IIRControl inputIIRControl = inXoverControl.IIRContent.Content as IIRControl;

            //初始化数据协议
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.InChannel;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            //当为100时表明为高通
            if (mouseDownNum == 100)
            {
                // High-pass module ID. With 200 below choosing low-pass, any other mouseDownNum
                // matches neither branch, and the method ends without sending anything.
                user_State.module_ID = (byte)Module_ID.InHighPass;
                //判断值类型是否为想要发送的值
                bool isValueType = false;
                // Five names pass here, one more than in the low-pass branch below, which does not
                // accept DrawBoard.
                switch (valueType)
                {
                    case "Type":
                        isValueType = true;
                        break;
                    case "Freq":
                        isValueType = true;
                        break;
                    case "Slope":
                        isValueType = true;
                        break;
                    case "Enable":
                        isValueType = true;
                        break;
                    //判断是否为画板修改的值
                    case "DrawBoard":
                        isValueType = true;
                        break;
                    default:
                        break;
                }

                if (!isValueType)
                    return;

                //将获取值传递给变量，方便传递
                int typeValue = inputIIRControl.iIRViewModel.IIRDataModel.HPTypeIndex;
                // Type and slope are ints, the frequency is a double and the enable switch is a
                // bool, so Data_handle is called with three value kinds for the same filter.
                double freqValue = inputIIRControl.iIRViewModel.IIRDataModel.HPFreqValue;
                int slopeValue = inputIIRControl.iIRViewModel.IIRDataModel.HPSlopeValue;
                bool bypassValue = inputIIRControl.iIRViewModel.IIRDataModel.HPEnableSwitch;

                //和联动声道的总数
                int linkMaxChannel = 0;
                linkMaxChannel = DataCollection.GetProjectInfo("InMaxChNum");
                //拷贝到所有联动的声道
                for (int i = 0; i < linkMaxChannel; i++)
                {
                    //判断是否联动
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        // Adds this linked channel's bit to Linkage before its four high-pass
                        // values are handed on.
                        user_State.Linkage |= (byte)(1 << i);
                        user_State.channel_ID = (byte)i;
                        // The type index is passed as an int as it stands; the draw-board copy in
                        // IIRAllEnableEvent narrows the same index to a byte.
                        user_State.data_ID = (byte)Key_ID.highPassKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, typeValue);

                        user_State.data_ID = (byte)Key_ID.highPassFreqKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, freqValue);
                        user_State.data_ID = (byte)Key_ID.highPassSlopeKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, slopeValue);

                        user_State.data_ID = (byte)Key_ID.highPassEnableKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, bypassValue);
                    }
                }

                // Puts the descriptor back on the selected channel and marks it as a protocol
                // frame after the high-pass loop.
                user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                user_State.dataFrame_Type = DataFrame_Type.Protocol;
                if(DataCollection.Project_Version==0)
                {

                }
                else if (DataCollection.Project_Version == 1)
                {

                }
                else if (DataCollection.Project_Version == 2)
                {

                }
                else if (DataCollection.Project_Version == 3)
                {

                }
                else if (DataCollection.Project_Version == 4)
                {

                }
                else if (DataCollection.Project_Version == 5)
                {

                }
                else if (DataCollection.Project_Version == 6)
                {

                }
                else if (DataCollection.Project_Version == 7)
                {

                }
                else if (DataCollection.Project_Version == 8)
                {

                }
                else if (DataCollection.Project_Version == 9)
                {

                }
                else if (DataCollection.Project_Version == 10)
                {

                }
            }
            else if (mouseDownNum == 200)
            {
                // Low-pass module ID, chosen when mouseDownNum is 200.
                user_State.module_ID = (byte)Module_ID.InLowPass;

                // Only four names are accepted for the low-pass filter; DrawBoard and any other
                // string return early.
                bool isValueType = false;
                switch (valueType)
                {
                    case "Type":
                        isValueType = true;
                        break;
                    case "Freq":
                        isValueType = true;
                        break;
                    case "Slope":
                        isValueType = true;
                        break;
                    case "Enable":
                        isValueType = true;
                        break;
                    default:
                        break;
                }

                if (!isValueType)
                    return;

                // The low-pass values come from the LP fields of the same IIR data model that
                // holds the high-pass values.
                int typeValue = inputIIRControl.iIRViewModel.IIRDataModel.LPTypeIndex;
                double freqValue = inputIIRControl.iIRViewModel.IIRDataModel.LPFreqValue;
                int slopeValue = inputIIRControl.iIRViewModel.IIRDataModel.LPSlopeValue;
                bool bypassValue = inputIIRControl.iIRViewModel.IIRDataModel.LPEnableSwitch;

                //和联动声道的总数
                int linkMaxChannel = 0;
                linkMaxChannel = DataCollection.GetProjectInfo("InMaxChNum");
                //拷贝到所有联动的声道
                for (int i = 0; i < linkMaxChannel; i++)
                {
                    //判断是否联动
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        // Builds the Linkage mask for the low-pass pass in the same way.
                        user_State.Linkage |= (byte)(1 << i);
                        user_State.channel_ID = (byte)i;
                        user_State.data_ID = (byte)Key_ID.highPassKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, typeValue);

                        user_State.data_ID = (byte)Key_ID.highPassFreqKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, freqValue);
                        user_State.data_ID = (byte)Key_ID.highPassSlopeKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, slopeValue);

                        user_State.data_ID = (byte)Key_ID.highPassEnableKey;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, bypassValue);
                    }
                }

                // Puts channel_ID back to the selected channel and sets the protocol frame type
                // after the low-pass loop.
                user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                user_State.dataFrame_Type = DataFrame_Type.Protocol;
                if (DataCollection.Project_Version == 0)
                {

                }
                else if (DataCollection.Project_Version == 1)
                {

                }
                else if (DataCollection.Project_Version == 2)
                {

                }
                else if (DataCollection.Project_Version == 3)
                {

                }
                else if (DataCollection.Project_Version == 4)
                {

                }
                else if (DataCollection.Project_Version == 5)
                {

                }
                else if (DataCollection.Project_Version == 6)
                {

                }
                else if (DataCollection.Project_Version == 7)
                {

                }
                else if (DataCollection.Project_Version == 8)
                {

                }
                else if (DataCollection.Project_Version == 9)
                {

                }
                else if (DataCollection.Project_Version == 10)
                {

                }
            }
        }

        /// <summary>
        /// 所有的IIR使能事件
        /// </summary>
        private void IIRAllEnableEvent()
        {
            // The filter values are copied only when the crossover host has content. Otherwise the
            // board is just redrawn with the values it already holds, and nothing is sent.
            if(XoverContent.Content!=null)
            {
                // The nested casts expect XoverContent to hold an InXoverControl whose IIRContent
                // holds an IIRControl.
                IIRControl inputIIRControl = (XoverContent.Content as InXoverControl).IIRContent.Content as IIRControl;
                // FilterType is set to 0 for both pass filters before their fields are filled.
                eqDrawBoardControl.highPassValue.FilterType = 0;
                //将值赋给结构体
                eqDrawBoardControl.highPassValue.Enable = inputIIRControl.iIRViewModel.IIRDataModel.HPEnableSwitch;
                // The type index is narrowed to a byte for the draw board.
                eqDrawBoardControl.highPassValue.IIRModeType = (byte)inputIIRControl.iIRViewModel.IIRDataModel.HPTypeIndex;
                eqDrawBoardControl.highPassValue.IIRFreq = inputIIRControl.iIRViewModel.IIRDataModel.HPFreqValue;
                // Integer division turns the slope into a step index: 6 gives 0, 12 gives 1, 24
                // gives 3 and 48 gives 7. A slope below 6 gives -1, which wraps to 255 when cast
                // to byte.
                eqDrawBoardControl.highPassValue.IIRSlope = (byte)(inputIIRControl.iIRViewModel.IIRDataModel.HPSlopeValue / 6 - 1);

                eqDrawBoardControl.lowPassValue.FilterType = 0;
                //将值赋给结构体
                eqDrawBoardControl.lowPassValue.Enable = inputIIRControl.iIRViewModel.IIRDataModel.LPEnableSwitch;
                eqDrawBoardControl.lowPassValue.IIRModeType = (byte)inputIIRControl.iIRViewModel.IIRDataModel.LPTypeIndex;
                eqDrawBoardControl.lowPassValue.IIRFreq = inputIIRControl.iIRViewModel.IIRDataModel.LPFreqValue;
                // Same slope-to-index mapping as for the high-pass filter, applied to the low-pass
                // slope.
                eqDrawBoardControl.lowPassValue.IIRSlope = (byte)(inputIIRControl.iIRViewModel.IIRDataModel.LPSlopeValue / 6 - 1);
            }
            //先重绘图形
            eqDrawBoardControl.InvalidateVisual();

            if (XoverContent.Content != null)
            {
                // "Enable" is accepted by both filter branches of IIRSendValue, so these two calls
                // re-send the full high-pass and low-pass sets for every linked channel.
                IIRSendValue(100, "Enable");
                IIRSendValue(200, "Enable");
            }
        }
        #endregion
    }
}
