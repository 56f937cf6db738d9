/*
 * Keeps the auto-EQ's design bands and target bands in step between the draw board, the per-band
 * panel controls and the per-channel store in StructUserData.stAutoEqData. The input or output
 * parameter array is chosen from the channel type and ID in a fresh User_State. Selecting a design
 * band copies draw board → store → panel. Selecting a target band copies panel → store → draw
 * board, and editing a target band copies the panel straight onto the draw board.
 * calc_AutoEQ_design_spec sums all design-band responses into the channel's design curve, and
 * copy_all_target_eq reloads every target band and the shared limits from the store.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserAEQDrawBoard;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.ControlModel.AutoEQAssembly;

namespace AudioSystem.ControlModel.AutoEQ
{
    /// <summary>
    /// AutoEqControl.xaml 的交互逻辑
    /// </summary>
    public partial class AutoEqControl : UserControl
    {
        /// <summary>
        /// Handles a press on design band eq_Num with the draw board as the source. Its values are
        /// written into the stored design parameters of the selected channel, and the band's panel
        /// is then refreshed from the store and highlighted. An index at or above designEQ_num
        /// changes nothing and triggers no redraw.
        /// </summary>
        public void NotifyChangeMouseDownDesgineEQEvent(int eq_Num)
        {
            // A new User_State built from the shared system state supplies the channel type and
            // channel ID that pick which stored parameter set is read and written below.
            User_State user_sta = new User_State(DataCollection.GetInstance().systemSate);
            // The loop below indexes AutoeqAssemblyList up to designEQ_num - 1, so the list must
            // hold at least designEQ_num panels; btnAutoCalc builds it with exactly that many.
            if (eq_Num < eqDrawBoardControl.designEQ_num)
            {
                // Every design panel title is reset to the neutral grey first, so that after the
                // highlight below only the pressed band stands out.
                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                    AutoeqAssemblyList[i].titleBorder.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)(122), (byte)(124), (byte)(133)));

                if (user_sta.channel_Type == Channel_Type.IN)
                {
                    // Enable is stored as an int: Convert.ToInt32 turns true into 1 and false into
                    // 0, and reading it back through Convert.ToBoolean maps any nonzero value to
                    // true.
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].enable = Convert.ToInt32(eqDrawBoardControl.designEQ_Value[eq_Num].Enable);
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].freq = eqDrawBoardControl.designEQ_Value[eq_Num].Freq;
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].gain = eqDrawBoardControl.designEQ_Value[eq_Num].Gain;
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].qval = eqDrawBoardControl.designEQ_Value[eq_Num].QValue;

                    // The panel fields that follow are read back from the store rather than from
                    // the draw board, so the panel shows exactly what was just stored.
                    AutoeqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)25, (byte)225, (byte)255));
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].enable);

                    // CanExecuteFunc is set to false so the frequency change command reports that
                    // it cannot run while the value is assigned from code, and it is set back to
                    // true straight after; gain and Q use the same bracket.
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => false;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].freq;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => true;

                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => false;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].gain;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => true;

                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => false;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].qval;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => true;
                }
                else
                {
                    // Same steps as the input branch, but against stOutAutoEQParam for the output
                    // channel with this ID.
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].enable = Convert.ToInt32(eqDrawBoardControl.designEQ_Value[eq_Num].Enable);
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].freq = eqDrawBoardControl.designEQ_Value[eq_Num].Freq;
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].gain = eqDrawBoardControl.designEQ_Value[eq_Num].Gain;
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].qval = eqDrawBoardControl.designEQ_Value[eq_Num].QValue;

                    AutoeqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)25, (byte)225, (byte)255));
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].enable);

                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => false;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].freq;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => true;

                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => false;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].gain;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => true;

                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => false;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqDesignParam[eq_Num].qval;
                    AutoeqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => true;


                }
                // The auto-EQ curve is redrawn once, after both the band's stored values and its
                // panel are updated.
                update_autoEQ_curve();
            }

        }

        /// <summary>
        /// Rebuilds the selected channel's autoeq_design_data as the point-by-point sum of the
        /// responses of all designEQ_num design bands taken from the draw board. The array is
        /// zeroed first, so the result never carries over an earlier run, and with no design bands
        /// the curve stays all zero.
        /// </summary>
        public void calc_AutoEQ_design_spec()
        {
            User_State user_sta = new User_State(DataCollection.GetInstance().systemSate);
            if (user_sta.channel_Type == Channel_Type.IN)
            {
                // If the design array has not been created yet, init_spec_data_space is called
                // with the draw board's line width before the array's length is read back through
                // the same channel entry.
                if (StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data == null)
                {
                    StructUserData.stAutoEqData.init_spec_data_space(eqDrawBoardControl.picDate.lineWidth);
                }
                // The point count comes from the stored array itself, and that count bounds the
                // zeroing loop, the per-band buffer and the addition loop.
                int n_point = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data.Length;
                for (int i = 0; i < n_point; i++)
                {
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data[i] = 0.0;                    
                }
                // buf is allocated once and reused for every band; after each call to
                // PEQ_Peak_Filter_Draw its contents are added into the design curve before the
                // next band is computed.
                double[] buf = new double[n_point];
                for (int k = 0; k < eqDrawBoardControl.designEQ_num; k++)
                {
                    float bandwith_in_octave_internal;
                    int order = 0;
                    // Bandwidth in octaves is derived from the band's Q through its scale value as
                    // scale × 0.01 + 0.05. For example, a scale of 100 gives 1.05 and a scale of 0
                    // gives 0.05.
                    bandwith_in_octave_internal = DataTransform.QValueValueToScale(eqDrawBoardControl.designEQ_Value[k].QValue) * 0.01f + 0.05f;
                    // Fills buf along the draw board's frequency axis (wholeFreq over lineWidth
                    // points) from the band's frequency, gain and derived bandwidth, with order 0
                    // and the board's Hz value.
                    MyCommonFiles.MyMethods.MyMethod.PEQ_Peak_Filter_Draw(buf,
                        eqDrawBoardControl.picDate.wholeFreq, eqDrawBoardControl.picDate.lineWidth,
                        order,
                        eqDrawBoardControl.designEQ_Value[k].Freq, eqDrawBoardControl.designEQ_Value[k].Gain,
                        bandwith_in_octave_internal,
                        eqDrawBoardControl.picDate.Hz);
                    // Bands combine by plain addition at each point; two bands giving +3 and −1 at
                    // a point leave +2 there.
                    for (int i = 0; i < n_point; i++)
                    {
                        StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data[i] += buf[i];
                    }
                }
            }
            else
            { 
                // Output branch: the same clear, compute and sum steps against stOutAutoEQParam
                // for this channel ID.
                if (StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data == null)
                {
                    StructUserData.stAutoEqData.init_spec_data_space(eqDrawBoardControl.picDate.lineWidth);
                }
                int n_point = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data.Length;
                for (int i = 0; i < n_point; i++)
                {
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data[i] = 0.0;
                }
                double[] buf = new double[n_point];
                for (int k = 0; k < eqDrawBoardControl.designEQ_num; k++)
                {
                    float bandwith_in_octave_internal;
                    int order = 0;
                    bandwith_in_octave_internal = DataTransform.QValueValueToScale(eqDrawBoardControl.designEQ_Value[k].QValue) * 0.01f + 0.05f;
                    MyCommonFiles.MyMethods.MyMethod.PEQ_Peak_Filter_Draw(buf,
                        eqDrawBoardControl.picDate.wholeFreq, eqDrawBoardControl.picDate.lineWidth,
                        order,
                        eqDrawBoardControl.designEQ_Value[k].Freq, eqDrawBoardControl.designEQ_Value[k].Gain,
                        bandwith_in_octave_internal,
                        eqDrawBoardControl.picDate.Hz);
                    for (int i = 0; i < n_point; i++)
                    {
                        StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].autoeq_design_data[i] += buf[i];
                    }
                }

            }
        }

        /// <summary>
        /// Handles a press on target band eq_Num in the reverse direction of the design handler.
        /// The band's panel is the source: its values go into the stored target parameters, then
        /// from the store onto the draw board's eqValue entry, and the target curve is redrawn. An
        /// index at or above EqNum is ignored.
        /// </summary>
        public void ChangeBorderTargetBackEvent(int eq_Num)
        {
            User_State user_sta = new User_State(DataCollection.GetInstance().systemSate);
            if (eq_Num < eqDrawBoardControl.EqNum)
            {
                // All target panel titles return to grey before the chosen one is highlighted.
                for(int i = 0; i < eqDrawBoardControl.EqNum; i++)
                    eqAssemblyList[i].titleBorder.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)(122), (byte)(124), (byte)(133)));

                if (user_sta.channel_Type == Channel_Type.IN)
                {
                    // Panel values are copied into eqTargetParam, with the enabled switch stored
                    // as 1 or 0.
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch);
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].freq = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue;
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].gain = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue;
                    StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].qval = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;
                    // Input channels highlight the pressed target panel in the same colour used
                    // for design bands; the output branch uses a different colour.
                    eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)25, (byte)225, (byte)255));
                    // The draw board is filled from the store just written, not from the panel, so
                    // it matches the stored target band.
                    eqDrawBoardControl.eqValue[eq_Num].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].enable);
                    eqDrawBoardControl.eqValue[eq_Num].Freq = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].freq;
                    eqDrawBoardControl.eqValue[eq_Num].Gain = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].gain;
                    eqDrawBoardControl.eqValue[eq_Num].QValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].qval;
                }
                else
                {
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch);
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].freq = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue;
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].gain = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue;
                    StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].qval = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;
                    eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)(90), (byte)(239), (byte)(174)));
                    eqDrawBoardControl.eqValue[eq_Num].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].enable);
                    eqDrawBoardControl.eqValue[eq_Num].Freq = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].freq;
                    eqDrawBoardControl.eqValue[eq_Num].Gain = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].gain;
                    eqDrawBoardControl.eqValue[eq_Num].QValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[eq_Num].qval;
                }
                // The target curve is recomputed only after both the store and the draw board hold
                // the new values.
                update_target_curve();
            }
        }

        /// <summary>
        /// EQ数值发生更改，已通知EQ画板更改EQ图进行相同设置
        /// </summary>
        /// <param name="eq_Num"></param>
        public void ChangeEQTargetDrawBoardEvent(int eq_Num)
        {
            // Unlike ChangeBorderTargetBackEvent, this path leaves the stored target parameters
            // untouched and copies the panel's values straight onto the draw board.
            if (eq_Num < eqDrawBoardControl.EqNum)
            {
                    eqDrawBoardControl.eqValue[eq_Num].Enable = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch;
                    eqDrawBoardControl.eqValue[eq_Num].Freq = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue;
                    eqDrawBoardControl.eqValue[eq_Num].Gain = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue;
                    eqDrawBoardControl.eqValue[eq_Num].QValue = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;
                // Marks this band as the draw board's current target; Convert.ToByte throws an
                // OverflowException above 255, so this needs eq_Num to fit in a byte.
                eqDrawBoardControl.curTargetEqNum = Convert.ToByte(eq_Num);
                // The target curve is recomputed before InvalidateVisual, so the redraw paints the
                // updated curve.
                update_target_curve();
                eqDrawBoardControl.InvalidateVisual();
            }
        }
        /// <summary>
        /// Reloads every target band of the selected channel from the store into both the draw
        /// board and the band panels. It also reloads the channel's shared settings (frequency and
        /// gain limits, offset gain, start index and band count), then redraws the target curve
        /// once.
        /// </summary>
        public void copy_all_target_eq()
        {
            User_State user_sta = new User_State(DataCollection.GetInstance().systemSate);
            if (user_sta.channel_Type == Channel_Type.IN)
            {
                // The loop covers EqNum bands and uses the same index for eqAssemblyList and
                // eqTargetParam, so both must hold at least EqNum entries.
                for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                {
                    eqDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].enable);
                    eqDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].freq;
                    eqDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].gain;
                    eqDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].qval;
                    // Each panel value is written between a false and a true CanExecuteFunc on its
                    // own change command, the same bracket used for design bands.
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].enable);
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => false;
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].freq;
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => true;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => false;
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].gain;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => true;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => false;
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].qval;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => true;
                    // ChangeEnableEvent runs after the panel's switch and values are set, so it
                    // sees the freshly loaded state.
                    eqAssemblyList[i].ChangeEnableEvent();

                    // The shared settings are written inside the band loop, so they are assigned
                    // once per band with the same channel values; if EqNum is 0, none of them are
                    // reloaded.
                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.MaxFreq = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].maxFreq;
                    AutoEqViewModel.AutoEqDataModel.MinFreq = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].minFreq;
                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => true;

                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.MaxGain = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].maxGain;
                    AutoEqViewModel.AutoEqDataModel.MinGain = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].minGain;
                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = o => true;

                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].OffsetGain;
                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => true;

                    // Start index and band count are set together under a single bracket of
                    // EqNumBandsValueChange.
                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.StartEqIndex = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].startEqIdx;
                    AutoEqViewModel.AutoEqDataModel.NumEqBands = StructUserData.stAutoEqData.stInAutoEQParam[(int)user_sta.channel_ID].nEQnum;
                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = o => true;
                }
            }
            else
            {
                // Output branch: the same loading from stOutAutoEQParam, with ChangeEnableEvent
                // called after the shared settings.
                for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                {
                    eqDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].enable);
                    eqDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].freq;
                    eqDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].gain;
                    eqDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].qval;
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].enable);
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => false;
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].freq;
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => true;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => false;
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].gain;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => true;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => false;
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].eqTargetParam[i].qval;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => true;

                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.MaxFreq = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].maxFreq;
                    AutoEqViewModel.AutoEqDataModel.MinFreq = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].minFreq;
                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => true;

                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.MaxGain = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].maxGain;
                    AutoEqViewModel.AutoEqDataModel.MinGain = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].minGain;
                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = o => true;

                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].OffsetGain;
                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => true;

                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = o => false;
                    AutoEqViewModel.AutoEqDataModel.StartEqIndex = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].startEqIdx;
                    AutoEqViewModel.AutoEqDataModel.NumEqBands = StructUserData.stAutoEqData.stOutAutoEQParam[(int)user_sta.channel_ID].nEQnum;
                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = o => true;
                    eqAssemblyList[i].ChangeEnableEvent();
                }
            }
            // The curve update and redraw run once, after whichever branch ran has finished
            // loading.
            update_target_curve();
            eqDrawBoardControl.InvalidateVisual();
        }

    }
}
