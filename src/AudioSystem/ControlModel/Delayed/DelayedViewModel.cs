/*
 * Holds the delay in three linked units plus the temperature, and the command handlers that turn
 * edits from the three delay fields, the knob and the temperature field into new model values.
 * Every delay change passes through one millisecond scale axis: hundredths of a millisecond below
 * 50 ms and whole milliseconds from 50 ms, so scale 4999 is 49.99 ms and 5000 is 50 ms. Metres and
 * feet are always derived from milliseconds at the current SoundSpeed, and a temperature edit
 * keeps the time and recomputes the distances. After writing the model, each handler calls the
 * Actions its owner supplied to refresh formats, the knob angle and any listener.
 */
using MyCommonFiles.MyMethods;
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows;
using WPFUserControls.WPFUserControl.UserKnob;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.Delayed
{
    /// <summary>
    /// Each delay and temperature setter clamps to its Max and Min, but setting a bound never
    /// re-clamps the stored value. Bounds must therefore be assigned first, and values written
    /// again after bounds change.
    /// </summary>
    public class DelayedDataModel : NotificationObject
    {
        private double _delayValueMs;
        /// <summary>
        /// Clamps to the bounds current at the time of the write; e.g. with 0..100 ms, 150 is
        /// stored as 100 and -5 as 0.
        /// </summary>
        public double DelayValueMs
        {
            get => _delayValueMs;
            set
            {
                if (value > MaxDelayValueMs)
                {
                    value = MaxDelayValueMs;
                }
                else if (value < MinDelayValueMs)
                {
                    value = MinDelayValueMs;
                }
                _delayValueMs = value;
                RaisePropertyChange("DelayValueMs");
            }
        }

        private double _maxDelayValueMs;
        public double MaxDelayValueMs
        {
            get => _maxDelayValueMs;
            set
            {
                _maxDelayValueMs = value;
                RaisePropertyChange("MaxDelayValueMs");
            }
        }

        private double _minDelayValueMs;
        public double MinDelayValueMs
        {
            get => _minDelayValueMs;
            set
            {
                _minDelayValueMs = value;
                RaisePropertyChange("MinDelayValueMs");
            }
        }

        private double _delayValueM;
        /// <summary>
        /// Clamped to the metre bounds, which are derived from the millisecond bounds at the
        /// current SoundSpeed.
        /// </summary>
        public double DelayValueM
        {
            get => _delayValueM;
            set
            {
                if (value > MaxDelayValueM)
                {
                    value = MaxDelayValueM;
                }
                else if (value < MinDelayValueM)
                {
                    value = MinDelayValueM;
                }
                _delayValueM = value;
                RaisePropertyChange("DelayValueM");
            }
        }

        private double _maxDelayValueM;
        public double MaxDelayValueM
        {
            get => _maxDelayValueM;
            set
            {
                _maxDelayValueM = value;
                RaisePropertyChange("MaxDelayValueM");
            }
        }

        private double _minDelayValueM;
        public double MinDelayValueM
        {
            get => _minDelayValueM;
            set
            {
                _minDelayValueM = value;
                RaisePropertyChange("MinDelayValueM");
            }
        }

        private double _delayValueFt;
        /// <summary>
        /// Same as DelayValueM, but against the feet bounds.
        /// </summary>
        public double DelayValueFt
        {
            get => _delayValueFt;
            set
            {
                if (value > MaxDelayValueFt)
                {
                    value = MaxDelayValueFt;
                }
                else if (value < MinDelayValueFt)
                {
                    value = MinDelayValueFt;
                }
                _delayValueFt = value;
                RaisePropertyChange("DelayValueFt");
            }
        }

        private double _maxDelayValueFt;
        public double MaxDelayValueFt
        {
            get => _maxDelayValueFt;
            set
            {
                _maxDelayValueFt = value;
                RaisePropertyChange("MaxDelayValueFt");
            }
        }

        private double _minDelayValueFt;
        public double MinDelayValueFt
        {
            get => _minDelayValueFt;
            set
            {
                _minDelayValueFt = value;
                RaisePropertyChange("MinDelayValueFt");
            }
        }

        private double _temperatureValue;
        /// <summary>
        /// The speed formula in the view model reads this clamped value, not the raw input.
        /// </summary>
        public double TemperaturValue
        {
            get => _temperatureValue;
            set
            {
                if (value > MaxTemperatur)
                {
                    value = MaxTemperatur;
                }
                else if (value < MinTemperatur)
                {
                    value = MinTemperatur;
                }
                _temperatureValue = value;
                RaisePropertyChange("TemperaturValue");
            }
        }

        private double _maxTemperatur;
        public double MaxTemperatur
        {
            get => _maxTemperatur;
            set
            {
                _maxTemperatur = value;
                RaisePropertyChange("MaxTemperatur");
            }
        }

        private double _minTemperatur;
        public double MinTemperatur
        {
            get => _minTemperatur;
            set
            {
                _minTemperatur = value;
                RaisePropertyChange("MinTemperatur");
            }
        }

        /// <summary>
        /// Starts at 343.65 m/s, the value 331.45 + 0.61 × T gives at 20 degrees, so conversions
        /// made before any temperature is set use the 20-degree speed.
        /// </summary>
        private double _soundSpeed = 343.65;
        public double SoundSpeed 
        {
            get => _soundSpeed;
            set
            {
                _soundSpeed = value;
                RaisePropertyChange("SoundSpeed");
            }
        }

        //Scale值转换为Ms显示值
        public double ScaleValueToDisplayValue_Ms(double scaleValue)
        {
            double displayValue = 0;
            // Scale 0..4999 maps to 0.00..49.99 ms in 0.01 ms steps, and larger scales map to
            // whole milliseconds: 1234 gives 12.34 ms, 5000 gives 50 ms and 5070 gives 120 ms.
            // 4999 passes both tests and takes the first.
            if (scaleValue <= 4999)
            {
                displayValue = (double)(scaleValue) / 100.0;
            }
            else if (scaleValue >= 4999)
            {
                displayValue = (double)(scaleValue) - 4950;
            }

            return displayValue;
        }

        //Ms显示值转换为Scale值
        public double DisplayValueToScaleValue_Ms(double displayValue)
        {
            double scaleValue = 0;
            // Inverse of ScaleValueToDisplayValue_Ms: 12.34 ms gives 1234 and 120 ms gives 5070.
            // Below 50, a value with more than two decimals gives a non-integer scale.
            if (displayValue < 50)
            {
                scaleValue = (double)(displayValue * 100);
            }
            else
            {
                scaleValue = (double)(displayValue + 4950);
            }

            return scaleValue;
        }

        //ms to m
        public double DisplayValueMsToM(double displayValue_Ms)
        {
            double displayValue_M = 0;
            // Distance sound travels in the delay: 10 ms at 343.65 m/s is 0.01 × 343.65 = 3.4365
            // m.
            displayValue_M = displayValue_Ms / 1000 * SoundSpeed;

            return displayValue_M;
        }

        //m to ms
        public double DisplayValueMToMS(double displayValue_M)
        {
            double displayValue_Ms = 0;
            // Inverse of DisplayValueMsToM: 3.4365 m at 343.65 m/s gives 10 ms.
            displayValue_Ms = displayValue_M / SoundSpeed * 1000;

            return displayValue_Ms;
        }

        //ms to ft
        public double DisplayValueMsToFt(double displayValue_Ms)
        {
            double displayValue_Ft = 0;
            // 3.28083989501 is feet per metre, so 10 ms at 343.65 m/s is about 11.27 ft.
            displayValue_Ft = displayValue_Ms / 1000 * SoundSpeed * 3.28083989501;

            return displayValue_Ft;
        }

        //ft to ms
        public double DisplayValueFtToMS(double displayValue_Ft)
        {
            double displayValue_Ms = 0;
            // Converts at 0.3048 m per foot before dividing by SoundSpeed; e.g. 11.27 ft is
            // 3.435096 m, about 9.996 ms at 343.65 m/s.
            displayValue_Ms = displayValue_Ft * 0.3048 / SoundSpeed * 1000;

            return displayValue_Ms;
        }

        /// <summary>
        /// Returns the stored bound unchanged; the temperature handler assigns it back, so the time
        /// limits stay fixed whatever the speed.
        /// </summary>
        public double GetMaxMs()
        {
            return MaxDelayValueMs;
        }

        public double GetMinMs()
        {
            return MinDelayValueMs;
        }

        /// <summary>
        /// Recomputed from the millisecond bound at the current SoundSpeed, so SoundSpeed must be
        /// updated first; e.g. a 100 ms maximum is 34.365 m at 20 degrees.
        /// </summary>
        public double GetMaxM()
        {
            return DisplayValueMsToM(MaxDelayValueMs);
        }

        public double GetMinM()
        {
            return DisplayValueMsToM(MinDelayValueMs);
        }

        public double GetMaxFt()
        {
            return DisplayValueMsToFt(MaxDelayValueMs);
        }

        public double GetMinFt()
        {
            return DisplayValueMsToFt(MinDelayValueMs);
        }
    }

    /// <summary>
    /// Command targets and handlers for the panel; it owns the DelayedDataModel and reaches the
    /// view only through its Action fields.
    /// </summary>
    public class DelayedViewModel
    {
        #region defineAction
        /// <summary>
        /// DelayedControl sets these to its ChangeKnobValue and ChangeNumericUpDown. Both are
        /// invoked with ?., so the handlers still run when they are unset.
        /// </summary>
        public Action ChangeKnobValueAction;
        public Action ChangeNumericUpDownAction;
        /// <summary>
        /// Invoked last after every delay or temperature edit, once the model holds the new values,
        /// when assigned.
        /// </summary>
        public Action SendValueAction;
        #endregion

        #region defineProperty
        public DelayedDataModel DelayedDataModel { get; set; }

        /// <summary>
        /// The three field commands share NumericUpDownValueChange, which tells them apart by the
        /// sender's name.
        /// </summary>
        public CommandBase MsValueChange { get; set; }

        public CommandBase MValueChange { get; set; }

        public CommandBase FtValueChange { get; set; }

        public CommandBase DelayKnobValueChanged { get; set; }

        public CommandBase DelayKnobMouseLeftButtonUp { get; set; }

        public CommandBase TemperaturValueChange { get; set; }
        #endregion

        #region Method
        /// <summary>
        /// Every command starts executable; the handlers switch CanExecuteFunc off and back on
        /// around their own model writes.
        /// </summary>
        public DelayedViewModel()
        {
            DelayedDataModel = new DelayedDataModel();

            MsValueChange = new CommandBase();
            MsValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChange);
            MsValueChange.CanExecuteFunc = (o) => { return true; };

            MValueChange = new CommandBase();
            MValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChange);
            MValueChange.CanExecuteFunc = (o) => { return true; };

            FtValueChange = new CommandBase();
            FtValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChange);
            FtValueChange.CanExecuteFunc = (o) => { return true; };

            DelayKnobValueChanged = new CommandBase();
            DelayKnobValueChanged.ExecuteAction = new Action<object>(KnobValueChanged);
            DelayKnobValueChanged.CanExecuteFunc = (o) => { return true; };

            // Releasing the knob runs the same handler as turning it, so the final angle is
            // converted again.
            DelayKnobMouseLeftButtonUp = new CommandBase();
            DelayKnobMouseLeftButtonUp.ExecuteAction = new Action<object>(KnobValueChanged);
            DelayKnobMouseLeftButtonUp.CanExecuteFunc = (o) => { return true; };

            TemperaturValueChange = new CommandBase();
            TemperaturValueChange.ExecuteAction = new Action<object>(NumericUpDownTemperaturValueChange);
            TemperaturValueChange.CanExecuteFunc = (o) => { return true; };
        }

        private void NumericUpDownValueChange(object sender)
        {
            // The sender must be the UserNumericUpDownControl itself; anything else throws
            // InvalidCastException.
            UserNumericUpDownControl numericUpDown = (UserNumericUpDownControl)sender;

            // Drops the 10-character prefix numDelayed, so numDelayedMs gives "Ms", numDelayedM
            // gives "M" and numDelayedFt gives "Ft". Renaming a field breaks this dispatch, and a
            // name under 10 characters throws.
            string nameString = ((FrameworkElement)sender).Name.Substring(10);

            //当前Ms数量转换之后的Scale值
            double currentValueI = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.DelayValueMs);
            double oldValueF = 0;
            // With OldText empty, the current value is stored as OldText and oldValueF stays 0, so
            // on that call any positive CurrentValue counts as an increase.
            if (numericUpDown.OldText == "")
            {
                numericUpDown.OldText = numericUpDown.CurrentValue.ToString();
            }
            else
            {
                // double.Parse uses the current culture and throws if OldText isn't a number.
                oldValueF = double.Parse(numericUpDown.OldText);
            }

            // Any rise over oldValueF, whatever its size, moves the delay by exactly one scale
            // unit; only an unchanged value reaches the conversion branch.
            if (numericUpDown.CurrentValue - oldValueF > 0)
            {
                if (nameString == "Ms")
                {
                    // Steps from DelayValueMs minus Increment: 10.01 with 0.01 gives scale 1000,
                    // and the step makes it 1001, or 10.01 ms. 121 with 1 gives 5070, then 5071,
                    // or 121 ms. The metre and feet fields step from the current DelayValueMs
                    // scale.
                    currentValueI = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.DelayValueMs - numericUpDown.Increment);
                }

                // No step once the scale reaches the maximum delay's scale.
                if (currentValueI < DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.MaxDelayValueMs))
                {
                    currentValueI++;
                }
            }
            else if (numericUpDown.CurrentValue - oldValueF < 0)
            {
                // Mirror of the increase: one scale unit down, from DelayValueMs plus Increment
                // for the millisecond field, and never below the minimum delay's scale.
                if (nameString == "Ms")
                {
                    currentValueI = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.DelayValueMs + numericUpDown.Increment);
                }

                if (currentValueI > DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.MinDelayValueMs))
                {
                    currentValueI--;
                }
            }
            else
            {
                // Unchanged value: the field's precision is set from its own value in its own
                // units, and the rounded value is converted to a scale value.
                if (numericUpDown.CurrentValue >= 50)
                {
                    numericUpDown.DecimalPlaces = 0;
                }
                else if (numericUpDown.CurrentValue < 50)
                {
                    numericUpDown.DecimalPlaces = 2;
                }

                //计算ms的值换算后得到Scale值
                if (nameString == "Ms")
                {
                    currentValueI = DelayedDataModel.DisplayValueToScaleValue_Ms(Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces));
                }
                else if (nameString == "M")
                {
                    // E.g. 3.44 m at 343.65 m/s is 10.0102 ms, or scale 1001.02. The scale is not
                    // made whole, and the milliseconds come out as 10.01 after rounding below.
                    currentValueI = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.DisplayValueMToMS(Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces)));
                }
                else if (nameString == "Ft")
                {
                    // E.g. 11.27 ft at 343.65 m/s is 9.9959 ms, or scale 999.59, which gives 10.00
                    // ms after rounding below.
                    currentValueI = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.DisplayValueFtToMS(Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces)));
                }
            }

            // Back to milliseconds; metres and feet are derived from this unrounded value, not
            // from the rounded DelayValueMs.
            double tempDoubleMs = DelayedDataModel.ScaleValueToDisplayValue_Ms(currentValueI);
            //Ms
            MsValueChange.CanExecuteFunc = (o) => { return false; };
            // Each write is clamped by the model's setter, and the CanExecuteFunc toggles keep the
            // field's own command from running during it.
            DelayedDataModel.DelayValueMs = Math.Round(tempDoubleMs, 2);
            MsValueChange.CanExecuteFunc = (o) => { return true; };

            //M
            double tempDoubleM = DelayedDataModel.DisplayValueMsToM(tempDoubleMs);
            MValueChange.CanExecuteFunc = (o) => { return false; };
            DelayedDataModel.DelayValueM = Math.Round(tempDoubleM, 2);
            MValueChange.CanExecuteFunc = (o) => { return true; };

            //Ft
            double tempDoubleFt = DelayedDataModel.DisplayValueMsToFt(tempDoubleMs);
            FtValueChange.CanExecuteFunc = (o) => { return false; };
            DelayedDataModel.DelayValueFt = Math.Round(tempDoubleFt, 2);
            FtValueChange.CanExecuteFunc = (o) => { return true; };

            // Formats go first, which re-rounds DelayValueMs to the field's precision. Then comes
            // the knob angle from that value, then the outside notification.
            ChangeNumericUpDownAction?.Invoke();
            ChangeKnobValueAction?.Invoke();
            SendValueAction?.Invoke();
        }

        private void KnobValueChanged(object sender)
        {
            // The sender must be the KnobControl; its angle limits and current angle drive the
            // conversion.
            KnobControl knob = (KnobControl)sender;
            //从滑块反算Ms
            double maxValueMs = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.MaxDelayValueMs);
            double minValueMs = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.MinDelayValueMs);
            // Arguments are in the opposite order to ChangeKnobValue, mapping the angle back onto
            // the range between the minimum and maximum delay scales.
            double currentValueDouble = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, maxValueMs, minValueMs);
            // Convert.ToUInt16 rounds to the nearest whole scale unit, e.g. 5070.4 gives 5070, or
            // 120 ms, and throws OverflowException outside 0..65535.
            ushort currentValueMsScale = Convert.ToUInt16(currentValueDouble);

            double currentValueMsDisplay = DelayedDataModel.ScaleValueToDisplayValue_Ms(currentValueMsScale);

            //Ms
            MsValueChange.CanExecuteFunc = (o) => { return false; };
            // Rounded to two decimals, so below 50 ms a scale of 1234 is stored as 12.34, the
            // same value metres and feet come from.
            DelayedDataModel.DelayValueMs = Math.Round(currentValueMsDisplay, 2);
            MsValueChange.CanExecuteFunc = (o) => { return true; };

            //M
            double tempDoubleM = DelayedDataModel.DisplayValueMsToM(currentValueMsDisplay);
            MValueChange.CanExecuteFunc = (o) => { return false; };
            DelayedDataModel.DelayValueM = Math.Round(tempDoubleM, 1);
            MValueChange.CanExecuteFunc = (o) => { return true; };

            //Ft
            double tempDoubleFt = DelayedDataModel.DisplayValueMsToFt(currentValueMsDisplay);
            FtValueChange.CanExecuteFunc = (o) => { return false; };
            DelayedDataModel.DelayValueFt = Math.Round(tempDoubleFt, 1);
            FtValueChange.CanExecuteFunc = (o) => { return true; };

            // The knob is not repositioned here, since its angle is the source of this change.
            ChangeNumericUpDownAction?.Invoke();
            SendValueAction?.Invoke();
        }

        private void NumericUpDownTemperaturValueChange(object sender)
        {
            UserNumericUpDownControl numericUpDown = (UserNumericUpDownControl)sender;
            // Blocks the temperature field's own command while the clamped temperature is written.
            TemperaturValueChange.CanExecuteFunc = (o) => { return false; };
            DelayedDataModel.TemperaturValue = numericUpDown.CurrentValue;
            TemperaturValueChange.CanExecuteFunc = (o) => { return true; };

            // The speed rises 0.61 m/s per degree; e.g. 30 degrees gives 331.45 + 18.3 = 349.75
            // m/s.
            DelayedDataModel.SoundSpeed = 331.45 + 0.61 * DelayedDataModel.TemperaturValue;
            // Millisecond bounds are reassigned unchanged, and only the metre and feet bounds move
            // with speed. They are set before the distance values so the clamps use the new
            // bounds.
            DelayedDataModel.MaxDelayValueMs = DelayedDataModel.GetMaxMs();
            DelayedDataModel.MinDelayValueMs = DelayedDataModel.GetMinMs();
            DelayedDataModel.MaxDelayValueM = DelayedDataModel.GetMaxM();
            DelayedDataModel.MinDelayValueM = DelayedDataModel.GetMinM();
            DelayedDataModel.MaxDelayValueFt = DelayedDataModel.GetMaxFt();
            DelayedDataModel.MinDelayValueFt = DelayedDataModel.GetMinFt();
            // The delay time is kept and passed through the scale mapping and back; only its
            // distances are recomputed.
            double tempDelayScaleValue = DelayedDataModel.DisplayValueToScaleValue_Ms(DelayedDataModel.DelayValueMs);
            double tempDelayMsValue = DelayedDataModel.ScaleValueToDisplayValue_Ms(tempDelayScaleValue);
            //Ms
            MsValueChange.CanExecuteFunc = (o) => { return false; };
            // E.g. 10 ms at 349.75 m/s becomes 3.4975 m, stored as 3.5, and about 11.47 ft, stored
            // as 11.5.
            DelayedDataModel.DelayValueMs = Math.Round(tempDelayMsValue, 2);
            MsValueChange.CanExecuteFunc = (o) => { return true; };

            //M
            double tempDoubleM = DelayedDataModel.DisplayValueMsToM(tempDelayMsValue);
            MValueChange.CanExecuteFunc = (o) => { return false; };
            DelayedDataModel.DelayValueM = Math.Round(tempDoubleM, 1);
            MValueChange.CanExecuteFunc = (o) => { return true; };

            //Ft
            double tempDoubleFt = DelayedDataModel.DisplayValueMsToFt(tempDelayMsValue);
            FtValueChange.CanExecuteFunc = (o) => { return false; };
            DelayedDataModel.DelayValueFt = Math.Round(tempDoubleFt, 1);
            FtValueChange.CanExecuteFunc = (o) => { return true; };

            // ChangeKnobValueAction is not called here; ChangeNumericUpDownAction still refreshes
            // formats and re-rounds DelayValueMs.
            ChangeNumericUpDownAction?.Invoke();
            SendValueAction?.Invoke();
        }
        #endregion
    }
}
