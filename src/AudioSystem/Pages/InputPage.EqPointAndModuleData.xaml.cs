/*
 * Moves input-channel values between the input page's controls and the per-module data handlers
 * held by DataCollection. Picking a point on the EQ draw board writes that point's current values
 * into the handlers and switches the right-hand panel. Edits on the board are passed to
 * IIRSendValue or EqualizerSendValue. The Change...Data methods work the other way: each builds a
 * User_State from the shared system state, switches it to Read, loads one module's stored values
 * into that panel's view model, and then asks the control to redraw. Within each method the calls
 * share one state object, with data_ID set just before each call.
 */
using AudioSystem.Data;
using MyCommonFiles.MyModelClass;
using System;
using System.Windows.Controls;
using SystemAndUserState = MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Pages
{
    /// <summary>
    /// Input.xaml 的互動邏輯
    /// </summary>
    public partial class InputPage : Page
    {
        /// <summary>
        /// 改變右邊EQ面板
        /// </summary>
        /// <param name="eq_Num">接收到point索引值</param>
        public void NotifyChangeMouseDownEQEvent(int eq_Num)
        {

            // The highest valid EQ point index comes from the project info for the current model.
            int Eq_UplimitValue = 0;
            Eq_UplimitValue = DataCollection.GetProjectInfo("InMaxEqNum");

            // 100 picks the high-pass point (highPassValue) and 200 picks the low-pass point
            // (lowPassValue). Both are tested before the EQ range check. Any other value outside
            // 0..InMaxEqNum does nothing.
            if (eq_Num == 100 || eq_Num == 200)
            {
                if (eq_Num == 100)
                {
                    //發送高切
                    SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
                    // The state starts from the shared system state and is aimed at a write on the
                    // input high-pass module. Its data_ID is changed before each Data_handle call
                    // so that each value lands in its own field.
                    state.channel_Type = MyEnumClass.Channel_Type.IN;
                    state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                    state.module_ID = (int)Define.MemoryInit.Module_in.EQ_High;

                    int iir_Type = eqDrawBoardControl.highPassValue.IIRModeType;
                    double iir_Freq = eqDrawBoardControl.highPassValue.IIRFreq;
                    // The draw board keeps the slope as an index, but the handler receives dB per
                    // octave as (index + 1) * 6. For example, index 0 gives 6, index 1 gives 12
                    // and index 3 gives 24.
                    int iir_Slope = (eqDrawBoardControl.highPassValue.IIRSlope + 1) * 6;
                    bool iir_Enable = eqDrawBoardControl.highPassValue.Enable;

                    state.data_ID = (int)Define.MemoryInit.IIRFilter.IIR_Type;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Type);

                    state.data_ID = (int)Define.MemoryInit.EQ.EQIIR_Freq;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Freq);

                    state.data_ID = (int)Define.MemoryInit.EQ.EQ_Slope;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Slope);

                    state.data_ID = (int)Define.MemoryInit.EQ.EQ_Enable;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Enable);

                }
                else if (eq_Num == 200)
                {
                    //發送低切
                    SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
                    // Makes the same four writes as the high-pass branch (type, frequency, slope,
                    // enable), aimed at the low-pass module and taken from lowPassValue.
                    state.channel_Type = MyEnumClass.Channel_Type.IN;
                    state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                    state.module_ID = (int)Define.MemoryInit.Module_in.EQ_Low;

                    int iir_Type = eqDrawBoardControl.lowPassValue.IIRModeType;
                    double iir_Freq = eqDrawBoardControl.lowPassValue.IIRFreq;
                    int iir_Slope = (eqDrawBoardControl.lowPassValue.IIRSlope + 1) * 6;
                    bool iir_Enable = eqDrawBoardControl.lowPassValue.Enable;

                    state.data_ID = (int)Define.MemoryInit.IIRFilter.IIR_Type;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Type);

                    state.data_ID = (int)Define.MemoryInit.EQ.EQIIR_Freq;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Freq);

                    state.data_ID = (int)Define.MemoryInit.EQ.EQ_Slope;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Slope);

                    state.data_ID = (int)Define.MemoryInit.EQ.EQ_Enable;
                    DataCollection.GetInstance().handleIIRData.Data_handle(state, iir_Enable);
                }

                //set window pic
                ChangePageControl(6);
            }
            else if (eq_Num >= 0 && eq_Num <= Eq_UplimitValue)
            {
                // Sets up a write for one EQ band. module_ID is EQ_01 offset by the point index,
                // so point 3 addresses EQ_01 + 3.
                SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
                state.channel_Type = MyEnumClass.Channel_Type.IN;
                state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                state.module_ID = (int)Define.MemoryInit.Module_in.EQ_01;
                state.module_ID += (byte)eq_Num;

                // The draw board's type number is renumbered before it is sent: 1 and 2 swap, 5, 6
                // and 7 drop by 2 (so 6 becomes 4), and every other value goes out unchanged.
                int type = eqDrawBoardControl.eqValue[eq_Num].Type;
                // for service view tool
                switch (type)
                {
                    case 1:
                        type = 2;
                        break;
                    case 2:
                        type = 1;
                        break;
                    case 5:
                    case 6:
                    case 7:
                        type -= 2;
                        break;
                }
                // The remaining fields are taken from the same draw-board entry as the type, as
                // they stand at the time of the click.
                int slope = eqDrawBoardControl.eqValue[eq_Num].Slope;
                double freq = eqDrawBoardControl.eqValue[eq_Num].Freq;
                double gain = eqDrawBoardControl.eqValue[eq_Num].Gain;
                double qValue = eqDrawBoardControl.eqValue[eq_Num].QValue;
                bool isEnable = eqDrawBoardControl.eqValue[eq_Num].Enable;

                //if Notch Type limit gain = 0 
                if (type == (int)Define.ServerOffSet.EqType.Notch)
                    gain = gain > 0 ? 0 : gain;


                // Six writes follow on the same state, each after its own data_ID: type, slope,
                // frequency, gain, Q and enable. The Notch test above compares the renumbered type
                // and runs before the gain write, so a gain of +3 is sent as 0 while -4 is sent
                // unchanged.
                state.data_ID = (int)Define.MemoryInit.EQ.EQType;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(state, type);

                state.data_ID = (int)Define.MemoryInit.EQ.EQSlope;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(state, slope);

                state.data_ID = (int)Define.MemoryInit.EQ.EQFrequency;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(state, freq);

                state.data_ID = (int)Define.MemoryInit.EQ.EQGain;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(state, gain);

                state.data_ID = (int)Define.MemoryInit.EQ.EQQValue;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(state, qValue);

                state.data_ID = (int)Define.MemoryInit.EQ.EQEnable;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(state, isEnable);

                //set window pic
                ChangePageControl(4);

                //set horizontal
                ControlModel.Equalizer.EqualizerControl buf = EqualizerContent.Content as ControlModel.Equalizer.EqualizerControl;

                // Scrolls the EQ panel to bring the chosen band into view. Bands come in groups of
                // nine, and each group moves the offset by 905, so point 12 gives 905 and point 30
                // gives 2715. Points above 35 leave the scroll where it is. buf comes from an
                // as-cast of EqualizerContent.Content.
                if (eq_Num >= 0 && eq_Num <= 8)
                {
                    buf.SetScrollViewerHorizontal(0);
                }
                else if (eq_Num >= 9 && eq_Num <= 17)
                {
                    buf.SetScrollViewerHorizontal(905);
                }
                else if (eq_Num >= 18 && eq_Num <= 26)
                {
                    buf.SetScrollViewerHorizontal(1810);
                }
                else if (eq_Num >= 27 && eq_Num <= 35)
                {
                    buf.SetScrollViewerHorizontal(2715);
                }
                // The band highlight is set for every point in range, whether or not the scroll
                // moved.
                buf.ChangeBorderBackEvent(eq_Num);
            }
        }
        /// <summary>
        /// 輸入畫EQ面板數值改變
        /// </summary>
        public void DrawBoardSendValueEvent(int eq_Num)
        {
            // Routes a value edited on the draw board to the send method for its kind, with
            // "DrawBoard" as the source. 100 and 200 go to IIRSendValue, 0..InMaxEqNum goes to
            // EqualizerSendValue, and anything else is dropped.
            int Eq_UplimitValue = 0;
            Eq_UplimitValue = DataCollection.GetProjectInfo("InMaxEqNum");
            if (eq_Num == 100 || eq_Num == 200)
            {
                IIRSendValue(eq_Num, "DrawBoard");
            }
            else if (eq_Num >= 0 && eq_Num <= Eq_UplimitValue)
            {
                EqualizerSendValue(eq_Num, "DrawBoard");
            }
        }
        /// <summary>
        /// 輸入頁改變左下角EQ數值介面
        /// </summary>
        /// <param name="eq_Num"></param>
        /// <param name="freq"></param>
        /// <param name="gain"></param>
        /// <param name="qValue"></param>
        /// <param name="slope"></param>
        /// <param name="type"></param>
        /// <param name="isChange"></param>
        private void ChangeEQTextBlock(int eq_Num, double freq, double gain, double qValue, int slope, int type, bool isChange)
        {
            // When isChange is true, the values are rounded for display: frequency to whole
            // numbers, gain to one decimal and Q to three. For example, 1000.4, -3.26 and 1.41421
            // show as 1000, -3.3 and 1.414.
            if (isChange)
            {
                freq = Math.Round(freq, 0);
                gain = Math.Round(gain, 1);
                qValue = Math.Round(qValue, 3);
                // Points are shown one-based, so index 0 is labelled EQ1.
                txtPoint.Text = "EQ" + (eq_Num + 1);
                txtFreq.Text = "" + freq;
                txtGain.Text = "" + gain;
                // Parametric and Notch share the EQ label and show Q. A type that matches no
                // branch leaves both txtType and txtQ_Slope holding their earlier text.
                if (type == (int)Define.ServerOffSet.EqType.Parametric ||
                    type == (int)Define.ServerOffSet.EqType.Notch)
                {
                    // SetResourceReference ties the label to the named resource, so it follows
                    // that resource if it changes.
                    txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeEQ");
                    txtQ_Slope.Text = "" + qValue;
                }
                else if (type == (int)Define.ServerOffSet.EqType.HShelving)
                {
                    txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeHighShelf");
                    // Only the dB6 and dB12 slope values write text. Any other slope leaves the
                    // previous Q/slope text in place.
                    if (slope == (int)Define.ServerOffSet.Slope.dB6)
                    {
                        txtQ_Slope.Text = "" + 6 + "dB";
                    }
                    else if (slope == (int)Define.ServerOffSet.Slope.dB12)
                    {
                        txtQ_Slope.Text = "" + 12 + "dB";
                    }
                }
                else if (type == (int)Define.ServerOffSet.EqType.LShelving)
                {
                    // Low shelf follows the same slope rule as high shelf, with its own label.
                    txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeLowShelf");
                    if (slope == (int)Define.ServerOffSet.Slope.dB6)
                    {
                        txtQ_Slope.Text = "" + 6 + "dB";
                    }
                    else if (slope == (int)Define.ServerOffSet.Slope.dB12)
                    {
                        txtQ_Slope.Text = "" + 12 + "dB";
                    }
                }
                else if (type == (int)Define.ServerOffSet.EqType.All_pass_1)
                {
                    // Both all-pass types show Q in the Q/slope field, as Parametric does.
                    txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeAllPass1");
                    txtQ_Slope.Text = "" + qValue;
                }
                else if (type == (int)Define.ServerOffSet.EqType.All_pass_2)
                {
                    txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeAllPass2");
                    txtQ_Slope.Text = "" + qValue;
                }
            }
            else
            {
                // When isChange is false, every field shows "00". Assigning txtType.Text directly
                // replaces any resource reference set earlier.
                txtPoint.Text = "00";
                txtFreq.Text = "00";
                txtGain.Text = "00";
                txtQ_Slope.Text = "00";
                txtType.Text = "00";
            }

        }

        /// <summary>
        /// 改變inputsource控制項數值
        /// </summary>
        public void ChangeInputSourceData()
        {
            // This method acts only while the shared state is on the input channel and the input
            // source panel exists; otherwise nothing is read.
            SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            //Input Page
            if (state.channel_Type == MyEnumClass.Channel_Type.IN)
            {

                if (inputSourceContent.Content == null)
                    return;

                ControlModel.InputSource.InputSourceControl buf = inputSourceContent.Content as ControlModel.InputSource.InputSourceControl;

                // In Read mode Data_handle is used as a getter here: the value argument is null,
                // and the result is cast to the field's type (int, double or bool).
                state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

                state.module_ID = (int)Define.MemoryInit.Module_in.InputSource;

                state.data_ID = (int)Define.MemoryInit.InputSource.InputSourceSelect;
                // The source selection is assigned directly, without suspending a command around
                // it.
                buf.inputSourceViewModel.InputSourceDataModel.SourceSelection = (int)DataCollection.GetInstance().handleInputSourceData.Data_handle(state, null);


                state.data_ID = (int)Define.MemoryInit.InputSource.GainValue;
                // CanExecuteFunc is turned off while the model value is written, so a change
                // handler that tests CanExecute first will not run the gain command for this load.
                // It is turned back on straight afterwards; if it were left off, later user edits
                // would not run the command either. The other loads below wrap their values the
                // same way.
                buf.inputSourceViewModel.NumericGainValueChange.CanExecuteFunc = o => false;
                buf.inputSourceViewModel.InputSourceDataModel.GainValue = (double)DataCollection.GetInstance().handleInputSourceData.Data_handle(state, null);
                buf.inputSourceViewModel.NumericGainValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.InputSource.FreqValue;
                buf.inputSourceViewModel.NumericFreqValueChange.CanExecuteFunc = o => false;
                buf.inputSourceViewModel.InputSourceDataModel.FreqValue = (double)DataCollection.GetInstance().handleInputSourceData.Data_handle(state, null);
                buf.inputSourceViewModel.NumericFreqValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.InputSource.EnableSwitch;
                // The enable flag has no command to suspend here and is assigned directly.
                buf.inputSourceViewModel.InputSourceDataModel.EnableSwitch = (bool)DataCollection.GetInstance().handleInputSourceData.Data_handle(state, null);

                // The knobs and the enable display are refreshed only after every field is in the
                // model.
                buf.KnobChange("All");
                buf.ChangeEnableSwitchEvent();
            }
        }
        /// <summary>
        /// 改變expander控制項數值
        /// </summary>
        public void ChangeExpanderData()
        {
            SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            //Input Page
            if (state.channel_Type == MyEnumClass.Channel_Type.IN)
            {

                if (extenderContent.Content == null)
                    return;

                ControlModel.Expander.ExpanderControl buf = extenderContent.Content as ControlModel.Expander.ExpanderControl;

                state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

                // The expander panel reads its threshold, start time, release time, ratio and
                // enable flag from the Limiter module, through handleLimiterData.
                state.module_ID = (int)Define.MemoryInit.Module_in.Limiter;

                state.data_ID = (int)Define.MemoryInit.Limiter.ThresholdValue;
                buf.expanderViewModel.NumericThresholdValueChange.CanExecuteFunc = o => false;
                buf.expanderViewModel.ExpanderDataModel.ThresholdValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.expanderViewModel.NumericThresholdValueChange.CanExecuteFunc = o => true;


                state.data_ID = (int)Define.MemoryInit.Limiter.StartTimeValue;
                buf.expanderViewModel.NumericStartTimeValueChange.CanExecuteFunc = o => false;
                buf.expanderViewModel.ExpanderDataModel.StartTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.expanderViewModel.NumericStartTimeValueChange.CanExecuteFunc = o => true;


                state.data_ID = (int)Define.MemoryInit.Limiter.ReleaseTimeValue;
                buf.expanderViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = o => false;
                buf.expanderViewModel.ExpanderDataModel.ReleaseTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.expanderViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = o => true;


                state.data_ID = (int)Define.MemoryInit.Limiter.RatioValue;
                buf.expanderViewModel.NumericRatioValueChange.CanExecuteFunc = o => false;
                buf.expanderViewModel.ExpanderDataModel.RatioValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.expanderViewModel.NumericRatioValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Limiter.EnableSwitch;
                buf.expanderViewModel.ExpanderDataModel.EnabledSwitch = (bool)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);

                // With the model filled, the control refreshes its numeric boxes, knobs, curve
                // picture and enable look, in that order.
                buf.ChangeNumericUpDown();
                buf.ChangeKnobValue("All");
                buf.ChangeLimiterPic();
                buf.ChangeEnable();
            }
        }
        /// <summary>
        /// 改變delay控制項數值
        /// </summary>
        private void ChangeDelayData()
        {
            SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            //Input Page
            if (state.channel_Type == MyEnumClass.Channel_Type.IN)
            {

                if (delayedContent.Content == null)
                    return;

                ControlModel.Delayed.DelayedControl buf = delayedContent.Content as ControlModel.Delayed.DelayedControl;

                state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

                state.module_ID = (int)Define.MemoryInit.Module_in.Base;

                // The stored delay is converted by DisplayValueToScaleValue_Ms before it is handed
                // to ChangeDelayValue. Only then are the numeric box and knob refreshed.
                state.data_ID = (int)Define.MemoryInit.Base.DelayValue;
                double scaleInputSourceDelayTime = buf.delayedViewModel.DelayedDataModel.DisplayValueToScaleValue_Ms((double)DataCollection.GetInstance().handleBaseData.Data_handle(state, null));
                buf.ChangeDelayValue(scaleInputSourceDelayTime);

                buf.ChangeNumericUpDown();
                buf.ChangeKnobValue();
            }
        }
        /// <summary>
        /// 改變reverb控制項數值
        /// </summary>
        private void ChangeReverbData()
        {
            SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            //Input Page
            if (state.channel_Type == MyEnumClass.Channel_Type.IN)
            {

                if (ReverbContent.Content == null)
                    return;

                ControlModel.Reverberation.ReverbControl buf = ReverbContent.Content as ControlModel.Reverberation.ReverbControl;

                state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

                // Seven numeric values are read from the Reverb module, each with its command
                // suspended, and then the enable flag is read.
                state.module_ID = (int)Define.MemoryInit.Module_in.Reverb;

                state.data_ID = (int)Define.MemoryInit.Reverb.DirectSoundValue;
                buf.reverbViewModel.NumDirectValueChange.CanExecuteFunc = o => false;
                buf.reverbViewModel.ReverbDataModel.DirectSoundValue = (double)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);
                buf.reverbViewModel.NumDirectValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Reverb.VolumeValue;
                buf.reverbViewModel.NumVolumeValueChange.CanExecuteFunc = o => false;
                buf.reverbViewModel.ReverbDataModel.VolumeValue = (double)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);
                buf.reverbViewModel.NumVolumeValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Reverb.ReverberationTimeValue;
                buf.reverbViewModel.NumReverbTimeValueChange.CanExecuteFunc = o => false;
                buf.reverbViewModel.ReverbDataModel.ReverberationTimeValue = (double)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);
                buf.reverbViewModel.NumReverbTimeValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Reverb.HighDampingValue;
                buf.reverbViewModel.NumHighDampValueChange.CanExecuteFunc = o => false;
                buf.reverbViewModel.ReverbDataModel.HighDampingValue = (double)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);
                buf.reverbViewModel.NumHighDampValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Reverb.RoomSizeValue;
                buf.reverbViewModel.NumRoomSizeValueChange.CanExecuteFunc = o => false;
                buf.reverbViewModel.ReverbDataModel.RoomSizeValue = (double)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);
                buf.reverbViewModel.NumRoomSizeValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Reverb.HumidityValue;
                buf.reverbViewModel.NumHumidityValueChange.CanExecuteFunc = o => false;
                buf.reverbViewModel.ReverbDataModel.HumidityValue = (double)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);
                buf.reverbViewModel.NumHumidityValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Reverb.PreDelayValue;
                buf.reverbViewModel.NumPreDelayValueChange.CanExecuteFunc = o => false;
                buf.reverbViewModel.ReverbDataModel.PreDelayValue = (double)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);
                buf.reverbViewModel.NumPreDelayValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Reverb.EnableSwitch;
                buf.reverbViewModel.ReverbDataModel.EnabledSwitch = (bool)DataCollection.GetInstance().handleReverbData.Data_handle(state, null);

                // The knobs are redrawn from all seven values at once, after the model is
                // complete.
                buf.ChangeKnobValue("All");
                buf.ChangeEnable();
            }
        }
        /// <summary>
        /// 改變compressor控制項數值
        /// </summary>
        private void ChangeCompressorData()
        {
            SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            //Input Page
            if (state.channel_Type == MyEnumClass.Channel_Type.IN)
            {

                if (CompressorContent.Content == null)
                    return;

                ControlModel.Compressor.CompressorControl buf = CompressorContent.Content as ControlModel.Compressor.CompressorControl;

                state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

                // The reads use the Compressor module and its data IDs but go through
                // handleLimiterData, the same handler the expander load uses.
                state.module_ID = (int)Define.MemoryInit.Module_in.Compressor;

                state.data_ID = (int)Define.MemoryInit.Compressor.ThresholdValue;
                buf.compressorViewModel.NumericThresholdValueChange.CanExecuteFunc = o => false;
                buf.compressorViewModel.CompressorDataModel.ThresholdValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.compressorViewModel.NumericThresholdValueChange.CanExecuteFunc = o => true;


                state.data_ID = (int)Define.MemoryInit.Compressor.StartTimeValue;
                buf.compressorViewModel.NumericStartTimeValueChange.CanExecuteFunc = o => false;
                buf.compressorViewModel.CompressorDataModel.StartTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.compressorViewModel.NumericStartTimeValueChange.CanExecuteFunc = o => true;


                state.data_ID = (int)Define.MemoryInit.Compressor.ReleaseTimeValue;
                buf.compressorViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = o => false;
                buf.compressorViewModel.CompressorDataModel.ReleaseTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.compressorViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = o => true;


                state.data_ID = (int)Define.MemoryInit.Compressor.RatioValue;
                buf.compressorViewModel.NumericRatioValueChange.CanExecuteFunc = o => false;
                buf.compressorViewModel.CompressorDataModel.RatioValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);
                buf.compressorViewModel.NumericRatioValueChange.CanExecuteFunc = o => true;

                state.data_ID = (int)Define.MemoryInit.Compressor.EnableSwitch;
                buf.compressorViewModel.CompressorDataModel.EnabledSwitch = (bool)DataCollection.GetInstance().handleLimiterData.Data_handle(state, null);

                // The refresh order matches the expander load: numeric boxes, knobs, picture, then
                // the enable look.
                buf.ChangeNumericUpDown();
                buf.ChangeKnobValue("All");
                buf.ChangeLimiterPic();
                buf.ChangeEnable();
            }
        }
        /// <summary>
        /// 改變equalize控制項數值
        /// </summary>
        private void ChangeEqualizerData()
        {
            SystemAndUserState.User_State state = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            //Input Page
            if (state.channel_Type == MyEnumClass.Channel_Type.IN)
            {

                if (EqualizerContent.Content == null)
                    return;

                ControlModel.Equalizer.EqualizerControl buf = EqualizerContent.Content as ControlModel.Equalizer.EqualizerControl;

                state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

                int Eq_UplimitValue = 0;
                // Loads bands 0 to InMaxEqNum - 1 into the panel's eqAssemblyList, so the list
                // must hold at least that many entries.
                Eq_UplimitValue = DataCollection.GetProjectInfo("InMaxEqNum");

                // module_ID starts at EQ_01 and is incremented at the end of each pass, so band i
                // is read from EQ_01 + i; for example, the third pass reads EQ_01 + 2.
                state.module_ID = (int)Define.MemoryInit.Module_in.EQ_01;
                for (int i = 0; i < Eq_UplimitValue; i++)
                {
                    // data_ID is set before every read because the same state serves all six
                    // fields of the band.
                    state.data_ID = (int)Define.MemoryInit.EQ.EQEnable;
                    bool isEnable = (bool)DataCollection.GetInstance().handleEqualizerData.Data_handle(state, null);
                    state.data_ID = (int)Define.MemoryInit.EQ.EQType;
                    int type = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(state, null);

                    state.data_ID = (int)Define.MemoryInit.EQ.EQSlope;
                    int slope = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(state, null);
                    state.data_ID = (int)Define.MemoryInit.EQ.EQQValue;
                    double qValue = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(state, null);
                    state.data_ID = (int)Define.MemoryInit.EQ.EQGain;
                    double gain = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(state, null);
                    // A Notch band's positive stored gain is loaded as 0, the same clamp used when
                    // sending. For example, a stored +2.5 shows as 0, while -2.5 is kept.
                    if (type == (int)Define.ServerOffSet.EqType.Notch && gain > 0)
                        gain = 0;
                    state.data_ID = (int)Define.MemoryInit.EQ.EQFrequency;
                    double freq = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(state, null);

                    buf.eqAssemblyList[i].eQAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => false;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.FreqValue = freq;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => true;

                    // The gain feeds both the numeric box and the slider, so both commands are
                    // suspended around the assignment.
                    buf.eqAssemblyList[i].eQAssemblyViewModel.SliderValueChange.CanExecuteFunc = o => false;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.GainValueChange.CanExecuteFunc = o => false;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.GainValue = gain;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.GainValueChange.CanExecuteFunc = o => true;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.SliderValueChange.CanExecuteFunc = o => true;

                    buf.eqAssemblyList[i].eQAssemblyViewModel.QValueChange.CanExecuteFunc = o => false;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.QValue = qValue;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.QValueChange.CanExecuteFunc = o => true;

                    buf.eqAssemblyList[i].eQAssemblyViewModel.SlopeSelectedChange.CanExecuteFunc = o => false;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.SlopeSelectedIndex = slope;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.SlopeSelectedChange.CanExecuteFunc = o => true;

                    buf.eqAssemblyList[i].eQAssemblyViewModel.TypeSelectedChange.CanExecuteFunc = o => false;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.TypeSelectedIndex = type;
                    buf.eqAssemblyList[i].eQAssemblyViewModel.TypeSelectedChange.CanExecuteFunc = o => true;

                    // The enable flag is assigned without a suspended command.
                    buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch = isEnable;

                    // TypeChangeEvent receives the same type that was just read, and it runs
                    // before ChangeEnableEvent applies the enable flag.
                    buf.eqAssemblyList[i].TypeChangeEvent(type);
                    buf.eqAssemblyList[i].ChangeEnableEvent();

                    state.module_ID++;
                }
                // 判斷是否有EQ開
                buf.JudgeAllEQEnableEvent();
            }
        }
    }
}
