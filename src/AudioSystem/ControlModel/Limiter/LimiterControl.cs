/*
 * Code-behind for the limiter panel. The six-argument constructor builds a LimiterViewModel, loads
 * its three ranges, makes it the DataContext and hands it five callbacks. The view model then uses
 * these callbacks to push model changes onto the knobs, the start-time number box, the detection
 * buttons, the enable state and the curve picture. Drags on the curve come back through
 * NotifyChange, which snaps the threshold, writes it to the model and resyncs the knob. Each value
 * this class writes into a knob or the model is wrapped by setting the matching command's
 * CanExecuteFunc to false and then back to true.
 */
using MyCommonFiles.MyMethods;
using System;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.Limiter
{
    /// <summary>
    /// LimiterControl.xaml 的交互逻辑
    /// </summary>
    public partial class LimiterControl : UserControl
    {
        /// <summary>
        /// Only the six-argument constructor assigns this, and every method below reads it, so
        /// those methods need an instance built with ranges.
        /// </summary>
        public LimiterViewModel limiterViewModel;

        /// <summary>
        /// Builds the layout only, with no view model, ranges, callbacks or DataContext attached.
        /// </summary>
        public LimiterControl()
        {
            InitializeComponent();
        }

        public LimiterControl(double maxThreshold, double minThreshold, double maxReleaseTime, double minReleaseTime, double maxStartTime, double minStartTime)
        {
            InitializeComponent();

            limiterViewModel = new LimiterViewModel();
            // The bounds are written before any value, because the data model's value setters
            // clamp against whatever Max and Min hold at that moment.
            limiterViewModel.LimiterDataModel.MaxThreshold = maxThreshold;
            limiterViewModel.LimiterDataModel.MinThreshold = minThreshold;
            limiterViewModel.LimiterDataModel.MaxStartTime = maxStartTime;
            limiterViewModel.LimiterDataModel.MinStartTime = minStartTime;
            limiterViewModel.LimiterDataModel.MaxReleaseTime = maxReleaseTime;
            limiterViewModel.LimiterDataModel.MinReleaseTime = minReleaseTime;

            this.DataContext = limiterViewModel;
            // These are the methods the view model calls to update this control when the model
            // changes.
            limiterViewModel.ChangeLimiterPicAction = ChangeLimiterPic;
            limiterViewModel.ChangeNumericUpDownAction = ChangeNumericUpDown;
            limiterViewModel.ChangeKnobAction = ChangeKnobValue;
            limiterViewModel.ChangeDetectionTypeAction = ChangeDetectionType;
            limiterViewModel.ChangeEnableAction = ChangeEnable;

            // The picture takes the threshold range straight from the arguments, not from the
            // model, and NotifyChange is how drags on it come back.
            picLimiter.MaxThreshold = maxThreshold;
            picLimiter.MinThreshold = minThreshold;
            picLimiter.NotifyChange = NotifyChange;
        }

        /// <summary>
        /// 改变图像中的选区
        /// </summary>
        public void ChangeLimiterPic()
        {
            // The value is copied in first so that ChangePosition works from the new threshold.
            picLimiter.ExThreshold = limiterViewModel.LimiterDataModel.ThresholdValue;

            picLimiter.ChangePosition();
        }

        /// <summary>
        /// 根据启动时间切换数值框的步长和小数位数
        /// </summary>
        public void ChangeNumericUpDown()
        {
            // Both the model value and the box's own value must be on the same side of 1. For
            // example, 0.5 and 0.5 give step 0.1 with one decimal, and 2 and 2 give step 1 with no
            // decimals. If one is below 1 and the other is not, the step and decimals stay as they
            // were.
            if (limiterViewModel.LimiterDataModel.StartTimeValue < 1 && numerStartTime.CurrentValue < 1)
            {
                numerStartTime.Increment = 0.1;
                numerStartTime.DecimalPlaces = 1;
            }
            else if (limiterViewModel.LimiterDataModel.StartTimeValue >= 1 && numerStartTime.CurrentValue >= 1)
            {
                numerStartTime.Increment = 1;
                numerStartTime.DecimalPlaces = 0;
            }
        }

        /// <summary>
        /// 接收改变旋钮的信号（一对多）
        /// </summary>
        /// <param name="valueType"></param>
        public void ChangeKnobValue(string valueType)
        {
            switch (valueType)
            {
                case "Threshold":
                    // The model value and its Max and Min are passed together with this knob's
                    // MaxAngle and MinAngle to get the angle to show.
                    double angleThreshold = MyMethod.ConversionBetweenAngleAndValue(limiterViewModel.LimiterDataModel.ThresholdValue,
                        limiterViewModel.LimiterDataModel.MaxThreshold, limiterViewModel.LimiterDataModel.MinThreshold,
                        knobThreshold.MaxAngle, knobThreshold.MinAngle);
                    // The knob command is blocked while the angle is set from the model and then
                    // released. The release must follow the assignment, or the command stays
                    // blocked for the user's own turns.
                    limiterViewModel.KnobThresholdValueChange.CanExecuteFunc = (o) => { return false; };
                    knobThreshold.CurrentAngle = angleThreshold;
                    limiterViewModel.KnobThresholdValueChange.CanExecuteFunc = (o) => { return true; };
                    break;
                case "StartTime":
                    double angleStartTime = MyMethod.ConversionBetweenAngleAndValue(limiterViewModel.LimiterDataModel.StartTimeValue,
                        limiterViewModel.LimiterDataModel.MaxStartTime, limiterViewModel.LimiterDataModel.MinStartTime,
                        knobStartTime.MaxAngle, knobStartTime.MinAngle);
                    limiterViewModel.KnobStartTimeValueChange.CanExecuteFunc = (o) => { return false; };
                    knobStartTime.CurrentAngle = angleStartTime;
                    limiterViewModel.KnobStartTimeValueChange.CanExecuteFunc = (o) => { return true; };
                    break;
                case "ReleaseTime":
                    double angleReleaseTime = MyMethod.ConversionBetweenAngleAndValue(limiterViewModel.LimiterDataModel.ReleaseTimeValue,
                        limiterViewModel.LimiterDataModel.MaxReleaseTime, limiterViewModel.LimiterDataModel.MinReleaseTime,
                        knobReleaseTime.MaxAngle, knobReleaseTime.MinAngle);
                    limiterViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = (o) => { return false; };
                    knobReleaseTime.CurrentAngle = angleReleaseTime;
                    limiterViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = (o) => { return true; };
                    break;
                // Same as the three single cases run one after another, so all knobs match the
                // model after one call.
                case "All":
                    double Tangle = MyMethod.ConversionBetweenAngleAndValue(limiterViewModel.LimiterDataModel.ThresholdValue,
                       limiterViewModel.LimiterDataModel.MaxThreshold, limiterViewModel.LimiterDataModel.MinThreshold,
                       knobThreshold.MaxAngle, knobThreshold.MinAngle);
                    limiterViewModel.KnobThresholdValueChange.CanExecuteFunc = (o) => { return false; };
                    knobThreshold.CurrentAngle = Tangle;
                    limiterViewModel.KnobThresholdValueChange.CanExecuteFunc = (o) => { return true; };
                    double Sangle = MyMethod.ConversionBetweenAngleAndValue(limiterViewModel.LimiterDataModel.StartTimeValue,
                        limiterViewModel.LimiterDataModel.MaxStartTime, limiterViewModel.LimiterDataModel.MinStartTime,
                        knobStartTime.MaxAngle, knobStartTime.MinAngle);
                    limiterViewModel.KnobStartTimeValueChange.CanExecuteFunc = (o) => { return false; };
                    knobStartTime.CurrentAngle = Sangle;
                    limiterViewModel.KnobStartTimeValueChange.CanExecuteFunc = (o) => { return true; };
                    double Rangle = MyMethod.ConversionBetweenAngleAndValue(limiterViewModel.LimiterDataModel.ReleaseTimeValue,
                        limiterViewModel.LimiterDataModel.MaxReleaseTime, limiterViewModel.LimiterDataModel.MinReleaseTime,
                        knobReleaseTime.MaxAngle, knobReleaseTime.MinAngle);
                    limiterViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = (o) => { return false; };
                    knobReleaseTime.CurrentAngle = Rangle;
                    limiterViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = (o) => { return true; };
                    break;
                // Any other name leaves every knob unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// 改变检测类型显示
        /// </summary>
        public void ChangeDetectionType()
        {
            // Type 0 shows the RMS button's foreground and type 1 shows the peak one. Any other
            // number leaves both as they are.
            if (limiterViewModel.LimiterDataModel.DetectionType == 0)
            {
                btnRMSLimit.BtnForeVisibility = System.Windows.Visibility.Visible;
                btnPeakLimit.BtnForeVisibility = System.Windows.Visibility.Hidden;
            }
            else if (limiterViewModel.LimiterDataModel.DetectionType == 1)
            {
                btnRMSLimit.BtnForeVisibility = System.Windows.Visibility.Hidden;
                btnPeakLimit.BtnForeVisibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// 接收改变鼠标的信号
        /// </summary>
        /// <param name="mouseDownNum"></param>
        /// <param name="value"></param>
        private void NotifyChange(int mouseDownNum, double value)
        {
            // Only a mouseDownNum of 0 is handled, and any other value is ignored.
            if (mouseDownNum == 0)
            {
                value = Math.Round(value, 1);

                // Takes the last character of value times ten, which is the tenths digit. Digits 1
                // to 5 are replaced by 5 and digits above 5 round to a whole number, so the size
                // grows to the next half step. For example, 3.23 becomes 3.2, then 32, digit 2,
                // giving 3.5. The value 3.7 gives digit 7 and becomes 4, and 3.0 stays 3.0. A
                // negative value such as -3.2 becomes -3.5.
                string str = (value * 10).ToString().Substring((value * 10).ToString().Length - 1);
                int num = Convert.ToInt32(str);

                if (num <= 5 && num > 0)
                {
                    string strI = (value * 10).ToString().Substring(0, (value * 10).ToString().Length - 1);
                    strI += "5";

                    value = Convert.ToDouble(strI) / 10;
                }
                else if (num > 5)
                {
                    value = Math.Round(value, 0);
                }

                // The number-box command is blocked while the model is written, and
                // ThresholdValue's own clamp still applies to the snapped value.
                limiterViewModel.NumericThresholdValueChange.CanExecuteFunc = (o) => { return false; };
                limiterViewModel.LimiterDataModel.ThresholdValue = value;
                limiterViewModel.NumericThresholdValueChange.CanExecuteFunc = (o) => { return true; };
                // The knob is synced after the model holds the final value, and only then is the
                // new threshold sent out through SendValueAction.
                ChangeKnobValue("Threshold");
                limiterViewModel.SendValueAction?.Invoke("Threshold");
            }
        }

        /// <summary>
        /// 改变启用界面
        /// </summary>
        public void ChangeEnable()
        {
            // Every editing control follows the one switch, so turning it off locks them all
            // together.
            bool isEnabled = limiterViewModel.LimiterDataModel.EnabledSwitch;
            picLimiter.IsEnable = isEnabled;
            knobThreshold.IsEnabled = isEnabled;
            numerThreshold.IsEnabled = isEnabled;
            knobStartTime.IsEnabled = isEnabled;
            numerStartTime.IsEnabled = isEnabled;
            knobReleaseTime.IsEnabled = isEnabled;
            numerReleaseTime.IsEnabled = isEnabled;
            btnPeakLimit.IsEnabled = isEnabled;
            btnRMSLimit.IsEnabled = isEnabled;

            if (limiterViewModel.LimiterDataModel.EnabledSwitch)
            {
                btnEnable.BtnForeVisibility = System.Windows.Visibility.Visible;
                // The caption is bound by resource key, so it follows whatever the current
                // resources hold for btnClose or btnEnable.
                btnEnable.SetResourceReference(Button.ContentProperty, "btnClose");

                picLimiter.ExThreshold = limiterViewModel.LimiterDataModel.ThresholdValue;

                borderPic.Opacity = 1.0;
            }
            else
            {
                btnEnable.BtnForeVisibility = System.Windows.Visibility.Hidden;
                btnEnable.SetResourceReference(Button.ContentProperty, "btnEnable");
                // When disabled, the curve is drawn at MaxThreshold and dimmed, while the model's
                // ThresholdValue keeps its stored value.
                picLimiter.ExThreshold = limiterViewModel.LimiterDataModel.MaxThreshold;

                borderPic.Opacity = 0.56;
            }

            // Both branches end here, so the picture redraws from whichever ExThreshold was just
            // chosen.
            picLimiter.ChangePosition();
        }
    }
}
