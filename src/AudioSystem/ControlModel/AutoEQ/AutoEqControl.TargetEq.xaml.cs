/*
 * Keeps the target EQ of the selected channel consistent across three places: the stored band
 * parameters in StructUserData.stAutoEqData, the draw board's eqValue entries, and the per-band
 * panels in eqAssemblyList. Each method builds a User_State from the shared system state when it
 * is called. That channel type and ID choose between the stInAutoEQParam and stOutAutoEQParam
 * arrays, so results depend on which channel is selected at call time. Reset and full redraw copy
 * values from the store outward, while a mouse-down on a band copies board values back into the
 * store. calc_TargetEQ_spec sums the enabled board bands into the channel's design_target_data,
 * and every other method ends with update_target_curve.
 */
using AudioSystem.ControlModel.AutoEQAssembly;
using AudioSystem.Data.StructData;
using AudioSystem.Data;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserAEQDrawBoard;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System;

namespace AudioSystem.ControlModel.AutoEQ
{ 
    /// <summary>
    /// AutoEqControl.xaml 的交互逻辑
    /// </summary>
    public partial class AutoEqControl : UserControl
    {
        /// <summary>
        /// Resets every target band of the selected channel to its defaults: the spread-out
        /// frequency, gain 0, Q 2 and disabled. The store is written first, and the board and the
        /// panel are then filled from the stored fields, so all three end up with identical values.
        /// The curve is recomputed and redrawn once, after all bands are done.
        /// </summary>
        public void clear_target_eq_curve()
        {
            // channel_Type and channel_ID are read once here and index every array below; any
            // channel type other than Input takes the output branch.
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);

            if (user_state.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                // Runs over EqNum bands, so eqTargetParam, eqValue and eqAssemblyList must each
                // hold at least EqNum entries for this channel or indexing throws.
                for (int eq_index = 0; eq_index < eqDrawBoardControl.EqNum; eq_index++)
                {
                    // Spreads the bands evenly on a log scale strictly between 19.7 and 19.7 *
                    // 2^9.98758865 (about 20000); the ends themselves are never used because i+1
                    // runs 1..EqNum over EqNum+1 steps. Example: with EqNum 9 each step is 0.99876
                    // octave, band 0 gets about 39.4 and band 8 about 10008.
                    StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].freq = 19.7 * Math.Pow(2, (eq_index + 1) * (9.98758865 / (eqDrawBoardControl.EqNum + 1)));
                    StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].gain = 0;
                    StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].qval = 2;
                    // enable is stored as an int flag; Convert.ToBoolean below turns 0 into false
                    // and any nonzero value into true.
                    StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].enable = 0;

                    eqDrawBoardControl.eqValue[eq_index].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].enable);
                    eqDrawBoardControl.eqValue[eq_index].Freq = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].freq;
                    eqDrawBoardControl.eqValue[eq_index].Gain = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].gain;
                    eqDrawBoardControl.eqValue[eq_index].QValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].qval;
                    eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].enable);
                    {
                        // Each change command's CanExecuteFunc is held at false while its model
                        // value is written and set back to true afterwards, so the command reports
                        // that it cannot run during this write. The same false/write/true order is
                        // used for frequency, gain and Q.
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return false; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].freq;
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return true; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return false; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].gain;
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return true; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return false; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].qval;
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return true; };
                    }

                    // Called per band only after EnabledSwitch and all three values are set, so it
                    // sees the band's final reset state.
                    eqAssemblyList[eq_index].ChangeEnableEvent();
                }
            }
            else
            {
                // Mirrors the input branch step for step but reads and writes stOutAutoEQParam for
                // the selected output channel.
                for (int eq_index = 0; eq_index < eqDrawBoardControl.EqNum; eq_index++)
                {
                    // Same log-spaced frequency as the input branch, so input and output resets
                    // place the bands identically.
                    StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].freq = 19.7 * Math.Pow(2, (eq_index + 1) * (9.98758865 / (eqDrawBoardControl.EqNum + 1)));
                    StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].gain = 0;
                    StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].qval = 2;
                    StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].enable = 0;

                    eqDrawBoardControl.eqValue[eq_index].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].enable);
                    eqDrawBoardControl.eqValue[eq_index].Freq = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].freq;
                    eqDrawBoardControl.eqValue[eq_index].Gain = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].gain;
                    eqDrawBoardControl.eqValue[eq_index].QValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].qval;
                    eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].enable);
                    {
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return false; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].freq;
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return true; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return false; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].gain;
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return true; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return false; };
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_index].qval;
                        eqAssemblyList[eq_index].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return true; };
                    }

                    eqAssemblyList[eq_index].ChangeEnableEvent();
                }
            }

            // Runs once after the loop, so the target curve is built from the complete reset set
            // rather than from a partly updated one.
            update_target_curve();
            eqDrawBoardControl.InvalidateVisual(); //更新eq曲线
        }

        /// <summary>
        /// Shows the stored target bands of the selected channel on the draw board and redraws it.
        /// A nonzero mode first clears enable and gain for all bands in the store, which leaves
        /// every band disabled at gain 0 but at its stored frequency and Q; mode 0 shows the stored
        /// values as they are. The panels in eqAssemblyList are not refreshed here, unlike in
        /// clear_target_eq_curve.
        /// </summary>
        public void autoEQ_draw_all_Targeteq_point(byte mode)
        {
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);

			//初始化为0才可以
			if (mode != 0)
            {
                if (user_state.channel_Type == MyEnumClass.Channel_Type.Input)
                {
                    for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                    {
                        // Only enable and gain are cleared; freq and qval keep their stored
                        // values, so band positions survive a nonzero mode.
                        StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[i].enable = 0;

                        StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[i].gain = 0;
                    }
                }
                else
                {
                    for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                    {
                        StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[i].enable = 0;

                        StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[i].gain = 0;
                    }
                }
            }

            // Copies all four stored fields onto the board for each band; this runs for any mode,
            // after the optional clearing.
            if (user_state.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                {
                    eqDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[i].enable);
                    eqDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[i].freq;
                    eqDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[i].gain;
                    eqDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[i].qval;
                }
            }
            else
            {
                for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                {
                    eqDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[i].enable);
                    eqDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[i].freq;
                    eqDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[i].gain;
                    eqDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[i].qval;
                }
            }



            // The target curve is updated only after the board holds the stored values.
            update_target_curve();

            // Set after update_target_curve and just before InvalidateVisual, so the repaint that
            // follows sees this value.
            eqDrawBoardControl.curTargetEqNum = 255;
            eqDrawBoardControl.InvalidateVisual();
        }

        /// <summary>
        /// Handles a mouse-down on board band eq_Num. It copies that band's board values into the
        /// stored parameters of the selected channel, highlights the band's panel title and
        /// refreshes that panel. Data here flows from board to store, the reverse of the other two
        /// refresh methods, and no InvalidateVisual is issued.
        /// </summary>
        public void NotifyChangeMouseDownTargetEQEvent(int eq_Num)
        {
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);

			// An index at or above EqNum returns before any colour or data changes. For example,
			// with EqNum 10, eq_Num 10 returns at once. Otherwise every panel title is first reset
			// to grey (122,124,133), so only the band set below ends up highlighted.
			if (eq_Num >= eqDrawBoardControl.EqNum)
				return ;

			//清空颜色
			for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                eqAssemblyList[i].titleBorder.Background = new SolidColorBrush(Color.FromRgb(122, 124, 133));

            if (user_state.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                // Enable goes from bool to the stored int through Convert.ToInt32, giving 1 for
                // true and 0 for false. Frequency, gain and Q are taken from the board as they
                // stand.
                StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(eqDrawBoardControl.eqValue[eq_Num].Enable);
                StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].freq = eqDrawBoardControl.eqValue[eq_Num].Freq;
                StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].gain = eqDrawBoardControl.eqValue[eq_Num].Gain;
                StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].qval = eqDrawBoardControl.eqValue[eq_Num].QValue;

                // The selected band's title gets the highlight colour (25,225,255) after the grey
                // reset loop, so the order of these two steps matters.
                eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(Color.FromRgb(25, 225, 255));

                // The panel is refilled from the values just stored, with the same CanExecuteFunc
                // false/write/true gating used in clear_target_eq_curve.
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].enable);
                {
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return false; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].freq;
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return true; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return false; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].gain;
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return true; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return false; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].qval;
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return true; };
                }
            }
            else
            {
                // Output-channel mirror of the input branch, writing into stOutAutoEQParam.
                StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(eqDrawBoardControl.eqValue[eq_Num].Enable);
                StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].freq = eqDrawBoardControl.eqValue[eq_Num].Freq;
                StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].gain = eqDrawBoardControl.eqValue[eq_Num].Gain;
                StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].qval = eqDrawBoardControl.eqValue[eq_Num].QValue;

                eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(Color.FromRgb(25, 225, 255));

                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].enable);
                {
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return false; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].freq;
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (t) => { return true; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return false; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].gain;
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (t) => { return true; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return false; };
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqTargetParam[eq_Num].qval;
                    eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (t) => { return true; };
                }
            }

            // Only the target curve is updated here; this method makes no InvalidateVisual call.
            update_target_curve();
        }


        //目标曲线紫色规格曲线计算
        public void calc_TargetEQ_spec()
        {
            // Rebuilds the channel's design_target_data as the sum of the responses of the enabled
            // bands. Band values come from eqDrawBoardControl.eqValue, not from the stored
            // eqTargetParam, so board values not yet copied back still count. The buffer is zeroed
            // first, so repeated calls do not accumulate.
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);

            double[] PEQ_Table;

            if (user_state.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                //规格曲线数据初始化
                if (StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].design_target_data == null)
                {
                    // The next statement reads this channel's buffer Length, so this call must
                    // leave that buffer non-null, or a NullReferenceException follows.
                    StructUserData.stAutoEqData.init_spec_data_space(eqDrawBoardControl.picDate.lineWidth);
                }

                // DataAddr is the buffer length. It sizes PEQ_Table and bounds both the zeroing
                // loop and the summing loop.
                int DataAddr = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].design_target_data.Length;

                for (int i = 0; i < DataAddr; i++)
                    StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].design_target_data[i] = 0;

                // One scratch table is reused for every band, and its contents are added as they
                // stand after each PEQ_Filter_Draw call.
                PEQ_Table = new double[DataAddr];

                for (int eq_index = 0; eq_index < eqDrawBoardControl.EqNum; eq_index++)
                {
                    // The panel-scale value of Q is turned into the bandwidth passed on. For
                    // example, a scale value of 50 gives 50 * 0.01 + 0.05 = 0.55.
                    float bw = DataTransform.QValueValueToScale(eqDrawBoardControl.eqValue[eq_index].QValue) * 0.01f + 0.05f;

                    int DIGEQ_STAGE_1 = 0;

                    // Called with stage 0, the board's wholeFreq, lineWidth and Hz, and the band's
                    // frequency, gain and bw, all as floats. It runs for every band, including
                    // disabled ones, because the Enable check comes after it.
                    MyMethod.PEQ_Filter_Draw(PEQ_Table, eqDrawBoardControl.picDate.wholeFreq, eqDrawBoardControl.picDate.lineWidth,
                        DIGEQ_STAGE_1, (float)eqDrawBoardControl.eqValue[eq_index].Freq, (float)eqDrawBoardControl.eqValue[eq_index].Gain,
                        bw, (float)eqDrawBoardControl.picDate.Hz);

                    // Disabled bands add nothing to the result.
                    if (!eqDrawBoardControl.eqValue[eq_index].Enable)
                        continue;

                    // Each point of the result is the sum over enabled bands of PEQ_Table at that
                    // point. For example, two enabled bands giving 3 and -1 at the same point
                    // leave 2 there.
                    for (int freq_num = 0; freq_num < DataAddr; freq_num++)
                        StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].design_target_data[freq_num] += PEQ_Table[freq_num];
                }
            }
            else
            {
                //规格曲线数据初始化
                if (StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].design_target_data == null)
                {
                    // Output branch: same steps as the input branch, applied to this channel's
                    // buffer in stOutAutoEQParam.
                    StructUserData.stAutoEqData.init_spec_data_space(eqDrawBoardControl.picDate.lineWidth);
                }

                int DataAddr = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].design_target_data.Length;

                for (int i = 0; i < DataAddr; i++)
                    StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].design_target_data[i] = 0;

                PEQ_Table = new double[DataAddr];

                for (int eq_index = 0; eq_index < eqDrawBoardControl.EqNum; eq_index++)
                {
                    // Same bandwidth mapping as the input branch, so input and output spec curves
                    // use identical band shapes.
                    float bw = DataTransform.QValueValueToScale(eqDrawBoardControl.eqValue[eq_index].QValue) * 0.01f + 0.05f;

                    int DIGEQ_STAGE_1 = 0;

                    MyMethod.PEQ_Filter_Draw(PEQ_Table, eqDrawBoardControl.picDate.wholeFreq, eqDrawBoardControl.picDate.lineWidth,
                        DIGEQ_STAGE_1, (float)eqDrawBoardControl.eqValue[eq_index].Freq, (float)eqDrawBoardControl.eqValue[eq_index].Gain,
                        bw, (float)eqDrawBoardControl.picDate.Hz);

                    // As with input channels, a disabled band is still drawn into PEQ_Table but is
                    // skipped before summing.
                    if (!eqDrawBoardControl.eqValue[eq_index].Enable)
                        continue;

                    for (int freq_num = 0; freq_num < DataAddr; freq_num++)
                        StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].design_target_data[freq_num] += PEQ_Table[freq_num];
                }
            }
        }
    }
}
