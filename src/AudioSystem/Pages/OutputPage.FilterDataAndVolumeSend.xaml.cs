/*
 * Keeps the output-channel tuning page in step with the stored parameter data, and sends volume,
 * mute and polarity edits out through the send queue. The four Change methods each build a
 * User_State from the shared system state. Each returns early unless an output channel is selected
 * and its target control exists, then reads values one at a time by setting module_ID and data_ID
 * and calling the matching Data_handle in read mode. The values read are pushed into the control's
 * view model, with the related command's CanExecuteFunc switched off around each guarded
 * assignment and back on after it; the control's own refresh routines are called last.
 * VolumeSendValue runs the other way: it writes the control's value into the stored data of every
 * linked output channel, then queues one frame built from the stored struct of the active project
 * version.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AudioSystem.ControlModel.Volume;
using MyCommonFiles.MyModelClass;
using MyCommonFiles;
using System.Windows.Markup;
using AudioSystem.ControlModel.IIR;
using System.Windows.Threading;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using AudioSystem.ControlModel.OutXover;
using AudioSystem.ControlModel.FIR;
using ProjectHelpFiles;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyUserControl;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using Project_Version = AudioSystem.Data.DataCollection.ProjectName_Num;

namespace AudioSystem.Pages
{
    /// <summary>
    /// OutputPage.xaml 的交互逻辑
    /// </summary>
    public partial class OutputPage : Page
    {
        /// <summary>
        /// 调音界面下通道改变时的刷新
        /// </summary>
        #region            
        private void ChangeIIRData()
        {
            // ChangeIIRData reloads the output crossover's IIR high-pass and low-pass settings
            // into the IIR control. The state object is built from the shared system state, and
            // its channel_Type is checked right after. Every read below targets whatever channel
            // that state names, and only module_ID, data_ID and the read/write mode are changed
            // here.
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            
            // Any other channel type leaves the page unchanged.
            if (user_State.channel_Type != Channel_Type.OutChannelType)
                return;
            // When XoverContent is empty there is no IIR control to fill, and the member access on
            // the cast result below would throw.
            if (XoverContent.Content == null)
                return;

            // Precondition: XoverContent holds an OutXoverControl whose IIRContent holds an
            // IIRControl. Otherwise the as casts yield null and the assignments below throw
            // NullReferenceException.
            IIRControl iIRControl = (XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl;

            //刷新IIR参数
            user_State.readAndWrite_Type = ReadAndWrite_Type.ReadType;
            // Each value is read by pointing module_ID and data_ID at one parameter and calling
            // Data_handle with a null value. The returned object is unboxed to an exact type, so
            // if the stored type differs from the cast (int, double or bool) an
            // InvalidCastException is thrown.
            user_State.module_ID = (byte)Out_Modular_ID.HP_Module;
            user_State.data_ID = (byte)Out_HP_DATA_ID.Mode;
            int hPType = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_HP_DATA_ID.Rank;
            int hPSlope = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_HP_DATA_ID.Frequency;
            double hPFre = (double)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_HP_DATA_ID.Enable;
            // The whole HP set is read before anything is written to the view model.
            bool hPEnable = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);

            // The low-pass module is read with the same Out_HP_DATA_ID identifiers as the
            // high-pass module, so here the two are told apart by module_ID alone.
            user_State.module_ID = (byte)Out_Modular_ID.LP_Module;
            user_State.data_ID = (byte)Out_HP_DATA_ID.Mode;
            int lPType = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_HP_DATA_ID.Rank;
            int lPSlope = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_HP_DATA_ID.Frequency;
            double lPFre = (double)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_HP_DATA_ID.Enable;
            bool lPEnable = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);

            //Active HP
            iIRControl.iIRViewModel.IIRDataModel.HPTypeIndex                                        = hPType;
            // The frequency command's CanExecuteFunc returns false while the stored value is
            // assigned and is set back to true right after. This keeps the command from acting on
            // this programmatic assignment.
            iIRControl.iIRViewModel.NumericHPFreqValueChange.CanExecuteFunc                         =(o)=>false;
            iIRControl.iIRViewModel.IIRDataModel.HPFreqValue                                        = hPFre;
            iIRControl.iIRViewModel.NumericHPFreqValueChange.CanExecuteFunc                         =(o)=>true;
            // Slope follows the same off, assign, on pattern. The type index before it and the
            // enable switch after it are assigned with no command guard.
            iIRControl.iIRViewModel.NumericHPSlopeValueChange.CanExecuteFunc                        =(o)=>false;
            iIRControl.iIRViewModel.IIRDataModel.HPSlopeValue                                       = hPSlope;
            iIRControl.iIRViewModel.NumericHPSlopeValueChange.CanExecuteFunc                        =(o)=>true;
            iIRControl.iIRViewModel.IIRDataModel.HPEnableSwitch                                     = hPEnable;

            //Active LP
            iIRControl.iIRViewModel.IIRDataModel.LPTypeIndex                                        = lPType;
            // Low-pass values go through the same guarded assignments as the high-pass block, with
            // the type index and enable switch again unguarded.
            iIRControl.iIRViewModel.NumericLPFreqValueChange.CanExecuteFunc                         =(o)=>false;
            iIRControl.iIRViewModel.IIRDataModel.LPFreqValue                                        = lPFre;
            iIRControl.iIRViewModel.NumericLPFreqValueChange.CanExecuteFunc                         =(o)=>true;
            iIRControl.iIRViewModel.NumericLPSlopeValueChange.CanExecuteFunc                        =(o)=>false;
            iIRControl.iIRViewModel.IIRDataModel.LPSlopeValue                                       = lPSlope;
            iIRControl.iIRViewModel.NumericLPSlopeValueChange.CanExecuteFunc                        =(o)=>true;
            iIRControl.iIRViewModel.IIRDataModel.LPEnableSwitch                                     = lPEnable;

            // The control's refresh routines run only after every HP and LP model value is set, so
            // they work from the complete set. The type routine is called with 100 and then 200,
            // the knob routine once with 0 and "All", and the enable routine with the same two
            // numbers as the type routine.
            iIRControl.ChangeTypeEvent(100);
            iIRControl.ChangeTypeEvent(200);

            iIRControl.ChangeKnobValueEvent(0,"All");
            iIRControl.ChangeEnableEvent(100);
            iIRControl.ChangeEnableEvent(200);
            // JudgeAllEnableEvent runs last, after both individual enable refreshes have run.
            iIRControl.JudgeAllEnableEvent();
        }
        /// <summary>
        /// ChangeFIRData reloads the output FIR settings into the FIR control hosted in the
        /// crossover's FIRContent. It uses the same channel-type and empty-content guards as
        /// ChangeIIRData.
        /// </summary>
        private void ChangeFIRData()
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            
            if (user_State.channel_Type != Channel_Type.OutChannelType)
                return;
            if (XoverContent.Content == null)
                return;

            // Precondition as for the IIR control: the as casts must yield an OutXoverControl and
            // a FIRControl, or the accesses below throw.
            FIRControl fIRContrl = (XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl;

            //刷新FIR值
            user_State.readAndWrite_Type = ReadAndWrite_Type.ReadType;
            // All seven FIR parameters are read through handleFIRData before any of them is
            // assigned. Each unbox must match the stored type exactly.
            user_State.module_ID = (byte)Out_Modular_ID.FIR_Module;
            user_State.data_ID = (byte)Out_FIR_DATA_ID.FirType;
            int firType = (int)DataCollection.GetInstance().handleFIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_FIR_DATA_ID.WindowType;
            int windowType = (int)DataCollection.GetInstance().handleFIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_FIR_DATA_ID.HP_Frequency;
            double hPfre = (double)DataCollection.GetInstance().handleFIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_FIR_DATA_ID.LP_Frequency;
            double lPfre = (double)DataCollection.GetInstance().handleFIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_FIR_DATA_ID.Attenuation;
            double att = (double)DataCollection.GetInstance().handleFIRData.Data_handle(user_State,null);

            user_State.data_ID = (byte)Out_FIR_DATA_ID.Order;
            int order = (int)DataCollection.GetInstance().handleFIRData.Data_handle(user_State,null);
            user_State.data_ID = (byte)Out_FIR_DATA_ID.Enable;
            bool enable = (bool)DataCollection.GetInstance().handleFIRData.Data_handle(user_State,null);

            // FirType is assigned ahead of the guarded values and has no command guard around it.
            fIRContrl.fIRViewModel.FIRDataModel.FirType                                 = firType;
            //lowPass before highPass
            fIRContrl.fIRViewModel.LPFreqValueChange.CanExecuteFunc                     =(o)=>false;
            fIRContrl.fIRViewModel.FIRDataModel.LPFreqValue                             = lPfre;
            fIRContrl.fIRViewModel.LPFreqValueChange.CanExecuteFunc                     =(o)=>true;
            fIRContrl.fIRViewModel.HPFreqValueChange.CanExecuteFunc                     =(o)=>false;
            fIRContrl.fIRViewModel.FIRDataModel.HPFreqValue                             = hPfre;
            fIRContrl.fIRViewModel.HPFreqValueChange.CanExecuteFunc                     =(o)=>true;
            // Attenuation, order and window type each get the same false-then-true CanExecuteFunc
            // wrap. Order and window type are stored as selected indices and are assigned directly
            // from the stored int.
            fIRContrl.fIRViewModel.AttenuationValueChange.CanExecuteFunc                =(o)=>false;
            fIRContrl.fIRViewModel.FIRDataModel.AttenuationValue                        = att;
            fIRContrl.fIRViewModel.AttenuationValueChange.CanExecuteFunc                =(o)=>true;
            fIRContrl.fIRViewModel.OrderComboBoxSelectChange.CanExecuteFunc             =(o)=>false;
            fIRContrl.fIRViewModel.FIRDataModel.OrderSelectedIndex                      = order;
            fIRContrl.fIRViewModel.OrderComboBoxSelectChange.CanExecuteFunc             =(o)=>true;

            fIRContrl.fIRViewModel.WindowTypeComboBoxSelectChange.CanExecuteFunc        =(o)=>false;
            fIRContrl.fIRViewModel.FIRDataModel.WindowTypeSelectedIndex                 =windowType;
            fIRContrl.fIRViewModel.WindowTypeComboBoxSelectChange.CanExecuteFunc        =(o)=>true;
            // EnableSwitch is assigned last and without a guard.
            fIRContrl.fIRViewModel.FIRDataModel.EnableSwitch                            =enable;

            //设置类型、命令传输
            fIRContrl.ChangeFirTypeEvent();
            // Once the model is complete, the type, enable and drawing refreshes run in that
            // order, so the drawing refresh sees the final values.
            fIRContrl.ChangeEnableEvent();
            fIRContrl.ChangeFIRDrawEvent();
        }
        /// <summary>
        /// ChangeVolumeData reloads gain, polarity and mute for the selected output channel into
        /// volumeControl. It returns early when there is no volume control or when the selected
        /// channel is not an output channel.
        /// </summary>
        public void ChangeVolumeData()
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            
            if (user_State.channel_Type != Channel_Type.OutChannelType)
                return;
            if (volumeControl == null)
                return;
            // Read mode is set once. Gain, polarity and mute each live in their own module
            // (Volume, Phase, Mute), so module_ID and data_ID change together for every read, and
            // all three reads go through handleBaseData.
            user_State.readAndWrite_Type = ReadAndWrite_Type.ReadType;

            //刷新Volume值
            user_State.module_ID = (byte)Out_Modular_ID.Volume_Module;
            user_State.data_ID = (byte)Out_Volume_DATA_ID.Gain;
            double gain = (double)DataCollection.GetInstance().handleBaseData.Data_handle(user_State,null);
            user_State.module_ID = (byte)Out_Modular_ID.Phase_Module;
            user_State.data_ID = (byte)Out_Phase_DATA_ID.Polarity;
            bool polarity = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(user_State,null);
            user_State.module_ID = (byte)Out_Modular_ID.Mute_Module;
            user_State.data_ID = (byte)Out_Mute_DATA_ID.Mute;
            bool mute = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(user_State,null);
            // The gain feeds both the numeric box and the slider. Both commands are disabled
            // before the single VolumeValue assignment and re-enabled after it, in reverse order.
            volumeControl.volumeViewModel.NumVolumeValueChange.CanExecuteFunc       = (o) => false;
            volumeControl.volumeViewModel.SliderVolumeValueChange.CanExecuteFunc    =(o)=>false;
            volumeControl.volumeViewModel.VolumeDataModel.VolumeValue               = gain;
            volumeControl.volumeViewModel.SliderVolumeValueChange.CanExecuteFunc    = (o) => true;
            volumeControl.volumeViewModel.NumVolumeValueChange.CanExecuteFunc       =(o)=>true;
            // Mute and polarity are assigned without a guard. ChangeButton then refreshes the mute
            // and phase buttons from these model values.
            volumeControl.volumeViewModel.VolumeDataModel.IsMute                    = mute;
            volumeControl.volumeViewModel.VolumeDataModel.PolarityValue             = polarity;
            volumeControl.ChangeButton("Mute");
            volumeControl.ChangeButton("Phase");
        }
        /// <summary>
        /// ChangeEqDrawBoardData copies every output EQ band into eqDrawBoardControl, then adds the
        /// IIR high-pass and low-pass where the board is set to include them. It then asks for a
        /// redraw.
        /// </summary>
        public void ChangeEqDrawBoardData()
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            
            if (user_State.channel_Type != Channel_Type.OutChannelType)
                return;
            if (eqDrawBoardControl == null)
                return;
            user_State.readAndWrite_Type = ReadAndWrite_Type.ReadType;
            int module_Count = 0;

            // The band count comes from project info. eqValue must have at least this many entries
            // or the indexing below fails; a count of 0 leaves the band loop empty.
            module_Count = DataCollection.GetProjectInfo("OutMaxEqNum");

            //设置绘图类的采样频率
            eqDrawBoardControl.SamplingFrequency                                                    = DataCollection.GetProjectInfo("SampleRate");

            //读取对应EQ的Gain、Freq、Enable、Type
            user_State.module_ID = (byte)Out_Modular_ID.Equalizer_Module;
            // Bands are addressed by consecutive module IDs. module_ID starts at Equalizer_Module
            // and is incremented at the end of each pass, so band i is read from Equalizer_Module
            // + i. With three bands, for example, modules Equalizer_Module, +1 and +2 are read,
            // and band 2's values land in eqValue[2].
            for (int i = 0; i < module_Count; i++)
            {
                // Within one band all six values are read before any is written to the board.
                // data_ID is reset for each read while module_ID stays on this band.
                user_State.data_ID = (byte)Out_EQ_DATA_ID.EQ_Enable;
                bool EQEnable = (bool)DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_EQ_DATA_ID.Type;
                int eqType = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State,null); 
                user_State.data_ID = (byte)Out_EQ_DATA_ID.Slope;
                int eqSlope = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State,null); 
                user_State.data_ID = (byte)Out_EQ_DATA_ID.QValue;
                double eqQValue = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State,null); 
                user_State.data_ID = (byte)Out_EQ_DATA_ID.Gain;
                double eqGain = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_EQ_DATA_ID.Freq;
                double eqFreq = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State,null);

                // Only the drawn copy of the gain is changed here; the stored gain is not written
                // back. A negative gain for type 5 is kept as read.
                if (eqType == 5 && eqGain > 0) //类型5且增益大于0时增益设置为0
                    eqGain = 0;

                eqDrawBoardControl.eqValue[i].Enable            = EQEnable;
                // The stored type number is mapped through GetEQTypeDrawValue before reaching the
                // board, while the slope is narrowed to byte directly.
                eqDrawBoardControl.eqValue[i].Type              = GetEQTypeDrawValue(eqType);
                eqDrawBoardControl.eqValue[i].Freq              = eqFreq;
                eqDrawBoardControl.eqValue[i].Gain              = eqGain;
                eqDrawBoardControl.eqValue[i].QValue            = eqQValue;
                eqDrawBoardControl.eqValue[i].Slope             = (byte)eqSlope;

                // Incrementing here, rather than computing Equalizer_Module + i, ties the band
                // order to the module order. Any code added inside the loop that changes module_ID
                // would shift every later band.
                user_State.module_ID++;
            }

            // The high-pass is read and drawn only when the board is set to include it; otherwise
            // highPassValue keeps whatever it already held.
            if (eqDrawBoardControl.WithOrWithoutHighPass)              
            {
                //读取IIR的High Pass、绘制
                user_State.module_ID = (byte)Out_Modular_ID.HP_Module;
                user_State.data_ID = (byte)Out_HP_DATA_ID.Mode;
                int hPType = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_HP_DATA_ID.Rank;
                int hPSlope = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_HP_DATA_ID.Frequency;
                double hPFre = (double)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_HP_DATA_ID.Enable;
                bool hPEnable = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);

                // FilterType is fixed at 0 for the IIR high-pass curve.
                eqDrawBoardControl.highPassValue.FilterType             = 0;                                
                eqDrawBoardControl.highPassValue.Enable                 = hPEnable;
                eqDrawBoardControl.highPassValue.IIRModeType            = (byte)hPType;
                eqDrawBoardControl.highPassValue.IIRFreq                = hPFre;
                // The stored rank becomes the board's slope index as rank/6 - 1, using integer
                // division. Rank 12 gives 1, rank 18 gives 2, rank 24 gives 3 and rank 6 gives 0.
                eqDrawBoardControl.highPassValue.IIRSlope               = (byte)(hPSlope/6-1);
            }

            // The low-pass block mirrors the high-pass one, but it reads LP_Module with
            // Out_LP_DATA_ID identifiers and is governed by WithOrWithoutLowPass.
            if (eqDrawBoardControl.WithOrWithoutLowPass)               
            {
                //读取IIR的Low Pass、绘制
                user_State.module_ID = (byte)Out_Modular_ID.LP_Module;
                user_State.data_ID = (byte)Out_LP_DATA_ID.Mode;
                int lPType = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_LP_DATA_ID.Rank;
                int lPSlope = (int)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_LP_DATA_ID.Frequency;
                double lPFre = (double)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);
                user_State.data_ID = (byte)Out_LP_DATA_ID.Enable;
                bool lPEnable = (bool)DataCollection.GetInstance().handleIIRData.Data_handle(user_State,null);

                eqDrawBoardControl.lowPassValue.FilterType              = 0;                                
                eqDrawBoardControl.lowPassValue.Enable                  = lPEnable;
                eqDrawBoardControl.lowPassValue.IIRModeType             = (byte)lPType;
                eqDrawBoardControl.lowPassValue.IIRFreq                 = lPFre;
                // Same conversion as the high-pass slope: rank 36 gives 36/6 - 1 = 5.
                eqDrawBoardControl.lowPassValue.IIRSlope                = (byte)(lPSlope/6-1);
            }
            // InvalidateVisual makes WPF rerun the board's rendering, so the curves reflect every
            // value set above. Without it the board would keep its previous drawing until
            // something else invalidated it.
            eqDrawBoardControl.InvalidateVisual();
        }
        /// <summary>
        /// VolumeSendValue pushes one setting of volumeControl, chosen by "Volume", "Mute" or
        /// "Phase", into the stored data of every linked output channel and queues it with
        /// SendQueue.
        /// </summary>
        private void VolumeSendValue(string valueType)
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            // Unlike the refresh methods, this method does not check the channel type; it forces
            // OutChannelType and write mode instead.
            user_State.channel_Type = Channel_Type.OutChannelType;
            user_State.readAndWrite_Type = ReadAndWrite_Type.WriteType;

            switch (valueType)
            {
                case "Volume":
                    user_State.module_ID = (byte)Out_Modular_ID.Volume_Module;
                    user_State.data_ID = (byte)Out_Volume_DATA_ID.Gain;
                    // The gain is taken from the view model as a double. The frame later sends a
                    // ushort read back from the stored struct, not this double.
                    double outGain = volumeControl.volumeViewModel.VolumeDataModel.VolumeValue;
                    int maxOutCount = 0;

                    // The loop covers OutMaxChNum entries of linkOutGroup, so that array must be
                    // at least this long.
                    maxOutCount = DataCollection.GetProjectInfo("OutMaxChNum");
                    
                    for (int i = 0 ; i < maxOutCount ; i++)
                        if (DataCollection.GetInstance().linkOutGroup[i])
                        {
                            // Each linked channel sets its bit in Linkage; with channels 0 and 2
                            // linked, the mask gains 0b101 = 5. Bits are ORed onto whatever
                            // Linkage the state started with. channel_ID is moved to the linked
                            // channel so that Data_handle writes the gain into that channel's
                            // stored data.
                            user_State.Linkage |= (byte)(1 << i);
                            user_State.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(user_State,outGain);
                        }

                    // After the loop, channel_ID is set back to the selected channel and the frame
                    // type to base data. A single frame then goes out for the selected channel,
                    // carrying the Linkage mask built above.
                    user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    user_State.dataFrame_Type = DataFrame_Type.BaseData_Type;
                    // The payload is read from the stored struct of the active project version,
                    // indexed by the selected channel; the branches differ only in which struct
                    // they read. If Project_Version matches none of the listed versions, the
                    // stored data has still been updated but no frame is sent.
                    if (DataCollection.Project_Version == (int)Project_Version.DA0408A)
                    {
                        ushort gain = StructUserData.stuDA0408AData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408)
                    {
                        ushort gain = StructUserData.stuDA0408Data.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0206)
                    {
                        ushort gain = StructUserData.stuDA0206Data.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408F)
                    {
                        ushort gain = StructUserData.stuDA0408FData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0206F)
                    {
                        ushort gain = StructUserData.stuDA0206FData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408B)
                    {
                        ushort gain = StructUserData.stuDA0408BData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408C)
                    {
                        ushort gain = StructUserData.stuDA0408CData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408X)
                    {
                        ushort gain = StructUserData.stuDA0408XData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0404M)
                    {
                        ushort gain = StructUserData.stuDA0404MData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408M)
                    {
                        ushort gain = StructUserData.stuDA0408MData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408N)
                    {
                        ushort gain = StructUserData.stuDA0408NData.structUserData.
                                            stOutChParam[user_State.channel_ID].stBase.gain;
                        SendQueue.SendFrame(gain,user_State);
                    }
                    break;
                // Mute follows the Volume pattern, using Mute_Module and a bool value. The frame
                // payload is the stored byte mute field of the selected channel.
                case "Mute":
                    user_State.module_ID = (byte)Out_Modular_ID.Mute_Module;
                    user_State.data_ID = (byte)Out_Mute_DATA_ID.Mute;
                    bool isMute = volumeControl.volumeViewModel.VolumeDataModel.IsMute;
                    int maxCount = 0;

                    maxCount = DataCollection.GetProjectInfo("OutMaxChNum");
                    
                    // This is the same linkage loop: the bool is written to every linked channel,
                    // and each channel's bit is ORed into Linkage.
                    for (int i = 0 ; i < maxCount ; i++)
                        if (DataCollection.GetInstance().linkOutGroup[i])
                        {
                            user_State.Linkage |= (byte)(1 << i);
                            user_State.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(user_State,isMute);
                        }

                    user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    user_State.dataFrame_Type = DataFrame_Type.BaseData_Type;
                    // The mute frame is chosen by project version just like the gain frame, and a
                    // version not listed here sends nothing.
                    if (DataCollection.Project_Version == (int)Project_Version.DA0408A)
                    {
                        byte mute = StructUserData.stuDA0408AData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408)
                    {
                        byte mute = StructUserData.stuDA0408Data.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0206)
                    {
                        byte mute = StructUserData.stuDA0206Data.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408F)
                    {
                        byte mute = StructUserData.stuDA0408FData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0206F)
                    {
                        byte mute = StructUserData.stuDA0206FData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408B)
                    {
                        byte mute = StructUserData.stuDA0408BData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408C)
                    {
                        byte mute = StructUserData.stuDA0408CData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408X)
                    {
                        byte mute = StructUserData.stuDA0408XData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0404M)
                    {
                        byte mute = StructUserData.stuDA0404MData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408M)
                    {
                        byte mute = StructUserData.stuDA0408MData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408N)
                    {
                        byte mute = StructUserData.stuDA0408NData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute,user_State);
                    }
                    break;
                // Phase uses Phase_Module and the polarity bool. The stored byte polarity field of
                // the selected channel is what goes into the frame.
                case "Phase":
                    user_State.module_ID = (byte)Out_Modular_ID.Phase_Module;
                    user_State.data_ID = (byte)Out_Phase_DATA_ID.Polarity;
                    bool polarity = volumeControl.volumeViewModel.VolumeDataModel.PolarityValue;
                    int maxPhaseCount = 0;

                    maxPhaseCount = DataCollection.GetProjectInfo("OutMaxChNum");
                    
                    // Linked channels are written and flagged in Linkage exactly as in the Volume
                    // and Mute cases.
                    for (int i = 0 ; i < maxPhaseCount ; i++)
                        if (DataCollection.GetInstance().linkOutGroup[i])
                        {
                            user_State.Linkage |= (byte)(1 << i);
                            user_State.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(user_State,polarity);
                        }

                    user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    user_State.dataFrame_Type = DataFrame_Type.BaseData_Type;
                    // The version chain matches the other two cases; an unlisted version leaves
                    // the data updated and queues no frame.
                    if (DataCollection.Project_Version == (int)Project_Version.DA0408A)
                    {
                        byte phase = StructUserData.stuDA0408AData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408)
                    {
                        byte phase = StructUserData.stuDA0408Data.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0206)
                    {
                        byte phase = StructUserData.stuDA0206Data.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408F)
                    {
                        byte phase = StructUserData.stuDA0408FData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0206F)
                    {
                        byte phase = StructUserData.stuDA0206FData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408B)
                    {
                        byte phase = StructUserData.stuDA0408BData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408C)
                    {
                        byte phase = StructUserData.stuDA0408CData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408X)
                    {
                        byte phase = StructUserData.stuDA0408XData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0404M)
                    {
                        byte phase = StructUserData.stuDA0404MData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408M)
                    {
                        byte phase = StructUserData.stuDA0408MData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.DA0408N)
                    {
                        byte phase = StructUserData.stuDA0408NData.structUserData.
                                        stOutChParam[user_State.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(phase,user_State);
                    }
                    break;
                // Any other valueType string neither updates the stored data nor sends a frame.
                default:
                    break;
            }
        }
        #endregion
    }
}
