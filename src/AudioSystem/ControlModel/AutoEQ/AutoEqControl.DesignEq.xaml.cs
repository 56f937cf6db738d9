/*
 * Moves the auto-EQ design-band settings for the current channel between the shared store in
 * StructUserData.stAutoEqData and two views: the draw board's designEQ_Value array and the
 * per-band view models in AutoeqAssemblyList. Each method builds a User_State from
 * DataCollection's system state. It reads the input parameter set when channel_Type is 0 and the
 * output set otherwise, indexed by channel_ID. copy_all_design_eq pushes stored values into both
 * views. autoEQ_clear_eq_design_curve first rewrites the stored bands to defaults and then pushes
 * them. draw_all_design_eq_point can zero gain and enable, then refreshes only the draw board. All
 * three finish with update_autoEQ_curve followed by InvalidateVisual, so the curve is recomputed
 * before the board repaints.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using AudioSystem.ControlModel.AutoEQAssembly;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserAEQDrawBoard;
using System.Drawing.Drawing2D;
using AudioSystem.Data;
using System.Windows.Threading;
using System.Linq;

namespace AudioSystem.ControlModel.AutoEQ
{
    /// <summary>
    /// autoEqControl.xaml 的交互逻辑
    /// </summary>
    public partial class AutoEqControl : UserControl
    {
        /// <summary>
        /// 复制所有参数到设计区
        /// </summary>
        public void copy_all_design_eq()
        {
            // The channel is read fresh on each call, so the parameter set chosen follows whatever
            // channel is selected at call time rather than one cached earlier.
            User_State US = new User_State(DataCollection.GetInstance().systemSate);
            if (US.channel_Type == 0)
            {
                // Returning on an empty list also skips the curve update and redraw, so nothing on
                // screen changes. When the list is not empty, it and each eqDesignParam array must
                // hold at least designEQ_num entries, because the loop indexes both directly.
                if (AutoeqAssemblyList.Count <= 0) return;
                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                {
                    // The stored enable is numeric; Convert.ToBoolean turns any nonzero value into
                    // true and zero into false.
                    eqDrawBoardControl.designEQ_Value[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    eqDrawBoardControl.designEQ_Value[i].Freq = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    eqDrawBoardControl.designEQ_Value[i].Gain = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    eqDrawBoardControl.designEQ_Value[i].QValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].qval;

                    // The band's view model receives the same four values as the draw board, so
                    // the band panel and the plotted points show identical settings.
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    // While the stored frequency is written into the model, FreqValueChange
                    // reports that it cannot execute. It is restored to true right after, so the
                    // command is blocked only for this single assignment. The gain and Q pairs
                    // below use the same bracket.
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].qval;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return true; };
                    // ChangeEnableEvent runs after the band's enable, frequency, gain and Q are
                    // all in its model, so it sees the complete loaded state for that band.
                    AutoeqAssemblyList[i].ChangeEnableEvent();

                    // The channel-wide limits come from the channel's parameter block, not from
                    // band i, so every pass of the loop writes the same values. Each pair is
                    // written with its command disabled, the same way the band values are.
                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.MaxFreq = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].maxFreq;
                    AutoEqViewModel.AutoEqDataModel.MinFreq = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].minFreq;
                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.MaxGain = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].maxGain;
                    AutoEqViewModel.AutoEqDataModel.MinGain = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].minGain;
                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].OffsetGain;
                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = (object o) => { return true; };

                    // StartEqIndex and NumEqBands share one command, so both are assigned inside a
                    // single disabled window rather than toggling it twice.
                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.StartEqIndex = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].startEqIdx;
                    AutoEqViewModel.AutoEqDataModel.NumEqBands = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].nEQnum;
                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = (object o) => { return true; };
                }
            }
            else
            {
                // The output branch mirrors the input branch with stOutAutoEQParam. The one
                // difference is that ChangeEnableEvent is called only after the channel-wide
                // values are also loaded.
                if (AutoeqAssemblyList.Count <= 0) return;
                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                {
                    eqDrawBoardControl.designEQ_Value[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    eqDrawBoardControl.designEQ_Value[i].Freq = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    eqDrawBoardControl.designEQ_Value[i].Gain = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    eqDrawBoardControl.designEQ_Value[i].QValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].qval;

                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].qval;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.MaxFreq = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].maxFreq;
                    AutoEqViewModel.AutoEqDataModel.MinFreq = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].minFreq;
                    AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.MaxGain = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].maxGain;
                    AutoEqViewModel.AutoEqDataModel.MinGain = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].minGain;
                    AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].OffsetGain;
                    AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoEqViewModel.AutoEqDataModel.StartEqIndex = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].startEqIdx;
                    AutoEqViewModel.AutoEqDataModel.NumEqBands = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].nEQnum;
                    AutoEqViewModel.EqNumBandsValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoeqAssemblyList[i].ChangeEnableEvent();
                }
            }
          
            // The curve is rebuilt from the freshly copied design values before InvalidateVisual
            // asks WPF to repaint the board. Reversing the two calls could paint the previous
            // curve.
            update_autoEQ_curve();
            this.eqDrawBoardControl.InvalidateVisual();
        }
        /// <summary>
        /// clear设计参数
        /// </summary>
        public void autoEQ_clear_eq_design_curve()
        {

            // Unlike copy_all_design_eq, this method has no count check, so AutoeqAssemblyList
            // must already contain designEQ_num entries when it is called.
            User_State US = new User_State(DataCollection.GetInstance().systemSate);
            if (US.channel_Type == 0)
            {
                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                {
                    // Default band frequencies are spaced geometrically: each band is
                    // 2^(9.98758865/(EqNum+1)) times the one before, starting one step above 19.7.
                    // For example, with EqNum = 9 the step exponent is about 0.99876. Band 0 then
                    // gets 19.7 × 2^0.99876 ≈ 39.4, and band 8 gets 19.7 × 2^8.989 ≈ 10009. The
                    // divisor uses EqNum, while the loop bound uses designEQ_num.
                    StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].freq = 19.7 * Math.Pow(2, (i + 1) * (9.98758865 / (eqDrawBoardControl.EqNum + 1)));
                    // A cleared band is flat (gain 0), has Q 2 and is disabled. Its frequency is
                    // reset as well, so any earlier placement is lost.
                    StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].gain = 0;
                    StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].qval = 2;
                    StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].enable = 0;
                    // The draw board is filled from the store just written rather than from
                    // literals, so the board and the store cannot disagree after a clear.
                    eqDrawBoardControl.designEQ_Value[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    eqDrawBoardControl.designEQ_Value[i].Freq = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    eqDrawBoardControl.designEQ_Value[i].Gain = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    eqDrawBoardControl.designEQ_Value[i].QValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].qval;

                    // The band panels are reloaded the same way as in copy_all_design_eq, with
                    // each value command disabled only for its own assignment.
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].qval;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return true; };

                    AutoeqAssemblyList[i].ChangeEnableEvent();
                }
            }
            else
            {
                // For output channels the same defaults are written into stOutAutoEQParam. Input
                // channels elsewhere keep their design bands.
                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                {
                    StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].freq = 19.7 * Math.Pow(2, (i + 1) * (9.98758865 / (eqDrawBoardControl.EqNum + 1)));
                    StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].gain = 0;
                    StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].qval = 2;
                    StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].enable = 0;
                    eqDrawBoardControl.designEQ_Value[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    eqDrawBoardControl.designEQ_Value[i].Freq = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    eqDrawBoardControl.designEQ_Value[i].Gain = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    eqDrawBoardControl.designEQ_Value[i].QValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].qval;


                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return false; };
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].qval;
                    AutoeqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = (object o) => { return true; };
                    AutoeqAssemblyList[i].ChangeEnableEvent();
                }
            }
            // The same order applies here: recompute the curve from the cleared bands, then
            // invalidate so the repaint shows the flat result.
            update_autoEQ_curve();
            this.eqDrawBoardControl.InvalidateVisual();
        }

        /// <summary>
        /// 需要一个参数，根据此参数进行参数初始化
        /// mode 0设置当前通道EQ初始化，1：将当前设计频点，在水平为0轴上显示。
        /// </summary>
        public void draw_all_design_eq_point(byte mode)
        {
            User_State US = new User_State(DataCollection.GetInstance().systemSate);
            // Any nonzero mode first flattens the stored bands by zeroing gain and enable.
            // Frequency and Q are kept, so the points stay at their current frequencies but sit on
            // the zero line. With mode 0 the stored values are left as they are.
            if (mode != 0)
            {
                if (US.channel_Type == 0)
                {
                    // The input branch clears EqNum entries while the output branch clears
                    // designEQ_num entries. The store must hold at least as many entries as
                    // whichever bound applies.
                    for (int i = 0; i < eqDrawBoardControl.EqNum; i++)
                    {
                        StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].enable = 0;
                        StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].gain = 0;
                    }
                }
                else
                {
                    for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                    {
                        StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].enable = 0;
                        StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].gain = 0;
                    }
                }
            }
            // Only the draw board's designEQ_Value array is refreshed here. The band view models
            // in AutoeqAssemblyList keep whatever values they had before.
            if (US.channel_Type == 0)
            {

                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                {
                    // After a nonzero mode these reads return gain 0 and enable false for every
                    // cleared band. With mode 0 they return the stored values unchanged.
                    eqDrawBoardControl.designEQ_Value[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    eqDrawBoardControl.designEQ_Value[i].Freq = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    eqDrawBoardControl.designEQ_Value[i].Gain = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    eqDrawBoardControl.designEQ_Value[i].QValue = StructUserData.stAutoEqData.stInAutoEQParam[US.channel_ID].eqDesignParam[i].qval;
                }
            }
            else
            {
                for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                {
                    eqDrawBoardControl.designEQ_Value[i].Enable = Convert.ToBoolean(StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].enable);
                    eqDrawBoardControl.designEQ_Value[i].Freq = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].freq;
                    eqDrawBoardControl.designEQ_Value[i].Gain = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].gain;
                    eqDrawBoardControl.designEQ_Value[i].QValue = StructUserData.stAutoEqData.stOutAutoEQParam[US.channel_ID].eqDesignParam[i].qval;
                }
            }
            update_autoEQ_curve();
            // curTargetEqNum is set to 255 after the curve update and before the redraw, so the
            // repaint uses that value. The other two methods leave it unchanged.
            eqDrawBoardControl.curTargetEqNum = 255;
            this.eqDrawBoardControl.InvalidateVisual();
        }
    }
}
