/*
 * Turns edits on an expander's numeric boxes, knobs and enable switch into rounded parameter
 * values. Those values are stored on one shared ExpanderDataModel, and the view is then notified
 * through optional Action callbacks. The constructor wires thirteen CommandBase commands to four
 * handlers. Each handler finds the parameter by cutting a fixed-length prefix off the sending
 * control's Name and switching on the rest. It snaps the value, writes it into the model while the
 * matching command's CanExecuteFunc briefly returns false, and calls the redraw or sync callback.
 * Every handler ends by passing a parameter name to SendValueAction.
 */
using System;
using System.Windows;
using ProjectHelpFiles.MVVMHelper;
using WPFUserControls.WPFUserControl.UserNumericUpDown;
using WPFUserControls.WPFUserControl.UserKnob;
using MyCommonFiles.MyMethods;
using WPFUserControls;

namespace AudioSystem.ControlModel.Expander
{
    /// <summary>
    /// Expanderの画面Model
    /// </summary>
    public class ExpanderViewModel
    {
        /// <summary>
        /// ファイル読出し停止、リミッタ図を更新する時のアディクション
        /// </summary>
        public Action ChangeLimiterPicAction = null;

        /// <summary>
        /// ファイル読出し停止、NumericUpDownを変更する時のアディクション
        /// </summary>
        public Action ChangeNumericUpDownAction = null;

        /// <summary>
        /// ファイル読出し停止、ノブを変更する時のアディクション
        /// </summary>
        public Action<string> ChangeKnobAction = null;

        /// <summary>
        /// ファイル読出し停止、スイッチを変更する時のアディクション
        /// </summary>
        public Action ChangeEnableAction = null;

        /// <summary>
        /// パラメータを変更する成功的なアディクション
        /// </summary>
        public Action<string> SendValueAction = null;

        #region プロパティ
        /// <summary>
        /// ファイルに関するクラス
        /// </summary>
        public ExpanderDataModel ExpanderDataModel { get; set; }

        /// <summary>
        /// The four Numeric commands all run NumericUpDownValueChangeEvent. Their parameter must be
        /// the UserNumericUpDownControl itself, named with a five-character prefix followed by
        /// Threshold, Ratio, StartTime or ReleaseTime.
        /// </summary>
        public CommandBase NumericThresholdValueChange { get; set; }

        public CommandBase NumericRatioValueChange { get; set; }

        public CommandBase NumericStartTimeValueChange { get; set; }

        public CommandBase NumericReleaseTimeValueChange { get; set; }

        /// <summary>
        /// The knob ValueChange commands run KnobValueChangeEvent. Their parameter must be the
        /// KnobControl, named with a four-character prefix followed by the parameter name.
        /// </summary>
        public CommandBase KnobThresholdValueChange { get; set; }

        /// <summary>
        /// The MouseUp commands run KnobMouseUpEvent, which repeats the value-change conversion at
        /// the angle where the knob was released.
        /// </summary>
        public CommandBase KnobThresholdMouseUp { get; set; }

        public CommandBase KnobRatioValueChange { get; set; }

        public CommandBase KnobRatioMouseUp { get; set; }

        public CommandBase KnobStartTimeValueChange { get; set; }

        public CommandBase KnobStartTimeMouseUp { get; set; }

        public CommandBase KnobReleaseTimeValueChange { get; set; }

        public CommandBase KnobReleaseTimeMouseUp { get; set; }

        /// <summary>
        /// Runs EnableSwitchClickEvent, which ignores its parameter and only toggles the model
        /// flag.
        /// </summary>
        public CommandBase EnableSwitchClick { get; set; }
        #endregion

        /// <summary>
        /// ExpanderのModelのコンストラクタ
        /// </summary>
        public ExpanderViewModel()
        {
            // All handlers read and write this one instance. Assigning a new model through the
            // public setter redirects every later write to it.
            this.ExpanderDataModel = new ExpanderDataModel();

            // Each command starts with a CanExecuteFunc that returns true. The handlers later swap
            // the value-change funcs to false and back around model writes. The MouseUp and switch
            // funcs are never replaced.
            NumericThresholdValueChange = new CommandBase();
            NumericThresholdValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            NumericThresholdValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            NumericRatioValueChange = new CommandBase();
            NumericRatioValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            NumericRatioValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            NumericStartTimeValueChange = new CommandBase();
            NumericStartTimeValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            NumericStartTimeValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            NumericReleaseTimeValueChange = new CommandBase();
            NumericReleaseTimeValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            NumericReleaseTimeValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            KnobThresholdValueChange = new CommandBase();
            KnobThresholdValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
            KnobThresholdValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            // The MouseUp commands share one handler. The parameter name is taken from the knob's
            // Name, not from which command fired.
            KnobThresholdMouseUp = new CommandBase();
            KnobThresholdMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
            KnobThresholdMouseUp.CanExecuteFunc = (o) =>
            {
                return true;
            };

            KnobRatioValueChange = new CommandBase();
            KnobRatioValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
            KnobRatioValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            KnobRatioMouseUp = new CommandBase();
            KnobRatioMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
            KnobRatioMouseUp.CanExecuteFunc = (o) =>
            {
                return true;
            };

            KnobStartTimeValueChange = new CommandBase();
            KnobStartTimeValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
            KnobStartTimeValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            KnobStartTimeMouseUp = new CommandBase();
            KnobStartTimeMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
            KnobStartTimeMouseUp.CanExecuteFunc = (o) =>
            {
                return true;
            };

            KnobReleaseTimeValueChange = new CommandBase();
            KnobReleaseTimeValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
            KnobReleaseTimeValueChange.CanExecuteFunc = (o) =>
            {
                return true;
            };

            KnobReleaseTimeMouseUp = new CommandBase();
            KnobReleaseTimeMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
            KnobReleaseTimeMouseUp.CanExecuteFunc = (o) =>
            {
                return true;
            };

            // Unlike the other commands, this one does not depend on its parameter, because the
            // handler never reads sender.
            EnableSwitchClick = new CommandBase();
            EnableSwitchClick.ExecuteAction = new Action<object>(EnableSwitchClickEvent);
            EnableSwitchClick.CanExecuteFunc = (o) =>
            {
                return true;
            };
        }

        /// <summary>
        /// NumericUpDonwの値を変更するイベント
        /// </summary>
        /// <param name="sender">NumericUpDownのインスタンス</param>
        private void NumericUpDownValueChangeEvent(object sender)
        {
            // A sender that is not a UserNumericUpDownControl becomes null, and the Name access
            // below then throws NullReferenceException.
            UserNumericUpDownControl numericUpDown = sender as UserNumericUpDownControl;
            // Drops the first five characters, so "xxxxxThreshold" yields "Threshold". A Name
            // shorter than five characters makes Substring throw ArgumentOutOfRangeException.
            string name = numericUpDown.Name.Substring(5, numericUpDown.Name.Length - 5);

            // Names matching no case fall to default, but they still reach ChangeKnobAction and
            // SendValueAction after the switch.
            switch (name)
            {
                case "Threshold":
                    {
                        double CurrentValue = numericUpDown.CurrentValue;
                        
                        // Rounding to one decimal first guarantees that the tenths digit is the
                        // last character of the string built below. Math.Round's default sends
                        // midpoints to the even neighbour.
                        CurrentValue = Math.Round(CurrentValue, 1);

                        // Snaps the threshold by its tenths digit. A digit of 1 to 5 is replaced
                        // with 5, and 6 to 9 rounds to the next whole number. For example, 12.3
                        // becomes "123", then "125", then 12.5; 4.8 becomes "48" with digit 8, so
                        // Math.Round gives 5; 6.0 becomes "60" with digit 0 and stays unchanged;
                        // -2.3 becomes "-25", then -2.5.
                        var msg1 = (CurrentValue * 10).ToString();
                        var lastNum = msg1.Substring(msg1.Length - 1);
                        var num = Convert.ToInt32(lastNum);

                        if (num > 0 && num <= 5)
                        {
                            var msg2 = msg1.Substring(0, msg1.Length - 1);
                            msg2 += "5";
                            CurrentValue = Convert.ToDouble(msg2) / 10;
                        }
                        else if (num > 5)
                        {
                            CurrentValue = Math.Round(CurrentValue, 0);
                        }

                        // While the model is written, this command's CanExecuteFunc reports false,
                        // so anything querying it during the write sees the command as disabled.
                        // It is restored right after the assignment.
                        NumericThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.ThresholdValue = CurrentValue;

                        NumericThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        // Threshold and ratio changes redraw the limiter picture. Start time uses
                        // ChangeNumericUpDownAction instead, and release time calls neither.
                        ChangeLimiterPicAction?.Invoke();
                        break;
                    }
                case "Ratio":
                    {
                        NumericRatioValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        // Ratio follows the box's own precision, for example 1.237 with two
                        // DecimalPlaces becomes 1.24.
                        ExpanderDataModel.RatioValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);

                        NumericRatioValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        ChangeLimiterPicAction?.Invoke();
                        break;
                    }
                case "StartTime":
                    {
                        // oldValue stays 0 when OldText is empty. In that case the current value
                        // is recorded as the old text and the boundary handling below is skipped.
                        double oldValue = 0;

                        if (numericUpDown.OldText == "")
                        {
                            numericUpDown.OldText = numericUpDown.CurrentValue.ToString();
                        }
                        else
                        {
                            // OldText is only written here when it is empty. Otherwise the handler
                            // trusts it to hold a number, and double.Parse throws if it does not.
                            oldValue = double.Parse(numericUpDown.OldText);
                        }

                        // At the boundary value 1, the step direction selects the precision. Going
                        // up forces 2 with whole-number display, and going down forces 0.9 with
                        // one decimal. So a box at 1 that steps to 1.1 is set to 2.
                        if (oldValue == 1)
                        {
                            if (numericUpDown.CurrentValue > oldValue)
                            {
                                numericUpDown.DecimalPlaces = 0;

                                NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                                {
                                        return false;
                                };

                                // This writes the box's CurrentValue, not the model. The guard
                                // keeps this command's func false while the control changes.
                                numericUpDown.CurrentValue = oldValue + 1;

                                NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                                {
                                        return true;
                                };
                            }
                            else if (numericUpDown.CurrentValue < oldValue)
                            {
                                numericUpDown.DecimalPlaces = 1;

                                NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                                {
                                        return false;
                                };

                                // Stepping down from 1 lands on 0.9, the top of the tenths range
                                // used below 1.
                                numericUpDown.CurrentValue = oldValue - 0.1;

                                NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                                {
                                        return true;
                                };
                            }
                        }

                        double value = 0;

                        // Values below 1 keep tenths and values from 1 upward become whole
                        // numbers, for example 0.46 gives 0.5 and 3.4 gives 3. A NaN matches
                        // neither branch and leaves value at 0.
                        if (numericUpDown.CurrentValue < 1)
                        {
                            value = Math.Round(numericUpDown.CurrentValue, 1);

                            // When the box reads 0.3 while the model still holds 1, the box is
                            // switched back to tenth steps and the model receives 0.9 instead of
                            // 0.3. The box's CurrentValue is left unchanged here.
                            if (value == 0.3 && ExpanderDataModel.StartTimeValue == 1)
                            {
                                NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                                {
                                        return false;
                                };

                                numericUpDown.DecimalPlaces = 1;
                                numericUpDown.Increment = 0.1;

                                NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                                {
                                        return true;
                                };

                                value = 0.9;
                            }
                        }
                        else if (numericUpDown.CurrentValue >= 1)
                        {
                            value = Math.Round(numericUpDown.CurrentValue, 0);
                        }

                        NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        // The rounded value, not the raw box reading, is what the model stores.
                        ExpanderDataModel.StartTimeValue = value;

                        NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        // Start time asks the view to resync its numeric boxes instead of
                        // redrawing the limiter picture.
                        ChangeNumericUpDownAction?.Invoke();
                        break;
                    }
                    case "ReleaseTime":
                    {
                        NumericReleaseTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        // Release time is rounded to the box's DecimalPlaces and triggers no
                        // redraw. Only the shared knob and send callbacks after the switch follow.
                        ExpanderDataModel.ReleaseTimeValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);

                        NumericReleaseTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            //ノブのアングルを変える
            ChangeKnobAction?.Invoke(name);
            // Runs after ChangeKnobAction for every name, including unmatched ones, so the
            // receiver must tolerate unknown names.
            SendValueAction?.Invoke(name);
        }
        /// <summary>
        /// ノブの現在のアングルを変更するイベント
        /// </summary>
        /// <param name="sender">ノブのインスタンス</param>
        private void KnobValueChangeEvent(object sender)
        {
            // A sender that is not a KnobControl becomes null, and the Name access then throws
            // NullReferenceException.
            KnobControl knob = sender as KnobControl;
            // The knob prefix is four characters, one fewer than the numeric box prefix, so both
            // controls resolve to the same parameter names.
            string name = knob.Name.Substring(4, knob.Name.Length - 4);

            switch (name)
            {
                case "Threshold":
                    {
                        // Maps the knob's angle from its MinAngle..MaxAngle range onto the model's
                        // threshold range. Arguments go value, source max, source min, target max,
                        // target min, and the same helper maps back at the angle write below.
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxThreshold, ExpanderDataModel.MinThreshold);

                        // Applies the same half-step snapping as the numeric box, so both controls
                        // agree. For example, a raw 7.2 becomes 7.5 and 7.7 becomes 8.
                        value = Math.Round(value, 1);

                        var msg1 = (value * 10).ToString();
                        var lastNum = msg1.Substring(msg1.Length - 1);
                        var num = Convert.ToInt32(lastNum);

                        if (num > 0 && num <= 5)
                        {
                            var msg2 = msg1.Substring(0, msg1.Length - 1);
                            msg2 += "5";
                            value = Convert.ToDouble(msg2) / 10;
                        }
                        else if (num > 5)
                        {
                            value = Math.Round(value, 0);
                        }

                        // The knob's own value-change command reports false while its angle is
                        // rewritten, because setting CurrentAngle is itself a knob change.
                        KnobThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        // Moves the knob to the snapped value's angle, so it visibly jumps to the
                        // half step that was stored.
                        knob.CurrentAngle = MyMethod.ConversionBetweenAngleAndValue(value, ExpanderDataModel.MaxThreshold, ExpanderDataModel.MinThreshold, knob.MaxAngle, knob.MinAngle);

                        KnobThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        // The numeric command, not the knob command, is guarded here because the
                        // model write concerns the numeric box's value.
                        NumericThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.ThresholdValue = value;

                        NumericThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        ChangeLimiterPicAction?.Invoke();
                        break;
                    }
                case "Ratio":
                    {
                        // Ratio from the knob is rounded to hundredths whatever precision the
                        // numeric box uses, and the knob angle is not re-snapped.
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxRatio, ExpanderDataModel.MinRatio);

                        value = Math.Round(value, 2);

                        NumericRatioValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.RatioValue = value;

                        NumericRatioValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        ChangeLimiterPicAction?.Invoke();
                        break;
                    }
                case "StartTime":
                    {
                        // Start time uses the same split as the numeric path, tenths below 1 and
                        // whole numbers from 1, but the knob angle keeps its raw position.
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxStartTime, ExpanderDataModel.MinStartTime);

                        if (value < 1)
                        {                      
                            value = Math.Round(value, 1);
                        }
                        else if (value >= 1)
                        {
                            value = Math.Round(value, 0);
                        }

                        NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.StartTimeValue = value;

                        NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        // Lets the view bring the start-time numeric box in line with the new
                        // model value.
                        ChangeNumericUpDownAction?.Invoke();
                        break;
                    }
                case "ReleaseTime":
                    {
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxReleaseTime, ExpanderDataModel.MinReleaseTime);

                        NumericReleaseTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        // Release time from the knob is always a whole number, for example 12.6
                        // becomes 13. No angle rewrite or redraw follows.
                        ExpanderDataModel.ReleaseTimeValue = Math.Round(value, 0);

                        NumericReleaseTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // The knob paths never call ChangeKnobAction, because the knob already shows the new
            // angle.
            SendValueAction?.Invoke(name);
        }
        /// <summary>
        /// ノブのNumericを変更するイベント
        /// </summary>
        /// <param name="sender">ノブのインスタンス</param>
        private void KnobMouseUpEvent(object sender)
        {
            // Repeats the value-change steps at the released angle, so the final position is
            // snapped and stored even if the last drag update differed. A sender that is not a
            // KnobControl throws here as well.
            KnobControl knob = sender as KnobControl;
            string name = knob.Name.Substring(4, knob.Name.Length - 4);

            switch (name)
            {
                case "Threshold":
                    {
                        // Same angle-to-threshold mapping as during dragging. The result is
                        // snapped to a half step below.
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxThreshold, ExpanderDataModel.MinThreshold);

                        value = Math.Round(value, 1);

                        var msg1 = (value * 10).ToString();
                        var lastNum = msg1.Substring(msg1.Length - 1);
                        var num = Convert.ToInt32(lastNum);

                        if (num > 0 && num <= 5)
                        {
                            var msg2 = msg1.Substring(0, msg1.Length - 1);
                            msg2 += "5";
                            value = Convert.ToDouble(msg2) / 10;
                        }
                        else if (num > 5)
                        {
                            value = Math.Round(value, 0);
                        }

                        KnobThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        // Writing CurrentAngle raises knob value changes, so the knob's
                        // ValueChange command reports false until the snapped angle is set.
                        knob.CurrentAngle = MyMethod.ConversionBetweenAngleAndValue(value, ExpanderDataModel.MaxThreshold, ExpanderDataModel.MinThreshold, knob.MaxAngle, knob.MinAngle);

                        KnobThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        NumericThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.ThresholdValue = value;

                        NumericThresholdValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        ChangeLimiterPicAction?.Invoke();
                        break;
                    }
                case "Ratio":
                    {
                        // Ratio is again rounded to hundredths, and the knob stays at its released
                        // angle.
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxRatio, ExpanderDataModel.MinRatio);

                        value = Math.Round(value, 2);

                        NumericRatioValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.RatioValue = value;

                        NumericRatioValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        ChangeLimiterPicAction?.Invoke();
                        break;
                    }
                case "StartTime":
                    {
                        // Start time split: 0.46 becomes 0.5, and 3.4 becomes 3.
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxStartTime, ExpanderDataModel.MinStartTime);

                        if (value < 1)
                        {
                            value = Math.Round(value, 1);
                        }
                        else if (value >= 1)
                        {
                            value = Math.Round(value, 0);
                        }

                        NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.StartTimeValue = value;

                        NumericStartTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };

                        ChangeNumericUpDownAction?.Invoke();
                        break;
                    }
                case "ReleaseTime":
                    {
                        // Release time is rounded to the nearest whole number before it is stored.
                        double value = MyMethod.ConversionBetweenAngleAndValue(knob.CurrentAngle, knob.MaxAngle, knob.MinAngle, ExpanderDataModel.MaxReleaseTime, ExpanderDataModel.MinReleaseTime);

                        NumericReleaseTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return false;
                        };

                        ExpanderDataModel.ReleaseTimeValue = Math.Round(value, 0);

                        NumericReleaseTimeValueChange.CanExecuteFunc = (o) =>
                        {
                                return true;
                        };
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // Every knob release reports its parameter name, even when the value did not change.
            SendValueAction?.Invoke(name);
        }
        /// <summary>
        /// エネーブルスイッチを変更するイベント
        /// </summary>
        /// <param name="sender">エネーブルスイッチのインスタンス</param>
        private void EnableSwitchClickEvent(object sender)
        {
            // Flips the stored flag no matter what the sender shows, so each click toggles it and
            // two clicks restore the original state.
            ExpanderDataModel.EnabledSwitch = !ExpanderDataModel.EnabledSwitch;

            ChangeEnableAction?.Invoke();
            // The literal "Enable" is sent, separate from the four parameter names that the other
            // handlers derive from control names.
            SendValueAction?.Invoke("Enable");
        }
    }
}
