/*
 * Keeps an expander's threshold, ratio, start time and release time in step across knobs, numeric
 * boxes, a draggable curve (picLimiter) and an enable button. The parameterized constructor fills
 * the view model's data model with the ranges and sets it as DataContext. It then hands the view
 * model four callbacks, so the view model drives the visuals by invoking ChangeLimiterPic,
 * ChangeNumericUpDown, ChangeKnobValue and ChangeEnable. Drags on the curve come back through
 * NotifyChange, which snaps the value, writes it into the model, moves the matching knob and asks
 * the view model to send it. Around every value set from code, the related knob or numeric command
 * has its CanExecuteFunc switched to false so that command's normal handling does not run.
 */
using MyCommonFiles.MyUserControl.UserLimiter;
using System;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.Expander
{
    /// <summary>
    /// 扩展器
    /// </summary>
    public partial class ExpanderControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Only InitializeComponent runs here, so expanderViewModel stays null and no callbacks are
        /// wired. Every method below reads expanderViewModel and relies on the parameterized
        /// constructor.
        /// </summary>
        public ExpanderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据模型
        /// </summary>
        public ExpanderViewModel expanderViewModel;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="maxThreshold">最大门阀值</param>
        /// <param name="minThreshold">最小门阀值</param>
        /// <param name="maxRatio">最大扩展比</param>
        /// <param name="minRatio">最小扩展比</param>
        /// <param name="maxStartTime">最大开始时间</param>
        /// <param name="minStartTime">最小开始时间</param>
        /// <param name="maxReleaseTime">最大结束时间</param>
        /// <param name="minReleaseTime">最小结束时间</param>
        public ExpanderControl(double maxThreshold, double minThreshold, double maxRatio, double minRatio,
            double maxStartTime, double minStartTime,double maxReleaseTime, double minReleaseTime)
        {
            InitializeComponent();

            // The view model has to exist before the range assignments below and before it becomes
            // the DataContext.
            expanderViewModel = new ExpanderViewModel();

            #region 将控件的值初始化
            // ChangeKnobValue later reads these Max/Min values to turn each stored value into a
            // knob angle, so they must be set before any knob update.
            expanderViewModel.ExpanderDataModel.MaxThreshold = maxThreshold;
            expanderViewModel.ExpanderDataModel.MinThreshold = minThreshold;
            expanderViewModel.ExpanderDataModel.MaxRatio = maxRatio;
            expanderViewModel.ExpanderDataModel.MinRatio = minRatio;
            expanderViewModel.ExpanderDataModel.MaxStartTime = maxStartTime;
            expanderViewModel.ExpanderDataModel.MinStartTime = minStartTime;
            expanderViewModel.ExpanderDataModel.MaxReleaseTime = maxReleaseTime;
            expanderViewModel.ExpanderDataModel.MinReleaseTime = minReleaseTime;
            #endregion
            //绑定
            this.DataContext = expanderViewModel;
            #region 实现扩展图改变的方法

            // 左边参数改变的方法
            expanderViewModel.ChangeLimiterPicAction = new Action(ChangeLimiterPic);

            //扩展图下面的数值框的值改变方法
            expanderViewModel.ChangeNumericUpDownAction = new Action(ChangeNumericUpDown);

            //右边旋钮改变的方法
            expanderViewModel.ChangeKnobAction = new Action<string>(ChangeKnobValue);

            //IsEnable改变的方法
            expanderViewModel.ChangeEnableAction = new Action(ChangeEnable);

            #endregion

            #region 限幅控件的初始化
            //给picLimiter赋值
            picLimiter.MaxThreshold = maxThreshold;
            // The curve receives only the threshold and ratio ranges, the two values it draws. Its
            // NotifyChange callback reports a drag as index 0 for threshold and 1 for ratio.
            picLimiter.MinThreshold = minThreshold;
            picLimiter.MaxRatio = maxRatio;
            picLimiter.MinRatio = minRatio;

            //通知改变方法
            picLimiter.NotifyChange = new Action<int, double>(NotifyChange);
            #endregion
        }

        #region 实现扩展图改变的方法

        /// <summary>
        /// 改变扩展图的Pic
        /// </summary>
        public void ChangeLimiterPic()
        {
            //给控件赋值
            picLimiter.ExThreshold = expanderViewModel.ExpanderDataModel.ThresholdValue;
            // Both values are assigned before ChangePosition, so the curve is repositioned once
            // with the new pair.
            picLimiter.ExRatio = expanderViewModel.ExpanderDataModel.RatioValue;

            //限幅图调整
            picLimiter.ChangePosition();
        }

        /// <summary>
        /// 改变数字框的方法
        /// </summary>
        public void ChangeNumericUpDown()
        {
            //根据当前值调整数字框的步长和小数位数
            //x<1 以0.1增减
            if (expanderViewModel.ExpanderDataModel.StartTimeValue < 1 && numerStartTime.CurrentValue < 1)
            {
                // The step changes only when the model value and the box's CurrentValue are on the
                // same side of 1. For example, model 0.5 with the box still at 1 matches neither
                // branch and keeps the previous step.
                numerStartTime.Increment = 0.1;
                numerStartTime.DecimalPlaces = 1;
            }

            //x>=1 以1增减
            else if (expanderViewModel.ExpanderDataModel.StartTimeValue >= 1 && numerStartTime.CurrentValue >= 1)
            {
                // At 1 or above the box steps by whole numbers and shows no decimals.
                numerStartTime.Increment = 1;
                numerStartTime.DecimalPlaces = 0;
            }

        }

        /// <summary>
        /// 改变旋钮的值
        /// </summary>
        public void ChangeKnobValue(string valueType)
        {
            // valueType picks which knob to move: "Threshold", "Ratio", "StartTime", "ReleaseTime"
            // or "All". Any other string matches no case and changes nothing.
            switch (valueType)
            {
                #region 存储值的类型为Threshold
                // The angle comes from ConversionBetweenAngleAndValue, fed the stored value, its
                // max and min, and the knob's max and min angle.
                case "Threshold":
                    //将值转为角度
                    double thresholdAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.ThresholdValue,
                        expanderViewModel.ExpanderDataModel.MaxThreshold, expanderViewModel.ExpanderDataModel.MinThreshold, knobThreshold.MaxAngle, knobThreshold.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobThresholdValueChange.CanExecuteFunc = o => false;
                    // CanExecuteFunc is false only for this assignment. Afterwards it is replaced
                    // with a new always-true function, so any function it held before is not kept.
                    knobThreshold.CurrentAngle = thresholdAngle;
                    expanderViewModel.KnobThresholdValueChange.CanExecuteFunc = o => true;

                    return;
                #endregion

                #region 存储值的类型为Ratio
                case "Ratio":
                    //将值转为角度
                    double ratioAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.RatioValue,
                        expanderViewModel.ExpanderDataModel.MaxRatio, expanderViewModel.ExpanderDataModel.MinRatio, knobRatio.MaxAngle, knobRatio.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobRatioValueChange.CanExecuteFunc = o => false;
                    // Same pattern as threshold, using the ratio range and knobRatio's angle
                    // range.
                    knobRatio.CurrentAngle = ratioAngle;
                    expanderViewModel.KnobRatioValueChange.CanExecuteFunc = o => true;

                    return;
                #endregion

                #region 存储值的类型为StartTime
                case "StartTime":
                    //将值转为角度
                    double startTimeAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.StartTimeValue,
                        expanderViewModel.ExpanderDataModel.MaxStartTime, expanderViewModel.ExpanderDataModel.MinStartTime, knobStartTime.MaxAngle, knobStartTime.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => false;
                    // Same pattern for the start time, with the StartTime command blocked during
                    // the assignment.
                    knobStartTime.CurrentAngle = startTimeAngle;
                    expanderViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => true;

                    return;
                #endregion

                #region 存储值的类型为ReleaseTime
                case "ReleaseTime":
                    //将值转为角度
                    double releaseTimeAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.ReleaseTimeValue,
                        expanderViewModel.ExpanderDataModel.MaxReleaseTime, expanderViewModel.ExpanderDataModel.MinReleaseTime, knobReleaseTime.MaxAngle, knobReleaseTime.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => false;
                    // Same pattern for the release time.
                    knobReleaseTime.CurrentAngle = releaseTimeAngle;
                    expanderViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => true;

                    return;
                #endregion

                #region 接收到设置时全部存储值进行改变
                // "All" repeats the four single cases in the order threshold, ratio, start time,
                // release time. It does not redraw the curve or adjust the numeric box steps.
                case "All":
                    //将值转为角度
                    double allThresholdAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.ThresholdValue,
                        expanderViewModel.ExpanderDataModel.MaxThreshold, expanderViewModel.ExpanderDataModel.MinThreshold, knobThreshold.MaxAngle, knobThreshold.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobThresholdValueChange.CanExecuteFunc = o => false;
                    knobThreshold.CurrentAngle = allThresholdAngle;
                    expanderViewModel.KnobThresholdValueChange.CanExecuteFunc = o => true;


                    //将值转为角度
                    double allRatioAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.RatioValue,
                        expanderViewModel.ExpanderDataModel.MaxRatio, expanderViewModel.ExpanderDataModel.MinRatio, knobRatio.MaxAngle, knobRatio.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobRatioValueChange.CanExecuteFunc = o => false;
                    knobRatio.CurrentAngle = allRatioAngle;
                    expanderViewModel.KnobRatioValueChange.CanExecuteFunc = o => true;

                    //将值转为角度
                    double allStartTimeAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.StartTimeValue,
                        expanderViewModel.ExpanderDataModel.MaxStartTime, expanderViewModel.ExpanderDataModel.MinStartTime, knobStartTime.MaxAngle, knobStartTime.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => false;
                    knobStartTime.CurrentAngle = allStartTimeAngle;
                    expanderViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => true;


                    //将值转为角度
                    double allReleaseTimeAngle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(expanderViewModel.ExpanderDataModel.ReleaseTimeValue,
                        expanderViewModel.ExpanderDataModel.MaxReleaseTime, expanderViewModel.ExpanderDataModel.MinReleaseTime, knobReleaseTime.MaxAngle, knobReleaseTime.MinAngle);

                    //值已经改变，阻止进入正常的方法中
                    expanderViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => false;
                    knobReleaseTime.CurrentAngle = allReleaseTimeAngle;
                    expanderViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => true;
                    return;
                    #endregion
            }
        }

        /// <summary>
        /// 改变启用
        /// </summary>
        public void ChangeEnable()
        {
            // The switch is read once, and the same value is applied to the curve and every knob
            // and box.
            var verifyEnable = expanderViewModel.ExpanderDataModel.EnabledSwitch;

            // btnEnable is not in this list, so it stays usable while everything else is disabled.
            picLimiter.IsEnable = verifyEnable;
            knobThreshold.IsEnabled = verifyEnable;
            numerThreshold.IsEnabled = verifyEnable;
            knobRatio.IsEnabled = verifyEnable;
            numerRatio.IsEnabled = verifyEnable;
            knobStartTime.IsEnabled = verifyEnable;
            numerStartTime.IsEnabled = verifyEnable;
            knobReleaseTime.IsEnabled = verifyEnable;
            numerReleaseTime.IsEnabled = verifyEnable;

            if (expanderViewModel.ExpanderDataModel.EnabledSwitch == true)
            {
                btnEnable.BtnForeVisibility = System.Windows.Visibility.Visible;
                // When enabled, the button content comes from the "btnClose" resource and the
                // curve is drawn at the current threshold and ratio.
                btnEnable.SetResourceReference(ContentControl.ContentProperty, "btnClose");

                //给控件赋值
                picLimiter.ExThreshold = expanderViewModel.ExpanderDataModel.ThresholdValue;
                picLimiter.ExRatio = expanderViewModel.ExpanderDataModel.RatioValue;

                borderPic.Opacity = 1;
            }
            else
            {
                // When disabled, the curve is drawn at MinThreshold and MinRatio. ThresholdValue
                // and RatioValue are left untouched, so re-enabling redraws the curve from them.
                btnEnable.BtnForeVisibility = System.Windows.Visibility.Hidden;

                btnEnable.SetResourceReference(ContentControl.ContentProperty, "btnEnable");

                //给控件赋值
                picLimiter.ExThreshold = expanderViewModel.ExpanderDataModel.MinThreshold;
                picLimiter.ExRatio = expanderViewModel.ExpanderDataModel.MinRatio;

                // The curve's border is dimmed to 0.56 opacity while disabled and restored to 1
                // when enabled.
                borderPic.Opacity = 0.56;
            }

            //限幅图调整
            picLimiter.ChangePosition();
        }
        #endregion

        #region 左侧表示扩展图的位置数值框的方法

        /// <summary>
        /// 鼠标左侧按键改变
        /// </summary>
        /// <param name="mouseDownNum">按键的标号</param>
        /// <param name="value">值</param>
        private void NotifyChange(int mouseDownNum, double value)
        {
            //标号为0的是表示阀值的数值按键
            if (mouseDownNum == 0)
            {
                //数值保留小数点后一位，用作判断
                value = Math.Round(value, 1);

                //表示小数点后一位数字，如果为5或0，则不存在进位现象，如果是1,2,3,4,6,7,8,9则存在进位现象
                var verifyOdd = ((value * 10).ToString()).Substring((value * 10).ToString().Length - 1);
                // The last character of value*10 is the first decimal digit. For example, 3.27
                // rounds to 3.3, 33 gives "3" and so 3.
                var verifyOodd = Convert.ToInt32(verifyOdd);

                //小数点后一位大于0小于等于5，以5结果
                if (verifyOodd <= 5 && verifyOodd > 0)
                {
                    // A digit of 1 to 5 has that digit replaced by 5. In the example, "33" becomes
                    // "3" + "5" = "35", and dividing by 10 gives 3.5.
                    string roundValue = ((value * 10).ToString()).Substring(0, (value * 10).ToString().Length - 1);
                    roundValue += "5";

                    // Negative values follow the same text path: -12.3 gives "-123", which becomes
                    // "-125" and then -12.5.
                    value = Convert.ToDouble(roundValue) / 10;
                }
                //大于5时取整
                else if (verifyOodd > 5)
                {
                    // A digit of 6 to 9 rounds to a whole number, so 3.8 becomes 4. A digit of 0
                    // leaves the value as it is, so threshold drags land on multiples of 0.5.
                    value = Math.Round(value, 0);
                }

                //阻止进入正常的修改数值方法
                expanderViewModel.NumericThresholdValueChange.CanExecuteFunc = o => false;

                // The numeric threshold command is blocked only while the model is written, so
                // this write does not go through its normal change handling.
                expanderViewModel.ExpanderDataModel.ThresholdValue = value;

                expanderViewModel.NumericThresholdValueChange.CanExecuteFunc = o => true;

                // The model is written first because ChangeKnobValue reads the knob angle from it.
                // The send comes last, and the null-conditional call means nothing is sent if
                // SendValueAction is unset.
                ChangeKnobValue("Threshold");

                //发送给设备
                expanderViewModel.SendValueAction?.Invoke("Threshold");
            }
            //标号为1的是表示比值的数值按键
            else if (mouseDownNum == 1)
            {
                //数值保留小数点后两位
                value = Math.Round(value, 2);

                //阻止进入正常的修改数值方法
                expanderViewModel.NumericRatioValueChange.CanExecuteFunc = o => false;

                // Ratio drags are only rounded to two decimals, with no snapping. For example,
                // 2.348 becomes 2.35.
                expanderViewModel.ExpanderDataModel.RatioValue = value;

                expanderViewModel.NumericRatioValueChange.CanExecuteFunc = o => true;

                // Same order as for threshold: the model is updated, then the knob moves, then the
                // value is sent.
                ChangeKnobValue("Ratio");

                //发送给设备
                expanderViewModel.SendValueAction?.Invoke("Ratio");
            }
        }
        #endregion
    }
}
