/*
 * Pushes output-channel crossover filter settings (high-pass and low-pass) and per-band equalizer
 * settings from the page's controls to the device. Each send method builds a write-mode User_State
 * from the shared system state and walks the linked output channels, handing every value to a
 * DataCollection handler for each one. It then sends one Common_Param frame holding the currently
 * selected channel's struct, taken from the StructUserData block that matches Project_Version. The
 * enable and reset handlers copy the high-pass and low-pass values onto the EQ draw board, redraw
 * it, and finish by calling IIRSendValue for both filters. The reset handler first reinitialises
 * the linked channels' filter data and calls ChangeIIRData before it reads anything back.
 */
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.IIR;
using AudioSystem.ControlModel.OutXover;
using AudioSystem.Data;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using System.Linq;
using System.Windows.Controls;
using StructData = AudioSystem.Data.StructData;

namespace AudioSystem.Pages
{
    /// <summary>
    /// OutputPage.xaml 的交互逻辑
    /// </summary>
    public partial class OutputPage : Page
    {
        #region IIR Collection
        //设置IIR显示的值
        void IIRSendValue(int mouseDownNum, string valueType)
        {
            // The as-casts with null-conditionals leave iIRControl_ null when the crossover area
            // hosts no OutXoverControl or IIR control. The value reads below then fall back to 0
            // and false instead of throwing.
            OutXoverControl outXoverControl = this.XoverContent.Content as OutXoverControl;
            IIRControl iIRControl_ = outXoverControl?.IIRContent.Content as IIRControl;
            // A new User_State is built from the shared systemSate. Channel type and write mode
            // are then set on this instance, marking the request as a write to an output channel.
            User_State systemAndUserState = new User_State(DataCollection.GetInstance().systemSate);
            systemAndUserState.channel_Type = Channel_Type.Out;
            systemAndUserState.readAndWrite_Type = ReadAndWrite_Type.W;

            // mouseDownNum picks the filter: 100 is the high-pass branch and 200 is the low-pass
            // branch. Any other number falls through both branches, and nothing is handled or
            // sent.
            if (mouseDownNum == 100) //高通
            {
                // Module 38 tags the high-pass requests; the low-pass branch uses 39 in the same
                // field.
                systemAndUserState.module_ID = 38;
                // valueType only gates the call. If it is none of the five names, the method
                // returns before anything is handled. If it is one of them, all four high-pass
                // values are sent, whichever one changed.
                bool[] bools = new bool[]{ "Type" == valueType, "Freq" == valueType, "Slope" == valueType, "DrawBoard" == valueType, "Enable" == valueType };
                if (!bools.Any(p => p == true)) return;
                // With no IIR control these defaults are 0 and false. They are never handled in
                // that case, because the loop skips the handler calls when iIRControl_ is null.
                int iirHighPassTypeIndex = iIRControl_?.iIRViewModel.IIRDataModel.HPTypeIndex ?? 0;
                double iirHighPassFrenquency = iIRControl_?.iIRViewModel.IIRDataModel.HPFreqValue ?? 0;
                int iirHighPassSlope = iIRControl_?.iIRViewModel.IIRDataModel.HPSlopeValue ?? 0;
                bool iirHighPassEnable = iIRControl_?.iIRViewModel.IIRDataModel.HPEnableSwitch ?? false;

                //找出联动的通道，发送联动数据
                int outMaxChNum = 0;
                // The project's output channel count bounds the loop and also indexes
                // linkOutGroup. A count of 0 skips the loop, leaving Linkage and channel_ID as
                // they were.
                outMaxChNum = DataCollection.GetProjectInfo("OutMaxChNum");
                for (int j = 0; j < outMaxChNum; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j] == true)
                    {
                        // Each linked channel ORs its bit into Linkage. For example, channels 0
                        // and 2 linked give 1 | 4 = 5. For j of 8 or more, the byte cast of 1 << j
                        // is 0, so no bit is added. The mask builds up even when the handler calls
                        // are skipped just below.
                        systemAndUserState.Linkage |= (byte)(1 << j);
                        // channel_ID is pointed at the linked channel so the handler call applies
                        // to that channel. It is restored to the selected channel after the loop.
                        systemAndUserState.channel_ID = (byte)j;
                        // Without an IIR control there are no real values to hand over. The loop
                        // still records the linkage bit but skips the four handler calls.
                        if (iIRControl_ == null) continue;
                        // Each value is paired with its own data_ID: type 40, frequency 42, slope
                        // 41, enable 39. data_ID must be set before each Data_handle call, since
                        // the same state object is reused for all four.
                        systemAndUserState.data_ID = 40;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirHighPassTypeIndex);
                        systemAndUserState.data_ID = 42;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirHighPassFrenquency);
                        systemAndUserState.data_ID = 41;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirHighPassSlope);
                        systemAndUserState.data_ID = 39;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirHighPassEnable);
                    }
                }
                //发送数据
                systemAndUserState.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                // All parameter frames sent from this file use the Common_Param frame type.
                systemAndUserState.dataFrame_Type = DataFrame_Type.Common_Param;
                // Project_Version 0 to 10 each select a different StructUserData block, and all of
                // them share the same stOutChParam layout. Any other version sends no frame,
                // though the handler calls above have already run.
                if (DataCollection.Project_Version == 0)
                {
                    // stXover[0] is the slot sent for the high-pass branch. The struct is fetched
                    // after the loop, so it is read only once the handler calls have run.
                    StructXover structXover = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 3)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 4)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[0];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
            }
            else if (mouseDownNum == 200)//低通
            {
                // Low-pass uses module 39. Its frame is taken from stXover[1] instead of
                // stXover[0]. Otherwise the steps match the high-pass branch.
                systemAndUserState.module_ID = 39;
                // Same five accepted names as the high-pass branch. Any of them sends all four
                // low-pass values.
                bool[] bools = new bool[] { "Type" == valueType, "Freq" == valueType, "Slope" == valueType, "DrawBoard" == valueType, "Enable" == valueType };
                if (!bools.Any(p => p == true)) return;
                // These fall back to 0 and false when no IIR control is present. They are then
                // never passed on, because of the null check in the loop.
                int iirLowPassTypeIndex = iIRControl_?.iIRViewModel.IIRDataModel.LPTypeIndex ?? 0;
                double iirLowPassFrenquency = iIRControl_?.iIRViewModel.IIRDataModel.LPFreqValue ?? 0;
                int iirLowPassSlope = iIRControl_?.iIRViewModel.IIRDataModel.LPSlopeValue ?? 0;
                bool iirLowPassEnable = iIRControl_?.iIRViewModel.IIRDataModel.LPEnableSwitch ?? false;
                //找出联动的通道，发送联动数据
                int outMaxChNum = 0;
                // The bound comes from the same project count as the high-pass loop, so both
                // filters walk the same linked channels.
                outMaxChNum = DataCollection.GetProjectInfo("OutMaxChNum");
                for (int j = 0; j < outMaxChNum; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j] == true)
                    {
                        // Same linkage mask as above: one bit per linked channel index, ORed into
                        // the state's existing Linkage.
                        systemAndUserState.Linkage |= (byte)(1 << j);
                        systemAndUserState.channel_ID = (byte)j;
                        if (iIRControl_ == null) continue;
                        // The data IDs match the high-pass branch (type 40, frequency 42, slope
                        // 41, enable 39). Only the module ID and the stXover slot tell the two
                        // filters apart.
                        systemAndUserState.data_ID = 40;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirLowPassTypeIndex);
                        systemAndUserState.data_ID = 42;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirLowPassFrenquency);
                        systemAndUserState.data_ID = 41;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirLowPassSlope);
                        systemAndUserState.data_ID = 39;
                        DataCollection.GetInstance().handleIIRData.Data_handle(systemAndUserState, iirLowPassEnable);
                    }
                }
                //发送数据
                systemAndUserState.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                systemAndUserState.dataFrame_Type = DataFrame_Type.Common_Param;
                // Same version chain as the high-pass branch. Any unlisted version sends nothing.
                if (DataCollection.Project_Version == 0)
                {
                    // Index 1 of stXover is the low-pass slot, matching module 39 set at the top
                    // of this branch.
                    StructXover structXover = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 3)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 4)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructXover structXover = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[systemAndUserState.channel_ID].stXover[1];
                    SendQueue.SendFrame(structXover, systemAndUserState);
                }
            }
        }

        /// <summary>
        /// Copies both filters' current settings from the IIR view model onto the EQ draw board,
        /// redraws it, and sends both filters to the device. When XoverContent has content, it is
        /// expected to be an OutXoverControl whose IIRContent holds an IIRControl, because the view
        /// model is dereferenced without further checks.
        /// </summary>
        void IIRAllEnableEvent()
        {
            if (this.XoverContent.Content != null)
            {
                IIRControl iIRControl_ = (this.XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl;

                // Both curve entries are set to FilterType 0 before their filter fields are filled
                // in.
                this.eqDrawBoardControl.highPassValue.FilterType = 0;
                this.eqDrawBoardControl.highPassValue.Enable = iIRControl_.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.eqDrawBoardControl.highPassValue.IIRModeType = (byte)iIRControl_.iIRViewModel.IIRDataModel.HPTypeIndex;
                this.eqDrawBoardControl.highPassValue.IIRFreq = iIRControl_.iIRViewModel.IIRDataModel.HPFreqValue;
                // The slope in the view model is turned into a board index by dividing by 6 and
                // subtracting 1. With integer division, 6 gives 0, 12 gives 1, 18 gives 2 and 24
                // gives 3. A value below 6 gives -1, which the byte cast turns into 255.
                this.eqDrawBoardControl.highPassValue.IIRSlope = (byte)((iIRControl_.iIRViewModel.IIRDataModel.HPSlopeValue / 6) - 1);

                this.eqDrawBoardControl.lowPassValue.FilterType = 0;
                this.eqDrawBoardControl.lowPassValue.Enable = iIRControl_.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.eqDrawBoardControl.lowPassValue.IIRModeType = (byte)iIRControl_.iIRViewModel.IIRDataModel.LPTypeIndex;
                this.eqDrawBoardControl.lowPassValue.IIRFreq = iIRControl_.iIRViewModel.IIRDataModel.LPFreqValue;
                // Same slope mapping as the high-pass line: 48 becomes 48 / 6 - 1 = 7.
                this.eqDrawBoardControl.lowPassValue.IIRSlope = (byte)((iIRControl_.iIRViewModel.IIRDataModel.LPSlopeValue / 6) - 1);
            }
            // The redraw runs even when there is no crossover content, so the board repaints with
            // whatever values it already holds.
            this.eqDrawBoardControl.InvalidateVisual();

            // "Enable" passes IIRSendValue's name filter, so each call sends all four values of
            // its filter to every linked channel. High-pass (100) is sent before low-pass (200).
            IIRSendValue(100, "Enable");
            IIRSendValue(200, "Enable");
        }

        /// <summary>
        /// Resets the high-pass and low-pass data of every linked output channel in the struct
        /// block for the current project version. It then refreshes the IIR display and draw board
        /// and sends both filters, in that order, so the frames carry the reset data.
        /// </summary>
        void IIRAllResetEvent()
        {
            int outMaxChNum = 0;
            outMaxChNum = DataCollection.GetProjectInfo("OutMaxChNum");
            // Only versions 0 to 10 have a reset branch. For any other version no channel data is
            // reinitialised, but the display refresh and sends below still run.
            if (DataCollection.Project_Version == 0)
            {
                // Only channels flagged in linkOutGroup are reset, up to the project's output
                // channel count. Unlinked channels keep their filter settings.
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        // High-pass and low-pass data are reinitialised together for the channel
                        // index, so both filters of a linked channel are reset at once.
                        StructData.StructUserData.stuDA0408AData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408AData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 1)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0408Data.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408Data.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 2)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0206Data.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0206Data.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 3)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0408FData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408FData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 4)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0206FData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0206FData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 5)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0408BData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408BData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 6)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0408CData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408CData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 7)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0408XData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408XData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 8)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0404MData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0404MData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 9)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0408MData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408MData.InitOutputLowpassData(i);
                    }
                }
            }
            else if (DataCollection.Project_Version == 10)
            {
                for (int i = 0; i < outMaxChNum; i++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[i] == true)
                    {
                        StructData.StructUserData.stuDA0408NData.InitOutputHighpassData(i);
                        StructData.StructUserData.stuDA0408NData.InitOutputLowpassData(i);
                    }
                }
            }
            // ChangeIIRData runs only when the crossover area has content. The view model is read
            // for the draw board after that call returns.
            if (this.XoverContent.Content != null)
            {
                ChangeIIRData();
                IIRControl iIRControl_ = (this.XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl;

                // The draw board mapping is the same as in IIRAllEnableEvent, including the slope
                // formula slope / 6 - 1.
                this.eqDrawBoardControl.highPassValue.FilterType = 0;
                this.eqDrawBoardControl.highPassValue.Enable = iIRControl_.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.eqDrawBoardControl.highPassValue.IIRModeType = (byte)iIRControl_.iIRViewModel.IIRDataModel.HPTypeIndex;
                this.eqDrawBoardControl.highPassValue.IIRFreq = iIRControl_.iIRViewModel.IIRDataModel.HPFreqValue;
                this.eqDrawBoardControl.highPassValue.IIRSlope = (byte)((iIRControl_.iIRViewModel.IIRDataModel.HPSlopeValue / 6) - 1);

                this.eqDrawBoardControl.lowPassValue.FilterType = 0;
                this.eqDrawBoardControl.lowPassValue.Enable = iIRControl_.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.eqDrawBoardControl.lowPassValue.IIRModeType = (byte)iIRControl_.iIRViewModel.IIRDataModel.LPTypeIndex;
                this.eqDrawBoardControl.lowPassValue.IIRFreq = iIRControl_.iIRViewModel.IIRDataModel.LPFreqValue;
                this.eqDrawBoardControl.lowPassValue.IIRSlope = (byte)((iIRControl_.iIRViewModel.IIRDataModel.LPSlopeValue / 6) - 1);
            }
            // Redraws whether or not the board values were just updated, so a reset with no
            // crossover content still repaints.
            this.eqDrawBoardControl.InvalidateVisual();

            // The sends come last, after the struct data has been reinitialised. IIRSendValue then
            // reads the reset structs when it builds its frames.
            IIRSendValue(100, "Enable");
            IIRSendValue(200, "Enable");
        }
        #endregion

        #region Equalizer Collection
        /// <summary>
        /// Sends one equalizer band of the output channel: mouseDownNum is the band index, and
        /// valueType gates the call. The band's values are shown through ChangeEQTextBlock, handed
        /// to the equalizer handler for every linked channel, and sent as that band's
        /// StructEqualizer for the selected channel.
        /// </summary>
        void EqualizerSendValue(int mouseDownNum, string valueType)
        {
            int outMaxEqNum = 0;
            outMaxEqNum = DataCollection.GetProjectInfo("OutMaxEqNum");
            // Only band indices below the project's OutMaxEqNum are processed. A larger index
            // returns without showing or sending anything.
            if (mouseDownNum < outMaxEqNum)
            {
                // The equalizer control is used without a null check when the band list is read.
                // This method expects EqualizerContent to hold an EqualizerControl.
                EqualizerControl equalizerControl = this.EqualizerContent.Content as EqualizerControl;
                User_State systemAndUserState = new User_State(DataCollection.GetInstance().systemSate);
                systemAndUserState.channel_Type = Channel_Type.Out;
                systemAndUserState.readAndWrite_Type = ReadAndWrite_Type.W;
                // The module ID is the band index offset from 4, cast to a byte. For example, band
                // 0 uses module 4 and band 3 uses module 7.
                systemAndUserState.module_ID = 4;
                systemAndUserState.module_ID = (byte)(systemAndUserState.module_ID + mouseDownNum);

                // Seven names are accepted, and any one of them sends every field of the band.
                // Other names return before anything is displayed or sent.
                bool[] bools = new bool[] { "Type" == valueType, "Slope" == valueType, "Freq" == valueType, "Gain" == valueType, "QValue" == valueType, "DrawBoard" == valueType, "Enable" == valueType };
                if (!bools.Any(p => p == true)) return;

                // All six band fields are read from the same eqAssemblyList entry, indexed by the
                // band number.
                int typeSelectedIndex = equalizerControl.eqAssemblyList[mouseDownNum].eQAssemblyViewModel.EQAssemblyDataModel.TypeSelectedIndex;
                int slopeSelectedIndex = equalizerControl.eqAssemblyList[mouseDownNum].eQAssemblyViewModel.EQAssemblyDataModel.SlopeSelectedIndex;
                double freqValue = equalizerControl.eqAssemblyList[mouseDownNum].eQAssemblyViewModel.EQAssemblyDataModel.FreqValue;
                double gainValue = equalizerControl.eqAssemblyList[mouseDownNum].eQAssemblyViewModel.EQAssemblyDataModel.GainValue;
                double qValue = equalizerControl.eqAssemblyList[mouseDownNum].eQAssemblyViewModel.EQAssemblyDataModel.QValue;
                bool EnabledSwitch = equalizerControl.eqAssemblyList[mouseDownNum].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch;

                // For type index 5, a positive gain is clamped to 0: a gain of 3 becomes 0, while
                // -2 stays -2. The clamp applies only to this local value, which is then displayed
                // and handed to the handlers. The band's view model keeps its own value.
                if (typeSelectedIndex == 5)//limiter
                {
                    gainValue = gainValue > 0 ? 0 : gainValue;
                }

                // The text block is updated with the clamped gain before the handlers run, so the
                // display shows the value that is sent.
                ChangeEQTextBlock(mouseDownNum, freqValue, gainValue, qValue, slopeSelectedIndex, typeSelectedIndex, true);

                //找出联动的通道，发送联动数据
                int outMaxChNum = 0;
                // Linked channels are bounded by the output channel count, not by the band count
                // checked above.
                outMaxChNum = DataCollection.GetProjectInfo("OutMaxChNum");
                for (int j = 0; j < outMaxChNum; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j] == true)
                    {
                        // Each linked channel ORs its bit into Linkage, the same way as in the IIR
                        // sends. For example, linked channels 1 and 3 give 2 | 8 = 10.
                        systemAndUserState.Linkage |= (byte)(1 << j);
                        systemAndUserState.channel_ID = (byte)j;
                        // The band fields are paired with data IDs: type 51, slope 52, frequency
                        // 55, gain 54, Q 53, enable 50. data_ID must be set before each call,
                        // since one state object carries every request.
                        systemAndUserState.data_ID = 51;
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(systemAndUserState, typeSelectedIndex);
                        systemAndUserState.data_ID = 52;
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(systemAndUserState, slopeSelectedIndex);
                        systemAndUserState.data_ID = 55;
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(systemAndUserState, freqValue);
                        systemAndUserState.data_ID = 54;
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(systemAndUserState, gainValue);
                        systemAndUserState.data_ID = 53;
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(systemAndUserState, qValue);
                        systemAndUserState.data_ID = 50;
                        // The handler receives the band's enable flag as a bool, while the other
                        // five fields go in as int or double.
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(systemAndUserState, EnabledSwitch);
                    }
                }
                //发送数据
                systemAndUserState.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                systemAndUserState.dataFrame_Type = DataFrame_Type.Common_Param;
                // Versions 0 to 10 select the struct block, and stEqualizer is indexed by the band
                // number. Any other version sends no frame, though the text block and handler
                // calls have already run.
                if (DataCollection.Project_Version == 0)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 3)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 4)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructEqualizer structEqualizer = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[systemAndUserState.channel_ID].stEqualizer[mouseDownNum];
                    SendQueue.SendFrame(structEqualizer, systemAndUserState);
                }
            }
        }

        #endregion
    }
}
