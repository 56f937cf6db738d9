/*
 * Builds the delay panel: a knob plus millisecond, metre, feet and temperature fields, with the
 * fields' formats and the knob angle driven from a DelayedViewModel that becomes the DataContext.
 * The five-argument constructor seeds the model's bounds and starting values and fills the three
 * delay fields through ChangeDelayValue. It then hands ChangeKnobValue and ChangeNumericUpDown to
 * the view model as callbacks that run after each edit. Each model write here is wrapped by
 * switching the matching command's CanExecuteFunc to false and back to true, so the write can't
 * run that command's handler again.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Markup;

namespace AudioSystem.ControlModel.Delayed
{
    /// <summary>
    /// DelayedControl.xaml 的交互逻辑
    /// </summary>
    public partial class DelayedControl : UserControl
    {
        /// <summary>
        /// The view model set as DataContext; outside code reaches the data model and the view
        /// model's Action fields through it. It is null after the parameterless constructor.
        /// </summary>
        public DelayedViewModel delayedViewModel;

        /// <summary>
        /// Only loads the XAML: delayedViewModel stays null and no DataContext is set, so the
        /// public methods below, which all dereference delayedViewModel, need the five-argument
        /// constructor.
        /// </summary>
        public DelayedControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the exact string "Out" changes the colours; the delay bounds are in milliseconds,
        /// and the temperature bounds limit the value fed to the speed-of-sound formula.
        /// </summary>
        public DelayedControl(string isOutOrIn, double maxDelayValueMs, double minDelayValueMs, double maxTemperatur, double minTemperatur)
        {
            InitializeComponent();

            InitModelControl();

            JudgeIsOut(isOutOrIn);

            delayedViewModel = new DelayedViewModel();
            //初始化数据
            delayedViewModel.DelayedDataModel.MaxDelayValueMs = maxDelayValueMs;
            // Bounds are set before DelayValueMs because its setter clamps to them; with both
            // still at zero, the starting value would be forced to 0.
            delayedViewModel.DelayedDataModel.MinDelayValueMs = minDelayValueMs;
            delayedViewModel.DelayedDataModel.DelayValueMs = minDelayValueMs;

            // Metre and feet bounds are converted from the millisecond bounds at the current
            // SoundSpeed, still the field default 343.65 here. They must exist before the clamped
            // DelayValueM and DelayValueFt are assigned.
            delayedViewModel.DelayedDataModel.MaxDelayValueM = delayedViewModel.DelayedDataModel.GetMaxM();
            delayedViewModel.DelayedDataModel.MinDelayValueM = delayedViewModel.DelayedDataModel.GetMinM();
            delayedViewModel.DelayedDataModel.DelayValueM = delayedViewModel.DelayedDataModel.MinDelayValueM;

            delayedViewModel.DelayedDataModel.MaxDelayValueFt = delayedViewModel.DelayedDataModel.GetMaxFt();
            delayedViewModel.DelayedDataModel.MinDelayValueFt = delayedViewModel.DelayedDataModel.GetMinFt();
            delayedViewModel.DelayedDataModel.DelayValueFt = delayedViewModel.DelayedDataModel.MinDelayValueFt;

            // Temperature bounds come first so that the 20-degree start is clamped into them.
            delayedViewModel.DelayedDataModel.MaxTemperatur = maxTemperatur;
            delayedViewModel.DelayedDataModel.MinTemperatur = minTemperatur;
            delayedViewModel.DelayedDataModel.TemperaturValue = 20.0;
            // At 20 degrees this gives 331.45 + 0.61 × 20 = 343.65 m/s, the speed the metre and
            // feet bounds above were computed with.
            delayedViewModel.DelayedDataModel.SoundSpeed = 331.45 + 0.61 * delayedViewModel.DelayedDataModel.TemperaturValue;

            DataContext = delayedViewModel;

            // Fills all three delay fields from the minimum delay by passing its scale value; e.g.
            // a 0 ms minimum gives scale 0, then 0 ms, 0 m and 0 ft.
            ChangeDelayValue(delayedViewModel.DelayedDataModel.DisplayValueToScaleValue_Ms(delayedViewModel.DelayedDataModel.DelayValueMs));

            // Wired last, so the view model calls back into this control only once the model and
            // DataContext are in place.
            delayedViewModel.ChangeKnobValueAction = ChangeKnobValue;
            delayedViewModel.ChangeNumericUpDownAction = ChangeNumericUpDown;
        }

        private void InitModelControl()
        {
            // Every field starts with two decimals and a 0.01 step, the format ChangeNumericUpDown
            // uses below 50. The constructor doesn't call it, so this format holds until the first
            // edit.
            numDelayedMs.DecimalPlaces = 2;
            numDelayedMs.Increment = 0.01;
            numDelayedM.DecimalPlaces = 2;
            numDelayedM.Increment = 0.01;
            numDelayedFt.DecimalPlaces = 2;
            numDelayedFt.Increment = 0.01;
            numTemperature.DecimalPlaces = 2;
            numTemperature.Increment = 0.01;
        }

        private void JudgeIsOut(string isOutOrIn)
        {
            // Any other string keeps the controls' default look.
            if (isOutOrIn == "Out")
            {
                knobDelayed.Foreground = new SolidColorBrush(Color.FromRgb(90, 239, 174));

                ResourceDictionary dic = new ResourceDictionary();
                // Loads ProjectStyles.xaml from the AudioSystem assembly into a new dictionary on
                // each call, and all four fields take its NumericUpDownOutStyle entry.
                dic.Source = new Uri("pack://application:,,,/AudioSystem;component\\Styles\\ProjectStyles.xaml", UriKind.Absolute);

                numDelayedMs.Style = (Style)dic["NumericUpDownOutStyle"];
                numDelayedM.Style = (Style)dic["NumericUpDownOutStyle"];
                numDelayedFt.Style = (Style)dic["NumericUpDownOutStyle"];
                numTemperature.Style = (Style)dic["NumericUpDownOutStyle"];
            }
        }

        //滑块控件引起的值改变，根据新值重新计算数值框的值
        public void ChangeDelayValue(double delayScaleValue)
        {
            //Ms
            double displayValue_Ms = delayedViewModel.DelayedDataModel.ScaleValueToDisplayValue_Ms(delayScaleValue);
            // Precision follows the scale ranges: scale 5073 gives 123 ms, kept whole, and scale
            // 1234 gives 12.34 ms, kept to two decimals.
            double currentValueF_Ms = 0;

            if (displayValue_Ms >= 50.0)
            {
                currentValueF_Ms = Math.Round(displayValue_Ms, 0);
            }
            else if (displayValue_Ms < 50.0)
            {
                currentValueF_Ms = Math.Round(displayValue_Ms, 2);
            }

            // MsValueChange is made non-executable only while DelayValueMs is written, so the
            // field can't run its handler during the write; the same wrapper is used for each
            // field below.
            delayedViewModel.MsValueChange.CanExecuteFunc = (o) => { return false; };
            delayedViewModel.DelayedDataModel.DelayValueMs = currentValueF_Ms;
            delayedViewModel.MsValueChange.CanExecuteFunc = (o) => { return true; };

            //M
            double currentValueF_M = delayedViewModel.DelayedDataModel.DisplayValueMsToM(displayValue_Ms);
            delayedViewModel.MValueChange.CanExecuteFunc = (o) => { return false; };
            // Metres come from the unrounded milliseconds and are rounded on their own; e.g. 10 ms
            // at 343.65 m/s is 3.4365 m, shown as 3.44.
            delayedViewModel.DelayedDataModel.DelayValueM = Math.Round(currentValueF_M, 2);
            delayedViewModel.MValueChange.CanExecuteFunc = (o) => { return true; };

            //Ft
            double currentValueF_Ft = delayedViewModel.DelayedDataModel.DisplayValueMsToFt(displayValue_Ms);
            delayedViewModel.FtValueChange.CanExecuteFunc = (o) => { return false; };
            delayedViewModel.DelayedDataModel.DelayValueFt = Math.Round(currentValueF_Ft, 2);
            delayedViewModel.FtValueChange.CanExecuteFunc = (o) => { return true; };
        }

        //数值框和温度控件引起的值改变，根据新值重新计算滑块控件的值
        public void ChangeKnobValue()
        {
            //获取滑块最大和最小Ms值
            double maxKnobValueMs = delayedViewModel.DelayedDataModel.DisplayValueToScaleValue_Ms(delayedViewModel.DelayedDataModel.MaxDelayValueMs);
            // Knob position works on the scale axis rather than raw milliseconds. Both the 0.01 ms
            // steps below 50 ms and the 1 ms steps above get knob travel.
            double minKnobValueMs = delayedViewModel.DelayedDataModel.DisplayValueToScaleValue_Ms(delayedViewModel.DelayedDataModel.MinDelayValueMs);
            double delayValueScale = delayedViewModel.DelayedDataModel.DisplayValueToScaleValue_Ms(delayedViewModel.DelayedDataModel.DelayValueMs);

            // Takes the value first, then the scale bounds, then the knob's angle limits.
            // KnobValueChanged calls the same helper with angles and values swapped to convert the
            // other way.
            double currentAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(delayValueScale, maxKnobValueMs, minKnobValueMs, knobDelayed.MaxAngle, knobDelayed.MinAngle);
            // Blocks DelayKnobValueChanged while the angle is set in code, so this move can't
            // re-enter KnobValueChanged.
            delayedViewModel.DelayKnobValueChanged.CanExecuteFunc = (o) => { return false; };
            knobDelayed.CurrentAngle = currentAngle;
            delayedViewModel.DelayKnobValueChanged.CanExecuteFunc = (o) => { return true; };
        }

        //滑块控件引起的值改变，更新每个的显示小数位数和增量
        public void ChangeNumericUpDown()
        {
            //Ms
            if (delayedViewModel.DelayedDataModel.DelayValueMs < 50)
            {
                // The 50 threshold matches the scale mapping: below it the step is 0.01 ms, and
                // from 50 upward it is 1 ms.
                numDelayedMs.Increment = 0.01;
                numDelayedMs.DecimalPlaces = 2;
            }
            else if (delayedViewModel.DelayedDataModel.DelayValueMs >= 50.0)
            {
                numDelayedMs.Increment = 1;
                numDelayedMs.DecimalPlaces = 0;
            }
            delayedViewModel.MsValueChange.CanExecuteFunc = (o) => { return false; };
            // Re-rounds to the new precision, e.g. 120.3 from the knob becomes 120; metres and
            // feet keep the rounding their handler gave them.
            delayedViewModel.DelayedDataModel.DelayValueMs = Math.Round(delayedViewModel.DelayedDataModel.DelayValueMs, numDelayedMs.DecimalPlaces);
            delayedViewModel.MsValueChange.CanExecuteFunc = (o) => { return true; };

            //M
            if (delayedViewModel.DelayedDataModel.DelayValueM < 50)
            {
                // Metres and feet use the same 50 threshold in their own units, so it is not tied
                // to the 50 ms boundary; 50 ms is about 17.18 m at 343.65 m/s.
                numDelayedM.Increment = 0.01;
                numDelayedM.DecimalPlaces = 2;
            }
            else
            {
                numDelayedM.Increment = 1;
                numDelayedM.DecimalPlaces = 0;
            }

            //Ft
            if (delayedViewModel.DelayedDataModel.DelayValueFt < 50)
            {
                numDelayedFt.Increment = 0.01;
                numDelayedFt.DecimalPlaces = 2;
            }
            else
            {
                numDelayedFt.Increment = 1;
                numDelayedFt.DecimalPlaces = 0;
            }
        }
    }
}
