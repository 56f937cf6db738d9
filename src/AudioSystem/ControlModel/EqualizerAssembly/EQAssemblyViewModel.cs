/*
 * Backs one EQ band. It owns the band's EQAssemblyDataModel and exposes commands for the type and
 * slope combo boxes, the freq, gain and Q up-down controls, a slider and the enable switch. Each
 * handler writes the new value into the data model, then fires callbacks in a fixed order: border
 * colour, drawing board, and finally SendValueAction with the band's zero-based index and a
 * control kind such as "Freq" or "Enable". Around each model write, the affected commands'
 * CanExecuteFunc is swapped to a false-returning function and then back. The Q handler moves
 * values one step at a time along HandleEqualizerData_QValue's scale.
 */
using AudioSystem.Data.UserData.EqualizerData;
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserNumericUpDown;
using static System.Net.Mime.MediaTypeNames;

namespace AudioSystem.ControlModel.EqualizerAssembly
{
    public class EQAssemblyViewModel
    {
        #region 字段 
        public EQAssemblyDataModel EQAssemblyDataModel { get; set; }//EQAssembly单元数据
        public CommandBase TypeSelectedChange { get; set; }//类型选择框值改变命令
        public CommandBase SlopeSelectedChange { get; set; }//斜率选择框值改变命令
        public CommandBase FreqValueChange { get; set; }//Freq上下调大小框值改变命令
        public CommandBase GainValueChange { get; set; }//Gain上下调大小值改变命令
        public CommandBase QValueChange { get; set; }//QValue上下调大小值改变命令
        public CommandBase SliderValueChange { get; set; }//Freq中滑动条值改变命令
        public CommandBase EnabledSwitchClick { get; set; }//EQ单元使能开关改变命令
        /// <summary>
        /// Receives the newly selected type index before the border, board and send callbacks run.
        /// </summary>
        public Action<int> TypeChangeAction;//类型改变Action

        public Action<int> ChangeBorderBackAction;//整个EQAssembly背景色改变触发Action

        public Action ChangeEnableAction;//EQAssembly使能改变触发Action

        public Action JudgeAllEQEnableAction;//判断全部EQ使能情况触发Action

        /// <summary>
        /// The string names the changed control: "Type", "Slope", "Freq", "Gain", "QValue" or
        /// "Enable".
        /// </summary>
        public Action<int, string> SendValueAction;//参数值改变更新触发Actionstring表示发生改变的小控件类型

        /// <summary>
        /// Receives the zero-based band index after a value change so the band's curve can be
        /// redrawn.
        /// </summary>
        public Action<int> ChangeEQDrawBoardAction;
        #endregion
        #region 构造 
        /// <summary>
        /// Every command starts executable. Type and Slope share one handler, and Freq, Gain and Q
        /// share another; each handler dispatches on the sender's control name.
        /// </summary>
        public EQAssemblyViewModel()
        {
            EQAssemblyDataModel = new EQAssemblyDataModel();
            //类型项被修改时更新EQ绘图表、边框背景色、发送指令
            TypeSelectedChange = new CommandBase();
            TypeSelectedChange.ExecuteAction = new Action<object>(ComboBoxSelectionChangedEvent);
            TypeSelectedChange.CanExecuteFunc = o => { return true; };

            //斜率项被修改时更新边框背景色、发送指令
            SlopeSelectedChange = new CommandBase();
            SlopeSelectedChange.ExecuteAction = new Action<object>(ComboBoxSelectionChangedEvent);
            SlopeSelectedChange.CanExecuteFunc = o => { return true; };

            //频率项被修改时更新边框背景色、EQ绘图表、滑动条、发送指令
            FreqValueChange = new CommandBase();
            FreqValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            FreqValueChange.CanExecuteFunc = o =>
            {
                return true;
            };


            //增益项被修改时更新边框背景色、EQ绘图表、滑动条、发送指令
            GainValueChange = new CommandBase();
            GainValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            GainValueChange.CanExecuteFunc = o =>
            {
                return true;
            };

            //Q项被修改时更新边框背景色、EQ绘图表、发送指令
            QValueChange = new CommandBase();
            QValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            QValueChange.CanExecuteFunc = o =>
            {
                return true;
            };


            //滑动条的值被修改时更新边框背景色、EQ绘图表、Slider中Freq控件取值、发送指令
            SliderValueChange = new CommandBase();
            SliderValueChange.ExecuteAction = new Action<object>(SliderValueChangeEvent);
            SliderValueChange.CanExecuteFunc = o =>
            {
                return true;
            };

            //本组开关励磁事件
            EnabledSwitchClick = new CommandBase();
            EnabledSwitchClick.ExecuteAction = new Action<object>(EnabledSwitchClickEvent);
            EnabledSwitchClick.CanExecuteFunc = o =>
            {
                return true;
            };
        }
        #endregion
        #region 方法 

        /// <summary>
        /// 类型下拉框选中改变事件
        /// </summary>
        /// <param name="sender"></param>
        private void ComboBoxSelectionChangedEvent(object sender)
        {
            // The sender must be a ComboBox whose Name, after its first five characters, is "Type"
            // or "Slope"; for example, "comboType" yields "Type".
            ComboBox comboBox = sender as ComboBox;
            string controlName = comboBox.Name.Substring(5, comboBox.Name.Length - 5);
            // EQNumber is parsed by dropping two characters and subtracting one, so "EQ3" gives
            // index 2. A non-numeric suffix makes Convert.ToInt32 throw FormatException.
            int EQNumber = Convert.ToInt32(EQAssemblyDataModel.EQNumber.Substring(2, EQAssemblyDataModel.EQNumber.Length - 2)) - 1;
            switch (controlName)
            {
                case "Type":
                    TypeChangeAction?.Invoke(EQAssemblyDataModel.TypeSelectedIndex);
                    ChangeBorderBackAction?.Invoke(EQNumber);
                    ChangeEQDrawBoardAction?.Invoke(EQNumber);
                    SendValueAction?.Invoke(EQNumber, controlName);
                    break;

                case "Slope":
                    ChangeBorderBackAction?.Invoke(EQNumber);
                    ChangeEQDrawBoardAction?.Invoke(EQNumber);
                    SendValueAction?.Invoke(EQNumber, controlName);
                    break;
                // Any other control name changes nothing and sends nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// NumbericUpDown控件值改变事件
        /// </summary>
        /// <param name="sender"></param>
        private void NumericUpDownValueChangeEvent(object sender)
        {
            UserNumericUpDownControl numerice = sender as UserNumericUpDownControl;
            // Uses the same naming rule as the combo boxes: the first five characters of Name are
            // dropped.
            string controlName = numerice.Name.Substring(5, numerice.Name.Length - 5);
            int EQNumber = Convert.ToInt32(EQAssemblyDataModel.EQNumber.Substring(2, EQAssemblyDataModel.EQNumber.Length - 2)) - 1;


            switch (controlName)
            {
                case "Freq":
                    // The write is rounded to the control's DecimalPlaces: 1000.456 with one
                    // decimal place becomes 1000.5.
                    FreqValueChange.CanExecuteFunc = o =>
                    {
                        return false;
                    };
                    EQAssemblyDataModel.FreqValue = Math.Round(numerice.CurrentValue, numerice.DecimalPlaces);
                    FreqValueChange.CanExecuteFunc = o =>
                    {
                        return true;
                    };
                    ChangeBorderBackAction?.Invoke(EQNumber);
                    ChangeEQDrawBoardAction?.Invoke(EQNumber);
                    SendValueAction?.Invoke(EQNumber, controlName);
                    break;

                case "Gain":
                    // During a gain write, both the gain command and the slider command are
                    // switched off.
                    SliderValueChange.CanExecuteFunc = o =>
                    {
                        return false;
                    };
                    GainValueChange.CanExecuteFunc = o =>
                    {
                        return false;
                    };
                    EQAssemblyDataModel.GainValue = Math.Round(numerice.CurrentValue, numerice.DecimalPlaces);
                    GainValueChange.CanExecuteFunc = o => { return true; };
                    SliderValueChange.CanExecuteFunc = o => { return true; };
                    ChangeBorderBackAction?.Invoke(EQNumber);
                    ChangeEQDrawBoardAction?.Invoke(EQNumber);
                    SendValueAction?.Invoke(EQNumber, controlName);
                    break;

                case "QValue":

                    double oldValue = 0;
                    // An empty OldText is seeded with the current value, so the first change
                    // counts as no movement and falls to the last branch.
                    if (numerice.OldText == "")
                    {
                        numerice.OldText = numerice.CurrentValue.ToString();
                        oldValue = numerice.CurrentValue;
                    }
                    else
                    {
                        oldValue = double.Parse(numerice.OldText);
                    }
                    double newValue = 0;
                    //向上
                    if (numerice.CurrentValue - oldValue > 0)
                    {
                        double tempCurrentValue = numerice.CurrentValue - numerice.Increment;

                        ushort tempScaleValue = HandleEqualizerData_QValue.DisplayToScaleValue(tempCurrentValue);
                        tempScaleValue = (ushort)(tempScaleValue - 1);
                        newValue = HandleEqualizerData_QValue.ScaleToDisplayValue(tempScaleValue);
                    }
                    //向下
                    else if (numerice.CurrentValue - oldValue < 0)
                    {
                        double tempCurrentValue = numerice.CurrentValue + numerice.Increment;

                        ushort tempScaleValue = HandleEqualizerData_QValue.DisplayToScaleValue(tempCurrentValue);
                        tempScaleValue = (ushort)(tempScaleValue + 1);
                        newValue = HandleEqualizerData_QValue.ScaleToDisplayValue(tempScaleValue);
                    }
                    else
                    {
                        // With no movement, the current value goes through the scale conversion
                        // and back.
                        ushort tempScaleValue = HandleEqualizerData_QValue.DisplayToScaleValue(numerice.CurrentValue);
                        newValue = HandleEqualizerData_QValue.ScaleToDisplayValue(tempScaleValue);
                    }


                    QValueChange.CanExecuteFunc = o =>
                    {
                        return false;
                    };
                    // The stored Q is the converted value, not the raw CurrentValue, and OldText
                    // is left unchanged here.
                    EQAssemblyDataModel.QValue = newValue;
                    QValueChange.CanExecuteFunc = o =>
                    {
                        return true;
                    };
                    ChangeBorderBackAction?.Invoke(EQNumber);
                    ChangeEQDrawBoardAction?.Invoke(EQNumber);
                    SendValueAction?.Invoke(EQNumber, controlName);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Slider控件值改变事件
        /// </summary>
        /// <param name="sender"></param>
        public void SliderValueChangeEvent(object sender)
        {
            // The slider writes FreqValue, not gain, rounded to one decimal, and it reports itself
            // as "Freq".
            int EQNumber = Convert.ToInt32(EQAssemblyDataModel.EQNumber.Substring(2, EQAssemblyDataModel.EQNumber.Length - 2)) - 1;
            Slider slider = sender as Slider;
            double newGain = slider.Value;
            // During this write, both the slider command and the freq command are switched off.
            SliderValueChange.CanExecuteFunc = o =>
            {
                return false;
            };
            FreqValueChange.CanExecuteFunc = o =>
            {
                return false;
            };
            EQAssemblyDataModel.FreqValue = Math.Round(newGain, 1);
            FreqValueChange.CanExecuteFunc = o => { return true; };
            SliderValueChange.CanExecuteFunc = o => { return true; };
            ChangeBorderBackAction?.Invoke(EQNumber);
            ChangeEQDrawBoardAction?.Invoke(EQNumber);
            SendValueAction?.Invoke(EQNumber, "Freq");
        }

        /// <summary>
        /// 本组开关按钮事件
        /// </summary>
        /// <param name="sender"></param>
        public void EnabledSwitchClickEvent(object sender)
        {
            int EQNumber = Convert.ToInt32(EQAssemblyDataModel.EQNumber.Substring(2, EQAssemblyDataModel.EQNumber.Length - 2)) - 1;
            // The switch toggles, then the enable callback and the all-enable check run before the
            // border, drawing and send callbacks, so an owner sees the new state first.
            EQAssemblyDataModel.EnabledSwitch = !EQAssemblyDataModel.EnabledSwitch;
            ChangeEnableAction?.Invoke();
            JudgeAllEQEnableAction?.Invoke();
            ChangeBorderBackAction?.Invoke(EQNumber);
            ChangeEQDrawBoardAction?.Invoke(EQNumber);
            SendValueAction?.Invoke(EQNumber, "Enable");
        }
        #endregion
    }
}
