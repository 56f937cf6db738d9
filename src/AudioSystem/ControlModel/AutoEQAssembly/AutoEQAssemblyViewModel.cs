/*
 * Turns control events from one band's editor into model updates and outward callbacks. Each
 * command receives the control that raised it as its parameter. The handler takes the band index
 * from EQNumber and works out which field changed from the control's name. It then writes the
 * model and calls the owner's callbacks in a fixed order: recolour the border, redraw the curve,
 * and send the value under a field key. The callbacks are public delegate fields set by the owner,
 * and each is skipped when null.
 */
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.AutoEQAssembly
{
    public class AutoEQAssemblyViewModel
    {
        public AutoEQAssemblyDataModel AutoEQAssemblyDataModel { get; set; }
        public CommandBase TypeSelectedChange { get; set; }
        public CommandBase SlopeSelectedChange { get; set; }
        public CommandBase FreqValueChange { get; set; }
        public CommandBase GainValueChange { get; set; }
        public CommandBase QValueChange { get; set; }
        public CommandBase SliderValueChange { get; set; }
        public CommandBase AeqEnabledSwitchClick { get; set; }
        public AutoEQAssemblyViewModel()
        {
            AutoEQAssemblyDataModel = new AutoEQAssemblyDataModel();
            TypeSelectedChange = new CommandBase();
            TypeSelectedChange.ExecuteAction = new Action<object>(ComboBoxSelectionChangedEvent);
            TypeSelectedChange.CanExecuteFunc= new Func<object, bool>(o => true);
            SlopeSelectedChange = new CommandBase();
            SlopeSelectedChange.ExecuteAction = new Action<object>(ComboBoxSelectionChangedEvent);
            SlopeSelectedChange.CanExecuteFunc = new Func<object, bool>(o => true);
            FreqValueChange = new CommandBase();
            FreqValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            FreqValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
            GainValueChange = new CommandBase();
            GainValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            GainValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
            QValueChange = new CommandBase();
            QValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            QValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
            SliderValueChange = new CommandBase();
            SliderValueChange.ExecuteAction = new Action<object>(SliderValueChangeEvent);
            SliderValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
            AeqEnabledSwitchClick = new CommandBase();
            AeqEnabledSwitchClick.ExecuteAction = new Action<object>(EnabledSwitchClickEvent);
            AeqEnabledSwitchClick.CanExecuteFunc = new Func<object, bool>(o => true);
        }
        /// <summary>
        /// Each callback receives the zero-based band index, except TypeChangeAction, which
        /// receives the selected type index. SendValueAction also receives a key: "Type", "Slope",
        /// "Freq", "Gain", "QValue" or "Enable".
        /// </summary>
        public Action<int> TypeChangeAction;
        public Action<int> ChangeEQDrawBoardAction;
        public Action<int> ChangeBorderBackAction;
        public Action ChangeEnableAction;
        public Action JudgeAllEQEnableAction;
        public Action<int, string> SendValueAction;
        /// <summary>
        /// Drops the first five characters of the ComboBox name and acts only on "Type" or "Slope";
        /// any other rest does nothing. A sender that is not a ComboBox leaves theComboBox null,
        /// and reading its name throws.
        /// </summary>
        private void ComboBoxSelectionChangedEvent(object sender)
        {
            ComboBox theComboBox = sender as ComboBox;
            string name = theComboBox.Name.Substring(5, theComboBox.Name.Length - 5);
            // Example: two prefix characters followed by "3" give band index 2.
            int eqIdx = Convert.ToInt32(AutoEQAssemblyDataModel.EQNumber.Substring(2, AutoEQAssemblyDataModel.EQNumber.Length - 2)) - 1;
            switch (name)
            {
                case "Type":
                    {
                        // Only a type change calls TypeChangeAction, and it runs before the
                        // border, redraw and send callbacks.
                        TypeChangeAction?.Invoke(AutoEQAssemblyDataModel.TypeSelectedIndex);
                        ChangeBorderBackAction?.Invoke(eqIdx);
                        ChangeEQDrawBoardAction?.Invoke(eqIdx);
                        SendValueAction?.Invoke(eqIdx, name);
                        break;
                    }
                case "Slope":
                    {
                        ChangeBorderBackAction?.Invoke(eqIdx);
                        ChangeEQDrawBoardAction?.Invoke(eqIdx);
                        SendValueAction?.Invoke(eqIdx, name);
                        break;
                    }
            }
        }
        /// <summary>
        /// Numeric up-down names carry six prefix characters before "Freq", "Gain" or "QValue".
        /// </summary>
        private void NumericUpDownValueChangeEvent(object sender)
        {
            WPFUserControls.WPFUserControl.UserNumericUpDown.UserNumericUpDownControl theNUDControl = sender as WPFUserControls.WPFUserControl.UserNumericUpDown.UserNumericUpDownControl;
            string name = theNUDControl.Name.Substring(6, theNUDControl.Name.Length - 6);
            int eqIdx = Convert.ToInt32(AutoEQAssemblyDataModel.EQNumber.Substring(2, AutoEQAssemblyDataModel.EQNumber.Length - 2)) - 1;
            switch (name)
            {
                case "Freq":
                    {
                        // The predicate is false only while the model is written, so a command
                        // raised by a binding update during that write reports that it cannot
                        // execute. It is restored before the callbacks run.
                        FreqValueChange.CanExecuteFunc = new Func<object, bool>(o => false);
                        AutoEQAssemblyDataModel.FreqValue = Math.Round(theNUDControl.CurrentValue,theNUDControl.DecimalPlaces);
                        FreqValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
                        ChangeBorderBackAction?.Invoke(eqIdx);
                        ChangeEQDrawBoardAction?.Invoke(eqIdx);
                        SendValueAction?.Invoke(eqIdx, name);
                        break;
                    }
                case "Gain":
                    {
                        // The slider command is blocked as well, because SliderValueChangeEvent
                        // writes the same GainValue.
                        SliderValueChange.CanExecuteFunc = new Func<object, bool>(o => false);
                        GainValueChange.CanExecuteFunc = new Func<object, bool>(o => false);
                        AutoEQAssemblyDataModel.GainValue = Math.Round(theNUDControl.CurrentValue,theNUDControl.DecimalPlaces);
                        GainValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
                        SliderValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
                        ChangeBorderBackAction?.Invoke(eqIdx);
                        ChangeEQDrawBoardAction?.Invoke(eqIdx);
                        SendValueAction?.Invoke(eqIdx, name);
                        break;
                    }
                case "QValue":
                    {
                        // The previous value comes from OldText. When OldText is empty, it is
                        // seeded from the current value and oldValue is taken from the model.
                        double oldValue = AutoEQAssemblyDataModel.QValue;
                        if (theNUDControl.OldText == "" )
                            theNUDControl.OldText = theNUDControl.CurrentValue.ToString();
                        else 
                            oldValue = Double.Parse(theNUDControl.OldText);
                        // All three branches set this from ScaleToDisplayValue, so a Q that has
                        // not changed still goes through the step conversion and back.
                        double newValue = 0;
                        //在低位判断
                        if (theNUDControl.CurrentValue - oldValue > 0)
                        {
                            // The value rose: take one Increment off it, convert the result to a
                            // device step, lower that step by one and convert it back.
                            double minusValue = theNUDControl.CurrentValue - theNUDControl.Increment;
                            //将实际的值换算到响应的标准值
                            ushort standardValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(minusValue);
                            standardValue--;
                            newValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.ScaleToDisplayValue(standardValue);
                        }
                        else if (theNUDControl.CurrentValue - oldValue < 0)
                        {
                            // The value fell: the mirror case, adding one Increment and raising
                            // the step by one.
                            double plusValue = theNUDControl.CurrentValue + theNUDControl.Increment;
                            //将实际的值换算到响应的标准值
                            ushort standardValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(plusValue);
                            standardValue++;
                            newValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.ScaleToDisplayValue(standardValue);
                        }
                        else
                        {
                            //将实际的值换算到响应的标准值
                            ushort standardValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(theNUDControl.CurrentValue);
                            //由标准值换算成实际的值
                            newValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.ScaleToDisplayValue(standardValue);
                        }                        
                        QValueChange.CanExecuteFunc = new Func<object, bool>(o => false);
                        AutoEQAssemblyDataModel.QValue = newValue;
                        QValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
                        ChangeBorderBackAction?.Invoke(eqIdx);
                        ChangeEQDrawBoardAction?.Invoke(eqIdx);
                        SendValueAction?.Invoke(eqIdx, name);
                        break;
                    }
            }
        }
        /// <summary>
        /// Gain is rounded to one decimal place and sent under the same "Gain" key as the up-down,
        /// so the receiver cannot tell the two sources apart. A sender that is not a Slider throws.
        /// </summary>
        public void SliderValueChangeEvent(object sender)
        {
            int eqIdx = Convert.ToInt32(AutoEQAssemblyDataModel.EQNumber.Substring(2, AutoEQAssemblyDataModel.EQNumber.Length - 2))-1;
            Slider theSlider = sender as Slider;
            double changeValue = theSlider.Value;
            SliderValueChange.CanExecuteFunc = new Func<object, bool>(o => false);
            GainValueChange.CanExecuteFunc = new Func<object, bool>(o => false);
            AutoEQAssemblyDataModel.GainValue = Math.Round(changeValue, 1);
            GainValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
            SliderValueChange.CanExecuteFunc = new Func<object, bool>(o => true);
            ChangeBorderBackAction?.Invoke(eqIdx);
            ChangeEQDrawBoardAction?.Invoke(eqIdx);
            SendValueAction?.Invoke(eqIdx, "Gain");
        }
        /// <summary>
        /// Flips the enable flag, then calls ChangeEnableAction and JudgeAllEQEnableAction in that
        /// order before the border, redraw and send steps with key "Enable". The sender is not
        /// used.
        /// </summary>
        public void EnabledSwitchClickEvent(object sender)
        {
            int eqIdx = Convert.ToInt32(AutoEQAssemblyDataModel.EQNumber.Substring(2, AutoEQAssemblyDataModel.EQNumber.Length - 2))-1;
            AutoEQAssemblyDataModel.EnabledSwitch = !AutoEQAssemblyDataModel.EnabledSwitch;
            ChangeEnableAction?.Invoke();           
            JudgeAllEQEnableAction?.Invoke();           
            ChangeBorderBackAction?.Invoke(eqIdx);
            ChangeEQDrawBoardAction?.Invoke(eqIdx);
            SendValueAction?.Invoke(eqIdx, "Enable");
        }
    }
}
