/*
 * Loads the stored settings for the selected input channel into this page's dynamic EQ, crossover
 * IIR, volume, EQ curve board and frequency shifter controls. Each method builds a User_State from
 * the shared systemSate and switches it to Read. It then sets module_ID and data_ID before each
 * Data_handle call on the matching DataCollection handler and unboxes the returned object. A bound
 * model property is mostly assigned while its command's CanExecuteFunc returns false, and the
 * command is re-enabled afterwards. Each control's own refresh methods run only after its model
 * values are in place.
 */
using AudioSystem.ControlModel.DynamicEQ;
using AudioSystem.ControlModel.FreqShifter;
using AudioSystem.ControlModel.IIR;
using AudioSystem.ControlModel.InXover;
using AudioSystem.ControlModel.Volume;
using AudioSystem.Data;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using Newtonsoft.Json;
using ProjectHelpFiles;
using System;
using System.Drawing.Design;
using System.IO.Ports;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Media.TextFormatting;

namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {
        /// <summary>
        /// 更新DynamicEQ控件数据
        /// </summary>
        void ChangeDynamicEQData()
        {
            // Built from the shared systemSate. Only this object's module_ID, data_ID and
            // readAndWrite_Type are changed below, and it is used for every read in the method.
            User_State systemSate = new User_State(DataCollection.GetInstance().systemSate);
            // Dynamic EQ data is loaded only for InMax channels; for any other channel type the
            // control is left untouched.
            if (systemSate.channel_Type != MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.InMax)
            {
                return;
            }

            // Nothing to load until a control has been placed in the content host.
            if (this.DynamicEQContent.Content == null)
            {
                return;
            }
            DynamicEQControl dynamicEQControl = this.DynamicEQContent.Content as DynamicEQControl;

            systemSate.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read;
            // Band i reads module DynamicEQ1 + i, because module_ID is incremented at the end of
            // each pass. With InMaxDynEqNum = 4, modules DynamicEQ1 to DynamicEQ1 + 3 are read.
            systemSate.module_ID = (int)DataCollection.ModuleType.DynamicEQ1;

            int eQNum = 0;
            // The band count from project info also bounds the index into dEqAssemblyList, so that
            // list needs at least this many entries.
            eQNum = DataCollection.GetProjectInfo("InMaxDynEqNum");

            for (int i = 0; i < eQNum; i++)
            {
                // Each property is one handler call with only data_ID changed. Every cast is an
                // unboxing, so it must match the exact boxed type the handler returns for that
                // data_ID, or an InvalidCastException is thrown.
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.EnableSwitch;
                int typeSelectedIndex = (int)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.Freq;
                double freq = (double)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.Gain;
                double gain = (double)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.QValue;
                double qValue = (double)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.SlopeSelectedIndex;
                int slopeSelectednIndex = (int)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.Enable;
                bool enabled = (bool)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.StartupModeIndex;
                int startupModeIndex = (int)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.StartLevel;
                double startLevel = (double)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.StartTime;
                double starTime = (double)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.ReleaseTime;
                double releaseTime = (double)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.DynamicEQProperty.CompressionRatio;
                double compressionRatio = (double)DataCollection.GetInstance().handleDynamicEQData.Data_handle(systemSate);


                // Every command tied to a field is disabled before the field is set and re-enabled
                // right after. While the command is off, it reports that it cannot execute as the
                // loaded value is assigned. If this pairing is removed, loading may run the
                // command's normal change handling.
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ComboBoxTypeSelectionChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.TypeSelectedIndex = typeSelectedIndex;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ComboBoxTypeSelectionChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.NumericUpDownFreqValueChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.Freq = freq;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.NumericUpDownFreqValueChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.NumericUpDownGainValueChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.Gain = gain;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.NumericUpDownGainValueChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.NumericUpDownQValueValueChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.QValue = qValue;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.NumericUpDownQValueValueChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ComboBoxSlopeSelectionChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.SlopeSelectedIndex = slopeSelectednIndex;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ComboBoxSlopeSelectionChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ComboBoxStartupModeSelectionChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.StartupModeIndex = startupModeIndex;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ComboBoxStartupModeSelectionChange.CanExecuteFunc = o => true;
                // Start level is bound to both a numeric box and a slider, so both commands are
                // disabled. They are re-enabled in the reverse order after the assignment. The
                // same pattern is used for start time, release time and compression ratio.
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartLevelValueChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartLevelSliderValueChanged.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.StartLevel = startLevel;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartLevelSliderValueChanged.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartLevelValueChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartTimeValueChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartTimeSliderValueChanged.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.StartTime = starTime;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartTimeSliderValueChanged.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.StartTimeValueChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ReleaseTimeValueChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ReleaseTimeSliderValueChanged.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.ReleaseTime = releaseTime;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ReleaseTimeSliderValueChanged.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.ReleaseTimeValueChange.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.CompressionRatioValueChange.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.CompressionRatioSliderValueChanged.CanExecuteFunc = o => false;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.CompressionRatio = compressionRatio;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.CompressionRatioSliderValueChanged.CanExecuteFunc = o => true;
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.CompressionRatioValueChange.CanExecuteFunc = o => true;
                // EnabledSwitch is assigned with no command disabled around it.
                dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch = enabled;

                // The band's view refresh uses the type index that was just loaded. It runs after
                // all its model fields are set, so it sees the complete band.
                dynamicEQControl.dEqAssemblyList[i].TypeChangedEvent(typeSelectedIndex);
                dynamicEQControl.dEqAssemblyList[i].ChangeEnableEvent();
                // Moves to the next band's module for the following pass.
                systemSate.module_ID++;
            }
            // The combined enable state is evaluated once, after every band has been loaded.
            dynamicEQControl.JudgeAllEQEnableEvent();
        }

        /// <summary>
        /// 改变IIR数据
        /// </summary>
        void ChangeIIRData()
        {
            // Uses the same pattern as the dynamic EQ loader. A User_State is built from
            // systemSate and then retargeted for each read.
            User_State systemSate = new User_State(DataCollection.GetInstance().systemSate);
            if (systemSate.channel_Type != MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.InMax)
            {
                return;
            }

            // Without a crossover control in XoverContent there is no IIR control to fill.
            if (this.XoverContent.Content == null)
            {
                return;
            }
            InXoverControl InXcontrol = this.XoverContent.Content as InXoverControl;

            systemSate.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read;
            // Both filters share the IIR_Property data IDs, and only module_ID tells high-pass and
            // low-pass apart. All four high-pass values are read first, then module_ID is
            // switched.
            systemSate.module_ID = (int)DataCollection.ModuleType.HighPass;

            systemSate.data_ID = (int)DataCollection.IIR_Property.ModeType;
            int hPTypeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
            systemSate.data_ID = (int)DataCollection.IIR_Property.Slope;
            int hPTSlopeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
            systemSate.data_ID = (int)DataCollection.IIR_Property.Freq;
            double hPFreqValue = (double)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
            systemSate.data_ID = (int)DataCollection.IIR_Property.Enable;
            bool hPSwitch = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);

            systemSate.module_ID = (int)DataCollection.ModuleType.LowPass;

            systemSate.data_ID = (int)DataCollection.IIR_Property.ModeType;
            int lpTypeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
            systemSate.data_ID = (int)DataCollection.IIR_Property.Slope;
            int lpSlopeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
            systemSate.data_ID = (int)DataCollection.IIR_Property.Freq;
            double lpFreqValue = (double)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
            systemSate.data_ID = (int)DataCollection.IIR_Property.Enable;
            bool lpSwitch = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);

            // One IIRControl, nested in the crossover control's IIRContent, holds both the
            // high-pass and low-pass settings.
            IIRControl IIRHPControl = InXcontrol.IIRContent.Content as IIRControl;
            // The type index and enable switch are assigned directly. Frequency and slope are
            // assigned with their commands disabled.
            IIRHPControl.iIRViewModel.IIRDataModel.HPTypeIndex = hPTypeIndex;
            IIRHPControl.iIRViewModel.NumericHPFreqValueChange.CanExecuteFunc = o => false;
            IIRHPControl.iIRViewModel.IIRDataModel.HPFreqValue = hPFreqValue;
            IIRHPControl.iIRViewModel.NumericHPFreqValueChange.CanExecuteFunc = o => true;
            IIRHPControl.iIRViewModel.NumericHPSlopeValueChange.CanExecuteFunc = o => false;
            // The value read with the Slope data ID is stored as HPSlopeValue without conversion.
            IIRHPControl.iIRViewModel.IIRDataModel.HPSlopeValue = hPTSlopeIndex;
            IIRHPControl.iIRViewModel.NumericHPSlopeValueChange.CanExecuteFunc = o => true;
            IIRHPControl.iIRViewModel.IIRDataModel.HPEnableSwitch = hPSwitch;

            IIRHPControl.iIRViewModel.IIRDataModel.LPTypeIndex = lpTypeIndex;
            IIRHPControl.iIRViewModel.NumericLPFreqValueChange.CanExecuteFunc = o => false;
            IIRHPControl.iIRViewModel.IIRDataModel.LPFreqValue = lpFreqValue;
            IIRHPControl.iIRViewModel.NumericLPFreqValueChange.CanExecuteFunc = o => true;
            IIRHPControl.iIRViewModel.NumericLPSlopeValueChange.CanExecuteFunc = o => false;
            IIRHPControl.iIRViewModel.IIRDataModel.LPSlopeValue = lpSlopeIndex;
            IIRHPControl.iIRViewModel.NumericLPSlopeValueChange.CanExecuteFunc = o => true;
            IIRHPControl.iIRViewModel.IIRDataModel.LPEnableSwitch = lpSwitch;

            // Refreshes run only after both filter halves are set in the model. The type and
            // enable refreshes are each called with 100 and then with 200. ChangeKnobValueEvent is
            // called once with 0 and "All".
            IIRHPControl.ChangeTypeEvent(100);
            IIRHPControl.ChangeTypeEvent(200);
            IIRHPControl.ChangeKnobValueEvent(0, "All");
            IIRHPControl.ChangeEnableEvent(100);
            IIRHPControl.ChangeEnableEvent(200);
            IIRHPControl.JudgeAllEnableEvent();
        }

        public void ChangeVolumeData()
        {
            // Volume, polarity and mute each live in their own module, and all three are read
            // through handleBaseData.
            User_State systemSate = new User_State(DataCollection.GetInstance().systemSate);

            if (systemSate.channel_Type != MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.InMax)
            {
                return;
            }

            // Checks the volumeControl field itself, not a content host.
            if (this.volumeControl == null)
            {
                return;
            }

            systemSate.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read;

            systemSate.module_ID = (int)DataCollection.ModuleType.Volume;
            systemSate.data_ID = (int)DataCollection.VolumeProperty.VolumeValue;
            double volume = (double)DataCollection.GetInstance().handleBaseData.Data_handle(systemSate);

            systemSate.module_ID = (int)DataCollection.ModuleType.Polarity;
            systemSate.data_ID = (int)DataCollection.PolarityProperty.PolarityValue;
            bool polarity = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(systemSate);

            systemSate.module_ID = (int)DataCollection.ModuleType.Mute;
            systemSate.data_ID = (int)DataCollection.MuteProperty.IsMute;
            bool isMute = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(systemSate);

            // The numeric box and slider commands are both disabled while the volume is set, then
            // re-enabled in the reverse order.
            this.volumeControl.volumeViewModel.NumVolumeValueChange.CanExecuteFunc = o => false;
            this.volumeControl.volumeViewModel.SliderVolumeValueChange.CanExecuteFunc = o => false;
            this.volumeControl.volumeViewModel.VolumeDataModel.VolumeValue = volume;
            this.volumeControl.volumeViewModel.SliderVolumeValueChange.CanExecuteFunc = o => true;
            this.volumeControl.volumeViewModel.NumVolumeValueChange.CanExecuteFunc = o => true;

            // Mute and polarity are set without touching any command. The two ChangeButton calls
            // afterwards update the Mute and Phase buttons from these values.
            this.volumeControl.volumeViewModel.VolumeDataModel.IsMute = isMute;
            this.volumeControl.volumeViewModel.VolumeDataModel.PolarityValue = polarity;

            this.volumeControl.ChangeButton("Mute");
            this.volumeControl.ChangeButton("Phase");
        }

        public void ChangeEqDrawBoardData()
        {
            // Collects EQ band values, plus optional high-pass and low-pass settings, into the
            // draw board, then asks it to redraw.
            User_State systemSate = new User_State(DataCollection.GetInstance().systemSate);

            if (systemSate.channel_Type != MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.InMax)
            {
                return;
            }

            // The draw board field must exist before any values are read.
            if (eqDrawBoardControl == null)
            {
                return;
            }

            systemSate.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read;

            // Bands map to consecutive modules starting at Equalizer1, because module_ID advances
            // once per band at the end of the loop.
            systemSate.module_ID = (int)DataCollection.ModuleType.Equalizer1;

            int eQNum = 0;
            // InMaxEqNum sets both the module range and the eqValue indices used, so eqValue must
            // hold at least that many entries.
            eQNum = DataCollection.GetProjectInfo("InMaxEqNum");
            // The sample rate from project info is converted to float for the board.
            eqDrawBoardControl.SamplingFrequency = (float)DataCollection.GetProjectInfo("SampleRate");

            for (int i = 0; i < eQNum; i++)
            {
                systemSate.data_ID = (int)DataCollection.EqualizerProperty.Enable;
                bool enable = (bool)DataCollection.GetInstance().handleEqualizerData.Data_handle(systemSate);

                systemSate.data_ID = (int)DataCollection.EqualizerProperty.TypeIndex;
                int typeIndex = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(systemSate);

                systemSate.data_ID = (int)DataCollection.EqualizerProperty.SlopeIndex;
                int slopeIndex = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(systemSate);

                systemSate.data_ID = (int)DataCollection.EqualizerProperty.Q_Value;
                double qValue = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(systemSate);

                systemSate.data_ID = (int)DataCollection.EqualizerProperty.Gain;
                double gain = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(systemSate);

                systemSate.data_ID = (int)DataCollection.EqualizerProperty.Freq;
                double freq = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(systemSate);

                // For type index 5, any positive gain is clamped to 0 before drawing. For example,
                // 3.5 is drawn as 0, while -2 stays -2.
                if (typeIndex == 5)
                {
                    gain = gain > 0 ? 0 : gain;
                }
                eqDrawBoardControl.eqValue[i].Enable = enable;
                // The stored type index is converted by GetEQTypeDrawValue rather than copied.
                eqDrawBoardControl.eqValue[i].Type = this.GetEQTypeDrawValue(typeIndex);
                eqDrawBoardControl.eqValue[i].Freq = freq;
                eqDrawBoardControl.eqValue[i].Gain = gain;
                eqDrawBoardControl.eqValue[i].QValue = qValue;
                // The slope index is narrowed to a byte for the board.
                eqDrawBoardControl.eqValue[i].Slope = (byte)slopeIndex;
                systemSate.module_ID++;
            }



            // High-pass data is read only when the board is set up to show a high-pass curve.
            if (eqDrawBoardControl.WithOrWithoutHighPass)
            {
                systemSate.module_ID = (int)DataCollection.ModuleType.HighPass;

                systemSate.data_ID = (int)DataCollection.IIR_Property.ModeType;
                int typeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.IIR_Property.Slope;
                int slopeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.IIR_Property.Freq;
                double freq = (double)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.IIR_Property.Enable;
                bool enable = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);

                // Both the high-pass and low-pass entries are given FilterType 0 and filled from
                // the IIR module values.
                eqDrawBoardControl.highPassValue.FilterType = 0;
                eqDrawBoardControl.highPassValue.Enable = enable;
                eqDrawBoardControl.highPassValue.IIRModeType = (byte)typeIndex;
                eqDrawBoardControl.highPassValue.IIRFreq = freq;
                // Integer division converts the stored slope value into the board's slope index:
                // 12 gives 12/6 - 1 = 1, 18 gives 2, and 24 gives 3.
                eqDrawBoardControl.highPassValue.IIRSlope = (byte)(slopeIndex / 6 - 1);

            }

            // Low-pass data is read only when the board shows a low-pass curve, using the same
            // conversions as the high-pass block.
            if (eqDrawBoardControl.WithOrWithoutLowPass)
            {
                systemSate.module_ID = (int)DataCollection.ModuleType.LowPass;

                systemSate.data_ID = (int)DataCollection.IIR_Property.ModeType;
                int typeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.IIR_Property.Slope;
                int slopeIndex = (int)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.IIR_Property.Freq;
                double freq = (double)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);
                systemSate.data_ID = (int)DataCollection.IIR_Property.Enable;
                bool enable = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(systemSate);

                eqDrawBoardControl.lowPassValue.FilterType = 0;
                eqDrawBoardControl.lowPassValue.Enable = enable;
                eqDrawBoardControl.lowPassValue.IIRModeType = (byte)typeIndex;
                eqDrawBoardControl.lowPassValue.IIRFreq = freq;
                // Uses the same slope conversion as the high-pass block. For example, 24 gives 3.
                eqDrawBoardControl.lowPassValue.IIRSlope = (byte)(slopeIndex / 6 - 1);
            }
            //重绘控件
            this.eqDrawBoardControl.InvalidateVisual();

        }

        public void ChangeFreqShifterData()
        {
            User_State systemSate = new User_State(DataCollection.GetInstance().systemSate);

            // Returns only when both conditions hold: the channel is not InMax and selectIndex is
            // not 9. So with selectIndex 9 the data is loaded for any channel type.
            if (systemSate.channel_Type != MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.InMax && selectIndex != 9)
            {
                return;
            }

            // Checks the content host itself as well as its content.
            if (this.FreqShifterContent == null || this.FreqShifterContent.Content == null)
            {
                return;
            }
            FreqShifterControl freqShifterControl = this.FreqShifterContent.Content as FreqShifterControl;

            systemSate.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read;

            systemSate.module_ID = (int)DataCollection.ModuleType.FreqShifter;
            systemSate.data_ID = (int)DataCollection.FreqShifterProperty.EnableSwitch;
            // Two values are read from the FreqShifter module: the enable switch as bool and the
            // level as int.
            bool isEnabled = (bool)DataCollection.GetInstance().handleFreqShifterData.Data_handle(systemSate);
            systemSate.data_ID = (int)DataCollection.FreqShifterProperty.FreqLevel;
            int freqLevel = (int)DataCollection.GetInstance().handleFreqShifterData.Data_handle(systemSate);

            // Both model values are set without disabling any command, and the two control
            // refreshes follow.
            freqShifterControl.freqShifterViewModel.FreqShifterDataModel.EnableSwitch = isEnabled;
            freqShifterControl.freqShifterViewModel.FreqShifterDataModel.FreqLevel = freqLevel;

            freqShifterControl.ChangeEnable();
            // The level is zero-based, while the name passed is one-based: freqLevel 0 gives
            // "lev1", and 2 gives "lev3".
            freqShifterControl.ChangeFreqLevel("lev" + (freqLevel + 1).ToString()); //用于更换高亮图片
        }

    }
}
