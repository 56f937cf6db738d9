/*
 * Turns user edits from the combo boxes, numeric up-down controls, sliders and enable button of
 * one dynamic equalizer band into updates of its DEQAssemblyDataModel, then reports them outward.
 * Each edit arrives as a CommandBase whose parameter is the control itself. The handler cuts a
 * fixed-length prefix off the control's Name to find which parameter changed and derives the
 * zero-based band index from NumberLabel. It then rounds or snaps the value and assigns it to the
 * model, whose setter clamps it. SendValueAction runs after the model write with the band index
 * and parameter name, so a receiver that reads the model sees the final value. The owner fills in
 * the Action fields, and any left null are skipped.
 */
using AudioSystem.Data.UserData.EqualizerData;
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.DynamicEQAssembly
{
    /// <summary>
    /// 动态均衡器组合视图模型
    /// </summary>
    /// Time: 2021/09/14 14:41
    /// Version: 1.0.0
    public class DEQAssemblyViewModel
    {
        /// <summary>
        /// 类型改变委托
        /// </summary>
        public Action<int> TypeChangedAction;
        /// <summary>
        /// 改变数字增减控件委托
        /// </summary>
        public Action ChangeNumericUpDownAction;
        /// <summary>
        /// 改变启用开关委托
        /// </summary>
        public Action ChangeEnableAction;
        /// <summary>
        /// 判断所有均衡器启用开关委托
        /// </summary>
        public Action JudgeAllEQEnableAction;
        /// <summary>
        /// 发送均衡器数值委托
        /// </summary>
        public Action<int, string> SendValueAction;

        #region 属性定义
        /// <summary>
        /// 动态均衡器组合数据模型
        /// </summary>
        public DEQAssemblyDataModel DEQAssemblyDataModel { get; set; }
        /// <summary>
        /// 类型选择索引改变
        /// </summary>
        public CommandBase ComboBoxTypeSelectionChange { get; set; }
        /// <summary>
        /// 斜率选择索引改变
        /// </summary>
        public CommandBase ComboBoxSlopeSelectionChange { get; set; }
        /// <summary>
        /// 动态启动模式索引改变
        /// </summary>
        public CommandBase ComboBoxStartupModeSelectionChange { get; set; }
        /// <summary>
        /// 频率值改变
        /// </summary>
        public CommandBase NumericUpDownFreqValueChange { get; set; }
        /// <summary>
        /// 增益值改变
        /// </summary>
        public CommandBase NumericUpDownGainValueChange { get; set; }
        /// <summary>
        /// Q值值改变
        /// </summary>
        public CommandBase NumericUpDownQValueValueChange { get; set; }
        /// <summary>
        /// 启动电平数字调节器值改变
        /// </summary>
        public CommandBase StartLevelValueChange { get; set; }
        /// <summary>
        /// 启动电平滚动条值改变
        /// </summary>
        public CommandBase StartLevelSliderValueChanged { get; set; }
        /// <summary>
        /// 启动时间数字调节器值改变
        /// </summary>
        public CommandBase StartTimeValueChange { get; set; }
        /// <summary>
        /// 启动时间滚动条值改变
        /// </summary>
        public CommandBase StartTimeSliderValueChanged { get; set; }
        /// <summary>
        /// 释放时间数字调节器值改变
        /// </summary>
        public CommandBase ReleaseTimeValueChange { get; set; }
        /// <summary>
        /// 释放时间滚动条值改变
        /// </summary>
        public CommandBase ReleaseTimeSliderValueChanged { get; set; }
        /// <summary>
        /// 压缩比率数字调节器值改变
        /// </summary>
        public CommandBase CompressionRatioValueChange { get; set; }
        /// <summary>
        /// 压缩比率滚动条值改变
        /// </summary>
        public CommandBase CompressionRatioSliderValueChanged { get; set; }
        /// <summary>
        /// 动态均衡器启用按钮点击
        /// </summary>
        public CommandBase EnableButtonClick { get; set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// Creates the model and one command per bound control. The three combo boxes share one
        /// handler and the three equalizer up-downs share another. The four dynamic parameters use
        /// one up-down handler and one slider handler. Every command starts with a CanExecuteFunc
        /// that returns true.
        /// </summary>
        public DEQAssemblyViewModel()
        {
            DEQAssemblyDataModel = new DEQAssemblyDataModel();

            ComboBoxTypeSelectionChange = new CommandBase();
            ComboBoxTypeSelectionChange.ExecuteAction = new Action<object>(ComboBoxSelectionChangeEvent);
            ComboBoxTypeSelectionChange.CanExecuteFunc = (object o) => { return true; };

            ComboBoxSlopeSelectionChange = new CommandBase();
            ComboBoxSlopeSelectionChange.ExecuteAction = new Action<object>(ComboBoxSelectionChangeEvent);
            ComboBoxSlopeSelectionChange.CanExecuteFunc = (object o) => { return true; };

            ComboBoxStartupModeSelectionChange = new CommandBase();
            ComboBoxStartupModeSelectionChange.ExecuteAction = new Action<object>(ComboBoxSelectionChangeEvent);
            ComboBoxStartupModeSelectionChange.CanExecuteFunc = (object o) => { return true; };

            NumericUpDownFreqValueChange = new CommandBase();
            NumericUpDownFreqValueChange.ExecuteAction = new Action<object>(EqnNumericUpDownValueChangeEvent);
            NumericUpDownFreqValueChange.CanExecuteFunc = (object o) => { return true; };

            NumericUpDownGainValueChange = new CommandBase();
            NumericUpDownGainValueChange.ExecuteAction = new Action<object>(EqnNumericUpDownValueChangeEvent);
            NumericUpDownGainValueChange.CanExecuteFunc = (object o) => { return true; };

            NumericUpDownQValueValueChange = new CommandBase();
            NumericUpDownQValueValueChange.ExecuteAction = new Action<object>(EqnNumericUpDownValueChangeEvent);
            NumericUpDownQValueValueChange.CanExecuteFunc = (object o) => { return true; };

            // Each dynamic parameter has a pair of commands, one for its up-down and one for its
            // slider. The handlers switch both commands of a pair together.
            StartLevelValueChange = new CommandBase();
            StartLevelValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            StartLevelValueChange.CanExecuteFunc = (object o) => { return true; };

            StartLevelSliderValueChanged = new CommandBase();
            StartLevelSliderValueChanged.ExecuteAction = new Action<object>(SliderValueChangedEvent);
            StartLevelSliderValueChanged.CanExecuteFunc = (object o) => { return true; };

            StartTimeValueChange = new CommandBase();
            StartTimeValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            StartTimeValueChange.CanExecuteFunc = (object o) => { return true; };

            StartTimeSliderValueChanged = new CommandBase();
            StartTimeSliderValueChanged.ExecuteAction = new Action<object>(SliderValueChangedEvent);
            StartTimeSliderValueChanged.CanExecuteFunc = (object o) => { return true; };

            ReleaseTimeValueChange = new CommandBase();
            ReleaseTimeValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            ReleaseTimeValueChange.CanExecuteFunc = (object o) => { return true; };

            ReleaseTimeSliderValueChanged = new CommandBase();
            ReleaseTimeSliderValueChanged.ExecuteAction = new Action<object>(SliderValueChangedEvent);
            ReleaseTimeSliderValueChanged.CanExecuteFunc = (object o) => { return true; };

            CompressionRatioValueChange = new CommandBase();
            CompressionRatioValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            CompressionRatioValueChange.CanExecuteFunc = (object o) => { return true; };

            CompressionRatioSliderValueChanged = new CommandBase();
            CompressionRatioSliderValueChanged.ExecuteAction = new Action<object>(SliderValueChangedEvent);
            CompressionRatioSliderValueChanged.CanExecuteFunc = (object o) => { return true; };

            // The handler for this command ignores its parameter.
            EnableButtonClick = new CommandBase();
            EnableButtonClick.ExecuteAction = new Action<object>(EnableButtonClickEvent);
            EnableButtonClick.CanExecuteFunc = (object o) => { return true; };
        }
        #endregion

        #region 事件
        /// <summary>
        /// ComboBox选择索引改变响应事件
        /// </summary>
        /// <param name="sender"></param>
        private void ComboBoxSelectionChangeEvent(object sender)
        {
            // The cast throws for any parameter that is not a ComboBox. The name, with its first
            // three characters removed, must equal Type, Slope or StartupMode to change anything.
            ComboBox cb = (ComboBox)sender;
            string name = cb.Name.Substring(3);
            // NumberLabel from its fourth character on is parsed as a one-based band number.
            // Subtracting 1 gives the index passed to SendValueAction, so a tail of 4 gives 3.
            int number = Convert.ToInt32(DEQAssemblyDataModel.NumberLabel.Substring(3, DEQAssemblyDataModel.NumberLabel.Length - 3)) - 1;
            switch (name)
            {
                case "Type":
                    DEQAssemblyDataModel.TypeSelectedIndex = cb.SelectedIndex;
                    // Only a type change also calls TypeChangedAction, and it runs after the model
                    // already holds the new index.
                    TypeChangedAction?.Invoke(DEQAssemblyDataModel.TypeSelectedIndex);
                    break;
                case "Slope":
                    DEQAssemblyDataModel.SlopeSelectedIndex = cb.SelectedIndex;
                    break;
                case "StartupMode":
                    DEQAssemblyDataModel.StartupModeIndex = cb.SelectedIndex;
                    break;
                default:
                    break;
            }
            // Sent for every name, including one that matched no case and changed nothing in the
            // model.
            SendValueAction?.Invoke(number, name);
        }
        /// <summary>
        /// 均衡器数字增减控件改变响应事件
        /// </summary>
        /// <param name="sender"></param>
        private void EqnNumericUpDownValueChangeEvent(object sender)
        {
            // The name loses its first nine characters, which must leave Freq, Gain or QValue.
            UserNumericUpDownControl nud = (UserNumericUpDownControl)sender;
            string name = nud.Name.Substring(9);
            int number = Convert.ToInt32(DEQAssemblyDataModel.NumberLabel.Substring(3, DEQAssemblyDataModel.NumberLabel.Length - 3)) - 1;
            switch (name)
            {
                case "Freq":
                    // CanExecuteFunc answers false while the model is written and true again
                    // afterwards. The same bracket surrounds every model write in this class, so
                    // any CanExecute query made during the write answers false.
                    NumericUpDownFreqValueChange.CanExecuteFunc = (object o) => { return false; };
                    // Rounded to the control's own DecimalPlaces before the model clamps it; with
                    // one decimal place, 1000.46 becomes 1000.5.
                    DEQAssemblyDataModel.Freq = Math.Round(nud.CurrentValue, nud.DecimalPlaces);
                    NumericUpDownFreqValueChange.CanExecuteFunc = (object o) => { return true; };
                    break;
                case "Gain":
                    NumericUpDownGainValueChange.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.Gain = Math.Round(nud.CurrentValue, nud.DecimalPlaces);
                    NumericUpDownGainValueChange.CanExecuteFunc = (object o) => { return true; };
                    break;
                case "QValue":
                    // Q is edited on the display scale but is kept on the ushort scale of
                    // HandleEqualizerData_QValue. This case makes one click move Q by exactly one
                    // scale step rather than by one Increment.
                    double oldValue = 0;
                    // When there is no earlier text, the current value becomes OldText and the
                    // comparison below finds no change, so the value is only snapped.
                    if (nud.OldText == "")
                    {
                        nud.OldText = nud.CurrentValue.ToString();
                        oldValue = nud.CurrentValue;
                    }
                    else
                    {
                        oldValue = double.Parse(nud.OldText);
                    }
                    //加1
                    double qValueDouble = 0;
                    // On a rise, the code steps back one Increment to the value before the click
                    // and converts it to the scale. It then lowers the scale value by one and
                    // converts it back. The ushort cast wraps, so a scale value of 0 becomes
                    // 65535, and the model's clamp then bounds the result.
                    if (nud.CurrentValue - oldValue > 0)
                    {
                        double tempQValueDouble = nud.CurrentValue - nud.Increment;
                        //显示值转换为底层值
                        ushort qValueUshort = HandleEqualizerData_QValue.DisplayToScaleValue(tempQValueDouble);
                        //底层值-1
                        qValueUshort = (ushort)(qValueUshort - 1);
                        //底层值转换为显示值
                        qValueDouble = HandleEqualizerData_QValue.ScaleToDisplayValue(qValueUshort);
                    }
                    //减1
                    else if (nud.CurrentValue - oldValue < 0)
                    {
                        // On a fall, the code takes the control value plus one Increment as the
                        // value before the click and raises its scale value by one before
                        // converting back.
                        double tempQValueDouble = nud.CurrentValue + nud.Increment;
                        //显示值转换为底层值
                        ushort qValueUshort = HandleEqualizerData_QValue.DisplayToScaleValue(tempQValueDouble);
                        //底层值+1
                        qValueUshort = (ushort)(qValueUshort + 1);
                        //底层值转换为显示值
                        qValueDouble = HandleEqualizerData_QValue.ScaleToDisplayValue(qValueUshort);
                    }
                    else
                    {
                        //显示值转换为底层值
                        ushort qValueUshort = HandleEqualizerData_QValue.DisplayToScaleValue(nud.CurrentValue);
                        //底层值转换为显示值
                        qValueDouble = HandleEqualizerData_QValue.ScaleToDisplayValue(qValueUshort);
                    }

                    // When the value did not change, qValueDouble is the current value after a
                    // round trip to the scale and back, so Q is still snapped before the write.
                    NumericUpDownQValueValueChange.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.QValue = qValueDouble;
                    NumericUpDownQValueValueChange.CanExecuteFunc = (object o) => { return true; };
                    break;
                default:
                    break;
            }
            // Runs after the model write for Freq, Gain and QValue, and also for a name that
            // matched no case.
            SendValueAction?.Invoke(number, name);
        }
        /// <summary>
        /// 数字增减控件改变响应事件
        /// </summary>
        /// <param name="sender"></param>
        private void NumericUpDownValueChangeEvent(object sender)
        {
            // Uses the same nine-character prefix rule as the equalizer handler. Here the rest
            // must be StartLevel, StartTime, ReleaseTime or CompressionRatio.
            UserNumericUpDownControl nud = (UserNumericUpDownControl)sender;
            string name = nud.Name.Substring(9);
            int number = Convert.ToInt32(DEQAssemblyDataModel.NumberLabel.Substring(3, DEQAssemblyDataModel.NumberLabel.Length - 3)) - 1;
            switch (name)
            {
                case "StartLevel":
                    double startLevel = nud.CurrentValue;
                    startLevel = Math.Round(startLevel, 1);
                    // Snaps the level onto a 0.5 grid using its last digit in tenths. For 3.2 the
                    // text is "32"; digit 2 replaces the last digit with 5, giving 3.5. For 3.7,
                    // digit 7 rounds the level to 4, and 3.0 with digit 0 stays 3. A negative
                    // level of -3.2 becomes "-35", which is -3.5.
                    string startLevelString = (startLevel * 10).ToString().Substring((startLevel * 10).ToString().Length - 1);
                    int index = Convert.ToInt32(startLevelString);
                    if (index <= 5 && index > 0)
                    {
                        string startLevelNewString = (startLevel * 10).ToString().Substring(0, (startLevel * 10).ToString().Length - 1);
                        startLevelNewString = startLevelNewString + "5";
                        startLevel = Convert.ToDouble(startLevelNewString) / 10;
                    }
                    else if (index > 5)
                    {
                        startLevel = Math.Round(startLevel, 0);
                    }
                    // Both the up-down and the slider commands answer false during the write,
                    // because both handlers write StartLevel.
                    StartLevelValueChange.CanExecuteFunc = (object o) => { return false; };
                    StartLevelSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.StartLevel = startLevel;
                    StartLevelValueChange.CanExecuteFunc = (object o) => { return true; };
                    StartLevelSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    break;
                case "StartTime":
                    // tempStartTime becomes the previous value parsed from OldText. When OldText
                    // is empty it stays 0, and OldText is set to the current value.
                    double tempStartTime = 0;
                    double startTime = 0;
                    // First guess: tenths below 1 and whole numbers from 1 upward, so 0.46 becomes
                    // 0.5 and 2.6 becomes 3.
                    if (nud.CurrentValue < 1)
                    {
                        startTime = Math.Round(nud.CurrentValue, 1);
                    }
                    else if (nud.CurrentValue >= 1)
                    {
                        startTime = Math.Round(nud.CurrentValue, 0);
                    }
                    if (nud.OldText == "")
                    {
                        nud.OldText = nud.CurrentValue.ToString();
                    }
                    else
                    {
                        tempStartTime = double.Parse(nud.OldText);
                    }
                    // Leaving exactly 1: a rise switches the control to whole numbers and jumps to
                    // 2. A fall switches it to one decimal place and aims at 0.9. The checks below
                    // can still replace these results.
                    if (tempStartTime == 1)
                    {
                        if (nud.CurrentValue > tempStartTime)
                        {
                            nud.DecimalPlaces = 0;
                            startTime = tempStartTime + 1;
                        }
                        else if (nud.CurrentValue < tempStartTime)
                        {
                            nud.DecimalPlaces = 1;
                            startTime = tempStartTime - 0.1;
                        }
                    }
                    // Below 1 the value is re-rounded to tenths, which overrides the fall branch.
                    // In the special case, a control reading 0.3 while the model still holds 1 is
                    // switched to one decimal place and 0.1 steps and yields 0.9.
                    if (nud.CurrentValue < 1)
                    {
                        startTime = Math.Round(nud.CurrentValue, 1);
                        if (startTime == 0.3 && DEQAssemblyDataModel.StartTime == 1)
                        {
                            StartTimeValueChange.CanExecuteFunc = (object o) => { return false; };
                            nud.DecimalPlaces = 1;
                            nud.Increment = 0.1;
                            StartTimeValueChange.CanExecuteFunc = (object o) => { return true; };
                            startTime = 0.9;
                        }
                    }
                    else if (nud.CurrentValue >= 1 && tempStartTime != 1)
                    {
                        // From 1 upward, the whole-number rounding is redone unless the old value
                        // was 1, which keeps the jump. For example, an old value of 1 and a
                        // current value of 1.1 store 2.
                        startTime = Math.Round(nud.CurrentValue, 0);
                    }
                    StartTimeValueChange.CanExecuteFunc = (object o) => { return false; };
                    StartTimeSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.StartTime = startTime;
                    StartTimeValueChange.CanExecuteFunc = (object o) => { return true; };
                    StartTimeSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    // Called after the model holds the new start time; the slider path does the
                    // same.
                    ChangeNumericUpDownAction?.Invoke();
                    break;
                case "ReleaseTime":
                    ReleaseTimeValueChange.CanExecuteFunc = (object o) => { return false; };
                    ReleaseTimeSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    // Rounded to the control's DecimalPlaces before the model clamps it; the
                    // compression ratio below is handled the same way.
                    DEQAssemblyDataModel.ReleaseTime = Math.Round(nud.CurrentValue, nud.DecimalPlaces);
                    ReleaseTimeValueChange.CanExecuteFunc = (object o) => { return true; };
                    ReleaseTimeSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    break;
                case "CompressionRatio":
                    CompressionRatioValueChange.CanExecuteFunc = (object o) => { return false; };
                    CompressionRatioSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.CompressionRatio = Math.Round(nud.CurrentValue, nud.DecimalPlaces);
                    CompressionRatioValueChange.CanExecuteFunc = (object o) => { return true; };
                    CompressionRatioSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    break;
                default:
                    break;
            }
            // Sent after the write, with the name left after the prefix was removed.
            SendValueAction?.Invoke(number, name);
        }
        /// <summary>
        /// 滚动条值改变响应事件
        /// </summary>
        /// <param name="sender"></param>
        public void SliderValueChangedEvent(object sender)
        {
            // Slider names lose six characters, and the rest picks the field as in the up-down
            // handler.
            Slider sr = (Slider)sender;
            string name = sr.Name.Substring(6);
            int number = Convert.ToInt32(DEQAssemblyDataModel.NumberLabel.Substring(3, DEQAssemblyDataModel.NumberLabel.Length - 3)) - 1;
            switch (name)
            {
                case "StartLevel":
                    // Uses the same half-unit grid as the up-down path. A slider at 5.43 becomes
                    // 5.4, whose last digit 4 gives a stored value of 5.5.
                    double startLevel = sr.Value;
                    startLevel = Math.Round(startLevel, 1);
                    string startLevelString = (startLevel * 10).ToString().Substring((startLevel * 10).ToString().Length - 1);
                    int index = Convert.ToInt32(startLevelString);
                    if (index <= 5 && index > 0)
                    {
                        string startLevelNewString = (startLevel * 10).ToString().Substring(0, (startLevel * 10).ToString().Length - 1);
                        startLevelNewString = startLevelNewString + "5";
                        startLevel = Convert.ToDouble(startLevelNewString) / 10;
                    }
                    else if (index > 5)
                    {
                        startLevel = Math.Round(startLevel, 0);
                    }
                    StartLevelValueChange.CanExecuteFunc = (object o) => { return false; };
                    StartLevelSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.StartLevel = startLevel;
                    StartLevelValueChange.CanExecuteFunc = (object o) => { return true; };
                    StartLevelSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    break;
                case "StartTime":
                    // There is no OldText step logic on this path: 0.94 becomes 0.9 and 3.6
                    // becomes 4.
                    double startTime = sr.Value;
                    if (startTime < 1)
                    {
                        startTime = Math.Round(startTime, 1);
                    }
                    else if (startTime >= 1)
                    {
                        startTime = Math.Round(startTime, 0);
                    }
                    StartTimeValueChange.CanExecuteFunc = (object o) => { return false; };
                    StartTimeSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.StartTime = startTime;
                    StartTimeValueChange.CanExecuteFunc = (object o) => { return true; };
                    StartTimeSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    ChangeNumericUpDownAction?.Invoke();
                    break;
                case "ReleaseTime":
                    ReleaseTimeValueChange.CanExecuteFunc = (object o) => { return false; };
                    ReleaseTimeSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    // Release time from the slider is always a whole number, whatever the up-down
                    // control's decimal places are. The compression ratio below is kept to two
                    // decimals.
                    DEQAssemblyDataModel.ReleaseTime = Math.Round(sr.Value, 0);
                    ReleaseTimeValueChange.CanExecuteFunc = (object o) => { return true; };
                    ReleaseTimeSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    break;
                case "CompressionRatio":
                    CompressionRatioValueChange.CanExecuteFunc = (object o) => { return false; };
                    CompressionRatioSliderValueChanged.CanExecuteFunc = (object o) => { return false; };
                    DEQAssemblyDataModel.CompressionRatio = Math.Round(sr.Value, 2);
                    CompressionRatioValueChange.CanExecuteFunc = (object o) => { return true; };
                    CompressionRatioSliderValueChanged.CanExecuteFunc = (object o) => { return true; };
                    break;
                default:
                    break;
            }
            // Sent after the model write, as in the other handlers.
            SendValueAction?.Invoke(number, name);
        }
        /// <summary>
        /// 均衡器启用开关点击响应事件
        /// </summary>
        /// <param name="sender"></param>
        private void EnableButtonClickEvent(object sender)
        {
            // The band index comes from the same NumberLabel rule as in the other handlers, and is
            // derived before the toggle.
            int number = Convert.ToInt32(DEQAssemblyDataModel.NumberLabel.Substring(3, DEQAssemblyDataModel.NumberLabel.Length - 3)) - 1;
            // The flag is flipped first, so ChangeEnableAction and JudgeAllEQEnableAction see the
            // new state. The model raises no notification for this property. SendValueAction goes
            // last, with the name Enable.
            DEQAssemblyDataModel.EnabledSwitch = !DEQAssemblyDataModel.EnabledSwitch;
            ChangeEnableAction?.Invoke();
            JudgeAllEQEnableAction?.Invoke();
            SendValueAction?.Invoke(number, "Enable");
        }
        #endregion
    }
}
