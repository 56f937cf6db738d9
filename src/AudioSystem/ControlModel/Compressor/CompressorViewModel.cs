/*
 * Turns compressor control input into model values. Spinner and knob commands pass their control
 * to shared handlers, which pick the parameter from the control's name, snap the value to its
 * step, write it into CompressorDataModel and then fire the owner's callbacks. Threshold snaps to
 * half or whole units, ratio to one decimal, release time to whole numbers, and start time to
 * tenths below 1 and whole numbers from 1 up. While a handler writes the model or moves a control,
 * it makes the matching command report that it cannot execute, and it turns the command back on
 * right after. Every handled change ends with SendValueAction receiving the parameter name.
 */
using MyCommonFiles.MyMethods;
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserKnob;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.Compressor
{
    /// <summary>
    /// Each instance creates its own CompressorDataModel and reads ranges from it. Because the
    /// setter is public, assigning another model redirects every later write to that model.
    /// </summary>
    public class CompressorViewModel
    {
        public CompressorDataModel CompressorDataModel { get; set; }

        /// <summary>
        /// These are callbacks the owner assigns, and none is required because every call uses a
        /// null-conditional invoke. ChangeLimiterPicAction follows threshold and ratio changes,
        /// ChangeNumericUpDownAction follows start-time changes from either control, and
        /// ChangeEnableAction follows the enable toggle.
        /// </summary>
        public Action ChangeLimiterPicAction;
        public Action ChangeNumericUpDownAction;
        /// <summary>
        /// Receives the parameter part of a spinner's name after a spinner change. Knob changes
        /// never raise it.
        /// </summary>
        public Action<string> ChangeKnobAction;
        public Action ChangeEnableAction;
        /// <summary>
        /// Raised last after every handled change with the parameter key, such as "Threshold" or
        /// "Enable". It is raised even for a key that matched no case.
        /// </summary>
        public Action<string> SendValueAction;

        /// <summary>
        /// All four spinner commands share NumericUpDownValueChangeEvent. The knob handlers also
        /// switch off their CanExecuteFunc while writing the model.
        /// </summary>
        public CommandBase NumericThresholdValueChange { get; set; }
        public CommandBase NumericRatioValueChange { get; set; }
        public CommandBase NumericStartTimeValueChange { get; set; }
        public CommandBase NumericReleaseTimeValueChange { get; set; }
        /// <summary>
        /// Each ValueChange and MouseUp pair goes to one of two handlers with matching bodies, so
        /// releasing a knob re-snaps and resends the value the drag already set.
        /// </summary>
        public CommandBase KnobThresholdValueChange { get; set; }
        public CommandBase KnobThresholdMouseUp { get; set; }
        public CommandBase KnobRatioValueChange { get; set; }
        public CommandBase KnobRatioMouseUp { get; set; }
        public CommandBase KnobStartTimeValueChange { get; set; }
        public CommandBase KnobStartTimeMouseUp { get; set; }
        public CommandBase KnobReleaseTimeValueChange { get; set; }
        public CommandBase KnobReleaseTimeMouseUp { get; set; }
        public CommandBase EnableSwitchClick { get; set; }

        /// <summary>
        /// Every CanExecuteFunc starts out returning true, and the handlers turn it off only around
        /// their own writes.
        /// </summary>
        public CompressorViewModel()
        {
            this.CompressorDataModel = new CompressorDataModel();

            this.NumericThresholdValueChange = new CommandBase();
            this.NumericThresholdValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            this.NumericThresholdValueChange.CanExecuteFunc = o => { return true; };

            this.NumericRatioValueChange = new CommandBase();
            this.NumericRatioValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            this.NumericRatioValueChange.CanExecuteFunc = o => { return true; };

            this.NumericStartTimeValueChange = new CommandBase();
            this.NumericStartTimeValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            this.NumericStartTimeValueChange.CanExecuteFunc = o => { return true; };

            this.NumericReleaseTimeValueChange = new CommandBase();
            this.NumericReleaseTimeValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            this.NumericReleaseTimeValueChange.CanExecuteFunc = o => { return true; };

            this.KnobThresholdValueChange = new CommandBase();
            this.KnobThresholdValueChange.ExecuteAction = KnobValueChangeEvent;
            this.KnobThresholdValueChange.CanExecuteFunc = o => { return true; };

            this.KnobThresholdMouseUp = new CommandBase();
            this.KnobThresholdMouseUp.ExecuteAction = KnobMouseUpEvent;
            this.KnobThresholdMouseUp.CanExecuteFunc = o => { return true; };

            this.KnobRatioValueChange = new CommandBase();
            this.KnobRatioValueChange.ExecuteAction = KnobValueChangeEvent;
            this.KnobRatioValueChange.CanExecuteFunc = o => { return true; };

            this.KnobRatioMouseUp = new CommandBase();
            this.KnobRatioMouseUp.ExecuteAction = KnobMouseUpEvent;
            this.KnobRatioMouseUp.CanExecuteFunc = o => { return true; };

            this.KnobStartTimeValueChange = new CommandBase();
            this.KnobStartTimeValueChange.ExecuteAction = KnobValueChangeEvent;
            this.KnobStartTimeValueChange.CanExecuteFunc = o => { return true; };

            this.KnobStartTimeMouseUp = new CommandBase();
            this.KnobStartTimeMouseUp.ExecuteAction = KnobMouseUpEvent;
            this.KnobStartTimeMouseUp.CanExecuteFunc = o => { return true; };

            this.KnobReleaseTimeValueChange = new CommandBase();
            this.KnobReleaseTimeValueChange.ExecuteAction = KnobValueChangeEvent;
            this.KnobReleaseTimeValueChange.CanExecuteFunc = o => { return true; };

            this.KnobReleaseTimeMouseUp = new CommandBase();
            this.KnobReleaseTimeMouseUp.ExecuteAction = KnobMouseUpEvent;
            this.KnobReleaseTimeMouseUp.CanExecuteFunc = o => { return true; };

            this.EnableSwitchClick = new CommandBase();
            this.EnableSwitchClick.ExecuteAction = EnableSwitchClickEvent;
            this.EnableSwitchClick.CanExecuteFunc = o => { return true; };

        }

        /// <summary>
        /// NumericUpDownのイベント
        /// </summary>
        /// <param name="sender"></param>
        private void NumericUpDownValueChangeEvent(object sender)
        {
            // The sender must be the spinner control itself. Any other object gives null here, and
            // reading Name below then throws.
            UserNumericUpDownControl nd = sender as UserNumericUpDownControl;

            // Drops the first five characters of the control name and uses the rest as the
            // parameter key. A name of exactly five characters gives an empty key that falls to
            // default, and a shorter name makes Substring throw.
            var elementName = ((FrameworkElement)nd).Name.Substring(5, ((FrameworkElement)nd).Name.Length - 5);

            switch (elementName)
            {
                case "Threshold":
                    // Threshold snaps by the last digit of ten times the value rounded to one
                    // decimal. For 3.2 the string is "32" and the digit is 2, so the value becomes
                    // "3" + "5" = 3.5. For 3.7 the digit is 7 and the value rounds to 4. For 3.0
                    // the digit is 0 and the value stays 3.
                    var tValue = nd.CurrentValue;
                    tValue = Math.Round(tValue, 1);
                    var tvalue = (tValue * 10).ToString().Substring((tValue * 10).ToString().Length - 1);
                    int tw = Convert.ToInt32(tvalue);
                    // For a negative value the prefix keeps its minus sign, so -3.2 becomes "-35",
                    // which is -3.5.
                    if (tw <= 5 && tw > 0)
                    {
                        var tvalue2 = (tValue * 10).ToString().Substring(0, (tValue * 10).ToString().Length - 1);
                        tvalue2 += "5";
                        tValue = Convert.ToDouble(tvalue2) / 10;
                    }
                    else if (tw > 5)
                    {
                        tValue = Math.Round(tValue, 0);
                    }

                    // The command reports that it cannot execute only for the span of the model
                    // write. Every path turns it back on, and dropping the second assignment would
                    // leave the spinner command disabled from then on.
                    this.NumericThresholdValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.ThresholdValue = tValue;
                    this.NumericThresholdValueChange.CanExecuteFunc = o => { return true; };

                    ChangeLimiterPicAction?.Invoke();
                    break;

                case "Ratio":
                    this.NumericRatioValueChange.CanExecuteFunc = o => { return false; };
                    // Ratio and release time are rounded to the spinner's current DecimalPlaces,
                    // so their precision follows whatever the spinner shows.
                    this.CompressorDataModel.RatioValue = Math.Round(nd.CurrentValue, nd.DecimalPlaces);
                    this.NumericRatioValueChange.CanExecuteFunc = o => { return true; };

                    ChangeLimiterPicAction?.Invoke();
                    break;

                case "StartTime":
                    // When OldText is set, it is parsed as the value to compare against, and
                    // non-numeric text makes double.Parse throw. When it is empty, the current
                    // value is stored into it and tempValue stays 0, so the step logic below is
                    // skipped on this call.
                    var tempValue = 0.0;

                    if (nd.OldText != "")
                    {
                        tempValue = double.Parse(nd.OldText);
                    }
                    else
                    {
                        nd.OldText = nd.CurrentValue.ToString();
                    }

                    // Stepping away from exactly 1 switches the spinner's precision. Upward, the
                    // spinner moves to whole numbers and is set to 2; downward, it moves to one
                    // decimal and is set to 0.9. CurrentValue is read again below, so from OldText
                    // "1" a step up stores 2 and a step down stores 0.9.
                    if (tempValue == 1)
                    {
                        if (nd.CurrentValue > tempValue)
                        {
                            nd.DecimalPlaces = 0;

                            // Writing the spinner's own CurrentValue is bracketed the same way as
                            // the model writes.
                            this.NumericStartTimeValueChange.CanExecuteFunc = o => { return false; };
                            nd.CurrentValue = tempValue + 1;
                            this.NumericStartTimeValueChange.CanExecuteFunc = o => { return true; };
                        }
                        else if (nd.CurrentValue < tempValue)
                        {
                            nd.DecimalPlaces = 1;

                            this.NumericStartTimeValueChange.CanExecuteFunc = o => { return false; };
                            nd.CurrentValue = tempValue - 0.1;
                            this.NumericStartTimeValueChange.CanExecuteFunc = o => { return true; };
                        }
                    }

                    // Below 1, start time keeps one decimal; from 1 up, it is a whole number. So
                    // 0.46 stores 0.5 and 3.4 stores 3.
                    double startTimeValue = 0.0;

                    if (nd.CurrentValue < 1.0)
                    {
                        startTimeValue = Math.Round(nd.CurrentValue, 1);

                        // When the rounded value is 0.3 while the model still holds 1.0, it is
                        // replaced by 0.9. The spinner is set to one decimal with 0.1 increments,
                        // so the stored value lands one tenth below 1.
                        if (startTimeValue == 0.3 && this.CompressorDataModel.StartTimeValue == 1.0)
                        {
                            this.NumericStartTimeValueChange.CanExecuteFunc = o => { return false; };
                            nd.DecimalPlaces = 1;
                            nd.Increment = 0.1;
                            this.NumericStartTimeValueChange.CanExecuteFunc = o => { return true; };
                            startTimeValue = 0.9;
                        }
                    }
                    else if(nd.CurrentValue >= 1.0)
                    {
                        startTimeValue = Math.Round(nd.CurrentValue, 0);
                    }

                    this.NumericStartTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.StartTimeValue = startTimeValue;
                    this.NumericStartTimeValueChange.CanExecuteFunc = o => { return true; };

                    // Start time notifies through ChangeNumericUpDownAction instead of
                    // ChangeLimiterPicAction, and release time raises neither.
                    ChangeNumericUpDownAction?.Invoke();
                    break;

                case "ReleaseTime":
                    this.NumericReleaseTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.ReleaseTimeValue = Math.Round(nd.CurrentValue, nd.DecimalPlaces);
                    this.NumericReleaseTimeValueChange.CanExecuteFunc = o => { return true; };
                    break;

                default:
                    break;
            }

            // Both callbacks run for every spinner change, even one with an unmatched key that
            // left the model untouched. ChangeKnobAction always runs before SendValueAction.
            ChangeKnobAction?.Invoke(elementName);
            SendValueAction?.Invoke(elementName);
        }

        private void KnobValueChangeEvent(object sender)
        {
            // The sender rule is the same as in the spinner handler, but the knob name loses its
            // first four characters instead of five.
            KnobControl kc = sender as KnobControl;

            var elementName = ((FrameworkElement)kc).Name.Substring(4, ((FrameworkElement)kc).Name.Length - 4);

            switch (elementName)
            {
                case "Threshold":
                    // The angle becomes a threshold by passing the knob's angle range and the
                    // model's threshold range to the shared helper. The result is then snapped
                    // exactly as in the spinner handler.
                    var tValue = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxThreshold, this.CompressorDataModel.MinThreshold);
                    tValue = Math.Round(tValue, 1);
                    var tvalue = (tValue * 10).ToString().Substring((tValue * 10).ToString().Length - 1);
                    int tw = Convert.ToInt32(tvalue);
                    if (tw <= 5 && tw > 0)
                    {
                        var tvalue2 = (tValue * 10).ToString().Substring(0, (tValue * 10).ToString().Length - 1);
                        tvalue2 += "5";
                        tValue = Convert.ToDouble(tvalue2) / 10;
                    }
                    else if (tw > 5)
                    {
                        tValue = Math.Round(tValue, 0);
                    }

                    this.KnobThresholdValueChange.CanExecuteFunc = o => { return false; };
                    // The snapped value goes back to the knob by calling the same helper with the
                    // two ranges swapped, and the result becomes the knob's angle. The knob's own
                    // value-change command is off while the angle is set.
                    kc.CurrentAngle = MyMethod.ConversionBetweenAngleAndValue(tValue, this.CompressorDataModel.MaxThreshold, this.CompressorDataModel.MinThreshold, kc.MaxAngle, kc.MinAngle);
                    this.KnobThresholdValueChange.CanExecuteFunc = o => { return true; };

                    // The spinner command is switched off as well, because the knob writes the
                    // same model property the spinner handler writes.
                    this.NumericThresholdValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.ThresholdValue = tValue;
                    this.NumericThresholdValueChange.CanExecuteFunc = o => { return true; };

                    ChangeLimiterPicAction?.Invoke();
                    break;

                case "Ratio":
                    // Ratio is rounded to one decimal, but unlike threshold, the knob angle is not
                    // moved to the rounded value.
                    var kcRation = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxRatio, this.CompressorDataModel.MinRatio);
                    kcRation = Math.Round(kcRation, 1);

                    this.NumericRatioValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.RatioValue = kcRation;
                    this.NumericRatioValueChange.CanExecuteFunc = o => { return true; };

                    ChangeLimiterPicAction?.Invoke();
                    break;

                case "StartTime":
                    // Start time uses the same split as the spinner: tenths below 1 and whole
                    // numbers from 1 up. The special steps around 1 do not apply here.
                    var kcStartTime = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxStartTime, this.CompressorDataModel.MinStartTime);
                    if (kcStartTime < 1)
                    {
                        kcStartTime = Math.Round(kcStartTime, 1);
                    }
                    else if(kcStartTime >= 1)
                    {
                        kcStartTime = Math.Round(kcStartTime, 0);
                    }

                    this.NumericStartTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.StartTimeValue = kcStartTime;
                    this.NumericStartTimeValueChange.CanExecuteFunc = o => { return true; };

                    ChangeNumericUpDownAction?.Invoke();
                    break;

                case "ReleaseTime":
                    // Release time from a knob is always stored as a whole number, whatever
                    // decimals the spinner shows.
                    var kcReleaseTime = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxReleaseTime, this.CompressorDataModel.MinReleaseTime);

                    this.NumericReleaseTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.ReleaseTimeValue = Math.Round(kcReleaseTime, 0);
                    this.NumericReleaseTimeValueChange.CanExecuteFunc = o => { return true; };

                    break;

                default:
                    break;
            }

            // Only SendValueAction runs after a knob change; ChangeKnobAction is not raised.
            SendValueAction?.Invoke(elementName);
        }

        /// <summary>
        /// Runs when a knob is released. Its body matches KnobValueChangeEvent, so the final
        /// position is snapped, stored and sent once more.
        /// </summary>
        private void KnobMouseUpEvent(object sender)
        {
            KnobControl kc = sender as KnobControl;

            var elementName = ((FrameworkElement)kc).Name.Substring(4, ((FrameworkElement)kc).Name.Length - 4);

            switch (elementName)
            {
                case "Threshold":
                    var tValue = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxThreshold, this.CompressorDataModel.MinThreshold);
                    tValue = Math.Round(tValue, 1);
                    var tvalue = (tValue * 10).ToString().Substring((tValue * 10).ToString().Length - 1);
                    int tw = Convert.ToInt32(tvalue);
                    if (tw <= 5 && tw > 0)
                    {
                        var tvalue2 = (tValue * 10).ToString().Substring(0, (tValue * 10).ToString().Length - 1);
                        tvalue2 += "5";
                        tValue = Convert.ToDouble(tvalue2) / 10;
                    }
                    else if (tw > 5)
                    {
                        tValue = Math.Round(tValue, 0);
                    }

                    this.KnobThresholdValueChange.CanExecuteFunc = o => { return false; };
                    kc.CurrentAngle = MyMethod.ConversionBetweenAngleAndValue(tValue, this.CompressorDataModel.MaxThreshold, this.CompressorDataModel.MinThreshold, kc.MaxAngle, kc.MinAngle);
                    this.KnobThresholdValueChange.CanExecuteFunc = o => { return true; };

                    this.NumericThresholdValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.ThresholdValue = tValue;
                    this.NumericThresholdValueChange.CanExecuteFunc = o => { return true; };

                    ChangeLimiterPicAction?.Invoke();

                    break;

                case "Ratio":
                    var kcRation = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxRatio, this.CompressorDataModel.MinRatio);
                    kcRation = Math.Round(kcRation, 1);

                    this.NumericRatioValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.RatioValue = kcRation;
                    this.NumericRatioValueChange.CanExecuteFunc = o => { return true; };

                    ChangeLimiterPicAction?.Invoke();

                    break;

                case "StartTime":
                    var kcStartTime = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxStartTime, this.CompressorDataModel.MinStartTime);
                    if (kcStartTime < 1)
                    {
                        kcStartTime = Math.Round(kcStartTime, 1);
                    }
                    else if (kcStartTime >= 1)
                    {
                        kcStartTime = Math.Round(kcStartTime, 0);
                    }

                    this.NumericStartTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.StartTimeValue = kcStartTime;
                    this.NumericStartTimeValueChange.CanExecuteFunc = o => { return true; };

                    ChangeNumericUpDownAction?.Invoke();
                    break;

                case "ReleaseTime":
                    var kcReleaseTime = MyMethod.ConversionBetweenAngleAndValue(kc.CurrentAngle, kc.MaxAngle, kc.MinAngle, this.CompressorDataModel.MaxReleaseTime, this.CompressorDataModel.MinReleaseTime);

                    this.NumericReleaseTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.CompressorDataModel.ReleaseTimeValue = Math.Round(kcReleaseTime, 0);
                    this.NumericReleaseTimeValueChange.CanExecuteFunc = o => { return true; };

                    break;

                default:
                    break;
            }

            SendValueAction?.Invoke(elementName);
        }

        private void EnableSwitchClickEvent(object sender)
        {
            // The enable state flips on every click without reading the sender, and the model
            // changes before either callback runs.
            this.CompressorDataModel.EnabledSwitch = !this.CompressorDataModel.EnabledSwitch;
            this.ChangeEnableAction?.Invoke();
            this.SendValueAction?.Invoke("Enable");
        }
    }
}
