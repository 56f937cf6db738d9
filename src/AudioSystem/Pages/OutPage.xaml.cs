/*
 * Sends output-channel delay, compressor and limiter settings from the page's hosted controls to
 * the send queue. The three methods follow the same path: read the current values from the
 * control's view model, build a write User_State for output channels with a fixed module ID, and
 * pass each value to a DataCollection handler once for every channel flagged in linkOutGroup. Each
 * method then puts channel_ID back to the system's selected channel and sends one frame. That
 * frame's payload is taken from the StructUserData set that matches DataCollection.Project_Version
 * (0 to 10); any other version sends nothing.
 */
using AudioSystem.ControlModel.Compressor;
using AudioSystem.ControlModel.Delayed;
using AudioSystem.ControlModel.Limiter;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System.Windows;
using System.Windows.Controls;
namespace AudioSystem.Pages
{
    /// <summary>
    /// OutputPage.xaml 的交互逻辑
    /// </summary>
    public partial class OutputPage : Page
    {
        /// <summary>
        /// Pushes the delay in milliseconds for every linked output channel, then sends the stored
        /// delay word of the selected channel as a single frame.
        /// </summary>
        private void DelaySendValue()
        {
            // delayedContent must hold a DelayedControl; otherwise the as cast yields null and
            // reading delayedViewModel below throws NullReferenceException.
            DelayedControl delayedControl = delayedContent.Content as DelayedControl;

            // Starts from the current system state, then marks the request as an output-channel
            // write for module 3, the module used for the delay value here.
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = Channel_Type.Output,
                readAndWrite_Type = ReadAndWrite_Type.Write,
                module_ID = 3
            };

            // Read once before the loop, so every linked channel gets the same delay value.
            double dAData = delayedControl.delayedViewModel.DelayedDataModel.DelayValueMs;
            int outNum = 0;

            #region 自动识别通道数
            // The channel count comes from the project info rather than a constant, so the loop
            // follows the device model selected in DataCollection; linkOutGroup must have at least
            // this many entries.
            outNum = DataCollection.GetProjectInfo("OutMaxChNum");
            for (int i = 0; i < outNum; i++)
            {
                // Only channels flagged as linked are handled; if none are flagged, nothing goes
                // to the handler, but the frame below is still sent for the selected channel.
                if (DataCollection.GetInstance().linkOutGroup[i])
                {
                    // Bit i of Linkage marks channel i. Example: with linkOutGroup [true, false,
                    // true, false] and four channels, bits 1 and 4 are set, giving 5 if Linkage
                    // started at 0. The bits accumulate across the loop and are never cleared.
                    user_state.Linkage |= (byte)(1 << i);
                    // channel_ID is reused as the per-call target and is left on the last linked
                    // channel after the loop, so it is reset below.
                    user_state.channel_ID = (byte)i;
                    user_state.data_ID = 3;
                    DataCollection.GetInstance().handleBaseData.Data_handle(user_state, dAData);
                }
            }
            #endregion


            // Restores the system's selected channel, because the loop left channel_ID on the last
            // linked index, and the struct lookup and frame below use this channel.
            user_state.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;

            // Set only after the handler calls, so those calls run with the frame type inherited
            // from systemSate.
            user_state.dataFrame_Type = DataFrame_Type.Write_NewProtocol_DA0408;

            // Each branch differs only in which StructUserData set it reads; the struct is read
            // after the loop, so it reflects whatever the handlers have done by then. One frame
            // goes out no matter how many channels were linked, with Linkage carrying the set.
            if(DataCollection.Project_Version == 0)
            {
                // stOutChParam is indexed by the restored channel_ID, so that index must be within
                // the array for the active project.
                ushort data = StructUserData.stuDA0408AData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 1  )
            {
                ushort data = StructUserData.stuDA0408Data.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if(DataCollection.Project_Version == 2)
            {
                ushort data = StructUserData.stuDA0206Data.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 3)
            {
                ushort data = StructUserData.stuDA0408FData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 4)
            {
                ushort data = StructUserData.stuDA0206FData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 5)
            {
                ushort data = StructUserData.stuDA0408BData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 6)
            {
                ushort data = StructUserData.stuDA0408CData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 7)
            {
                ushort data = StructUserData.stuDA0408XData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 8)
            {
                ushort data = StructUserData.stuDA0404MData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 9)
            {
                ushort data = StructUserData.stuDA0408MData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data,user_state);
            }
            else if (DataCollection.Project_Version == 10)
            {
                // Version 10 is the last one handled; a Project_Version above 10 or below 0 falls
                // through every branch, and the method returns without sending.
                ushort data = StructUserData.stuDA0408NData.structUserData.stOutChParam[user_state.channel_ID].stBase.delay;
                SendQueue.SendFrame(data, user_state);
            }
        }
        /// <summary>
        /// Applies compressor settings to all linked output channels and sends the selected
        /// channel's compressor block. Only the five listed valueType names lead to a send; any
        /// other string, including null, returns before any value is read.
        /// </summary>
        private void CompressorSendValue(string valueType)
        {
            // CompressorContent must hold a CompressorControl, or the as cast gives null and the
            // first view-model read throws.
            CompressorControl compressor = CompressorContent.Content as CompressorControl;

            // Module 40 identifies the compressor block in both the handler calls and the frame.
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = Channel_Type.Output,
                readAndWrite_Type = ReadAndWrite_Type.Write,
                module_ID = 40
            };

            bool b_Send = false;

            // Every accepted name sends all five values, not just the one that changed, so
            // valueType only gates whether anything is sent.
            switch (valueType)
            {
                case "Threshold":
                    b_Send = true;
                    break;

                case "Ratio":
                    b_Send = true;
                    break;

                case "StartTime":
                    b_Send = true;
                    break;

                case "ReleaseTime":
                    b_Send = true;
                    break;

                case "Enable":
                    b_Send = true;
                    break;

                default:
                    break;
            }

            if (b_Send == false)
                return;


            // All five values are captured before the loop, so each linked channel receives the
            // same snapshot.
            double thresholdData = compressor.compressorViewModel.CompressorDataModel.ThresholdValue;
            double ratioData = compressor.compressorViewModel.CompressorDataModel.RatioValue;
            double startTimeData = compressor.compressorViewModel.CompressorDataModel.StartTimeValue;
            double releaseTimeData = compressor.compressorViewModel.CompressorDataModel.ReleaseTimeValue;
            bool enableData = compressor.compressorViewModel.CompressorDataModel.EnabledSwitch;

            #region 自动识别输出通道数

            int outNum = 0;
            // Same channel-count lookup as the delay path; the loop bound must not exceed
            // linkOutGroup's length.
            outNum = DataCollection.GetProjectInfo("OutMaxChNum");

            for (int i = 0; i < outNum; i++)
            {
                if (DataCollection.GetInstance().linkOutGroup[i])
                {
                    // Same Linkage bit marking as in the delay path, one bit per linked channel
                    // index.
                    user_state.Linkage |= (byte)(1 << i);
                    user_state.channel_ID = (byte)i;

                    // Compressor values go through handleLimiterData with IDs 19 threshold, 18
                    // ratio, 16 start time, 17 release time and 15 enable. data_ID is set right
                    // before each call because the same user_state object is reused for all five.
                    user_state.data_ID = 19;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, thresholdData);

                    user_state.data_ID = 18;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, ratioData);

                    user_state.data_ID = 16;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, startTimeData);

                    user_state.data_ID = 17;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, releaseTimeData);

                    user_state.data_ID = 15;
                    // The enable flag is passed as a bool, while the other four values are
                    // doubles.
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, enableData);
                }
            }

            #endregion
            // Resets channel_ID from the last linked index to the selected channel before choosing
            // which channel's struct to send.
            user_state.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;

            user_state.dataFrame_Type = DataFrame_Type.Write_NewProtocol_DA0408;


            // The compressor block stCOMP is read as a StructLimiter, the same struct type used
            // for the limiter block below, and is picked by Project_Version exactly as in the
            // delay path.
            if (DataCollection.Project_Version == 0)
            {
                StructLimiter data = StructUserData.stuDA0408AData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 1)
            {
                StructLimiter data = StructUserData.stuDA0408Data.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 2)
            {
                StructLimiter data = StructUserData.stuDA0206Data.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 3)
            {
                StructLimiter data = StructUserData.stuDA0408FData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 4)
            {
                StructLimiter data = StructUserData.stuDA0206FData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 5)
            {
                StructLimiter data = StructUserData.stuDA0408BData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 6)
            {
                StructLimiter data = StructUserData.stuDA0408CData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 7)
            {
                StructLimiter data = StructUserData.stuDA0408XData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 8)
            {
                StructLimiter data = StructUserData.stuDA0404MData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 9)
            {
                StructLimiter data = StructUserData.stuDA0408MData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 10)
            {
                StructLimiter data = StructUserData.stuDA0408NData.structUserData.stOutChParam[user_state.channel_ID].stCOMP;
                // As in the delay path, versions outside 0 to 10 send no compressor frame.
                SendQueue.SendFrame(data, user_state);
            }
        }

        /// <summary>
        /// Applies limiter settings to all linked output channels and sends the selected channel's
        /// limiter block. Its accepted names match the compressor's except that DetectionType
        /// replaces Ratio.
        /// </summary>
        private void LimiterSendValue(string valueType)
        {
            // LimiterContent must hold a LimiterControl; a null cast result makes the view-model
            // reads below throw.
            LimiterControl limiter = LimiterContent.Content as LimiterControl;

            // Module 41 identifies the limiter block, separate from the compressor's 40.
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = Channel_Type.Output,
                readAndWrite_Type = ReadAndWrite_Type.Write,
                module_ID = 41
            };

            bool b_Send = false;

            switch (valueType)
            {
                case "Threshold":
                    b_Send = true;
                    break;

                case "StartTime":
                    b_Send = true;
                    break;

                case "ReleaseTime":
                    b_Send = true;
                    break;

                // DetectionType is accepted here, so a change to the detection mode resends the
                // whole limiter block.
                case "DetectionType":
                    b_Send = true;
                    break;

                case "Enable":
                    b_Send = true;
                    break;

                default:
                    break;
            }

            if (b_Send == false)
                return;


            double thresholdData = limiter.limiterViewModel.LimiterDataModel.ThresholdValue;
            double startTimeData = limiter.limiterViewModel.LimiterDataModel.StartTimeValue;
            double releaseTimeData = limiter.limiterViewModel.LimiterDataModel.ReleaseTimeValue;
            // DetectionType is an int, unlike the double threshold and time values, and is passed
            // to the handler as it is.
            int detectionTypeData = limiter.limiterViewModel.LimiterDataModel.DetectionType;
            bool enableData = limiter.limiterViewModel.LimiterDataModel.EnabledSwitch;

            #region 自动识别输出通道数

            int outNum = 0;
            outNum = DataCollection.GetProjectInfo("OutMaxChNum");
            // Loop bound and linkOutGroup length rules match the compressor path.
            for (int i = 0; i < outNum; i++)
            {
                if (DataCollection.GetInstance().linkOutGroup[i])
                {
                    user_state.Linkage |= (byte)(1 << i);
                    user_state.channel_ID = (byte)i;

                    // Limiter IDs are 24 threshold, 21 start time, 22 release time, 25 detection
                    // type and 20 enable, all through handleLimiterData on the one reused
                    // user_state.
                    user_state.data_ID = 24;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, thresholdData);

                    user_state.data_ID = 21;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, startTimeData);

                    user_state.data_ID = 22;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, releaseTimeData);

                    user_state.data_ID = 25;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, detectionTypeData);

                    user_state.data_ID = 20;
                    DataCollection.GetInstance().handleLimiterData.Data_handle(user_state, enableData);
                }
            }
            #endregion
            // Restores the selected channel so the limiter block is read and sent for it rather
            // than for the last linked index.
            user_state.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;

            user_state.dataFrame_Type = DataFrame_Type.Write_NewProtocol_DA0408;


            // Picks the stLimit block from the struct set for the active Project_Version and sends
            // it as one frame with the accumulated Linkage mask.
            if (DataCollection.Project_Version == 0)
            {
                StructLimiter data = StructUserData.stuDA0408AData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 1)
            {
                StructLimiter data = StructUserData.stuDA0408Data.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 2)
            {
                StructLimiter data = StructUserData.stuDA0206Data.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 3)
            {
                StructLimiter data = StructUserData.stuDA0408FData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 4)
            {
                StructLimiter data = StructUserData.stuDA0206FData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 5)
            {
                StructLimiter data = StructUserData.stuDA0408BData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 6)
            {
                StructLimiter data = StructUserData.stuDA0408CData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 7)
            {
                StructLimiter data = StructUserData.stuDA0408XData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 8)
            {
                StructLimiter data = StructUserData.stuDA0404MData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 9)
            {
                StructLimiter data = StructUserData.stuDA0408MData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
            else if (DataCollection.Project_Version == 10)
            {
                // Last handled version; any other Project_Version leaves the limiter values
                // handled but sends no frame.
                StructLimiter data = StructUserData.stuDA0408NData.structUserData.stOutChParam[user_state.channel_ID].stLimit;
                SendQueue.SendFrame(data, user_state);
            }
        }
    }
}
