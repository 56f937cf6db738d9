/*
 * Builds the compressor panel and keeps its curve graph, knobs, number boxes and enable button in
 * step with one CompressorViewModel. The nine-argument constructor does three things: it applies
 * the device style, copies the limits into the data model and the graph, and hands the view model
 * four callbacks (ChangeLimiterPic, ChangeNumericUpDown, ChangeKnobValue, ChangeEnable) that
 * update the controls. Drags on the graph come back through NotifyChange. It snaps the value,
 * writes it to the data model, turns the matching knob and passes the value name to
 * SendValueAction. Whenever a knob angle or model value is set from code, the matching view model
 * command is made non-executable for that one assignment.
 */
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyUserControl.UserLimiter;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace AudioSystem.ControlModel.Compressor
{
    /// <summary>
    /// CompressorControl.xaml 的交互逻辑
    /// </summary>
    public partial class CompressorControl : UserControl
    {
        //窗口数据交互对象
        public CompressorViewModel compressorViewModel;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CompressorControl()
        {
            // Only builds the visual tree; compressorViewModel stays null and no callbacks are
            // wired, so the methods below that read the view model need the other constructor.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="isOutOrIn">内置还是外接</param>
        /// <param name="maxThreshold">阈值的最大值</param>
        /// <param name="minThreshold">阈值的最小值</param>
        /// <param name="maxRatio">比率的最大值</param>
        /// <param name="minRatio">比率的最小值</param>
        /// <param name="maxReleaseTime">释放时间的最大值</param>
        /// <param name="minReleaseTime">释放时间的最小值</param>
        /// <param name="maxStartTime">启动时间的最大值</param>
        /// <param name="minStartTime">启动时间的最小值</param>
        public CompressorControl(string isOutOrIn, double maxThreshold, double minThreshold, double maxRatio, double minRatio, double maxReleaseTime,
            double minReleaseTime, double maxStartTime, double minStartTime)
        {
            // Must run first, because it creates the named controls that JudgeIsOut and the later
            // assignments touch.
            InitializeComponent();

            //设置控件是内部还是外部
            JudgeIsOut(isOutOrIn);

            //创建窗口数据交互类对象
            compressorViewModel = new CompressorViewModel();
            // The limits go into the data model before any value is set, because each value setter
            // clamps against the current Max and Min; with both still at 0, any value written
            // earlier would be stored as 0.
            compressorViewModel.CompressorDataModel.MaxThreshold = maxThreshold;
            compressorViewModel.CompressorDataModel.MinThreshold = minThreshold;
            compressorViewModel.CompressorDataModel.MaxRatio = maxRatio;
            compressorViewModel.CompressorDataModel.MinRatio = minRatio;
            compressorViewModel.CompressorDataModel.MaxStartTime = maxStartTime;
            compressorViewModel.CompressorDataModel.MinStartTime = minStartTime;
            compressorViewModel.CompressorDataModel.MaxReleaseTime = maxReleaseTime;
            compressorViewModel.CompressorDataModel.MinReleaseTime = minReleaseTime;

            //设置xaml的DataContext为该对象
            this.DataContext = compressorViewModel;

            //声明更改限幅器图形的委托
            compressorViewModel.ChangeLimiterPicAction = ChangeLimiterPic;

            //声明更改文本框的委托
            compressorViewModel.ChangeNumericUpDownAction = ChangeNumericUpDown;

            //声明更改旋钮的委托
            compressorViewModel.ChangeKnobAction = ChangeKnobValue;

            //声明更改启用按钮的委托
            compressorViewModel.ChangeEnableAction = ChangeEnable;

            // Only the threshold and ratio limits are passed to the graph, matching the two values
            // NotifyChange receives from it.
            picLimiter.MaxThreshold = maxThreshold;
            picLimiter.MinThreshold = minThreshold;
            picLimiter.MaxRatio = maxRatio;
            picLimiter.MinRatio = minRatio;
            // Drags on the graph are reported through this callback with an axis index (0 or 1)
            // and the raw value.
            picLimiter.NotifyChange = NotifyChange;

        }

        /// <summary>
        /// 判断控件是内部还是外部
        /// </summary>
        private void JudgeIsOut(string isOutOrIn)
        {
            // The comparison is exact and case-sensitive; any other string, null included, leaves
            // every control with its default look.
            if (isOutOrIn == "Out")
            {
                knobThreshold.Foreground = new SolidColorBrush(Color.FromRgb(90, 239, 174));
                knobRatio.Foreground = new SolidColorBrush(Color.FromRgb(90, 239, 174));
                knobReleaseTime.Foreground = new SolidColorBrush(Color.FromRgb(90, 239, 174));
                knobStartTime.Foreground = new SolidColorBrush(Color.FromRgb(90, 239, 174));

                // The dictionary is loaded from ProjectStyles.xaml in the AudioSystem assembly on
                // each call; if the key is absent, the as-cast yields null and the number boxes
                // get no explicit style.
                ResourceDictionary resoure = new ResourceDictionary();
                resoure.Source = new Uri("pack://application:,,,/AudioSystem;component\\Styles\\ProjectStyles.xaml", UriKind.Absolute);
                numerThreshold.Style = resoure["NumericUpDownOutStyle"] as Style;
                numerRatio.Style = resoure["NumericUpDownOutStyle"] as Style;
                numerReleaseTime.Style = resoure["NumericUpDownOutStyle"] as Style;
                numerStartTime.Style = resoure["NumericUpDownOutStyle"] as Style;

                // The enable button's foreground image is replaced with the external-device image.
                btnEnable.BtnForeBack = new ImageBrush { ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutSingleDown.png", UriKind.RelativeOrAbsolute)) };

                // The graph line takes the same colour as the knobs, and its shadow repeats that
                // colour with alpha 64 of 255.
                picLimiter.LineColor = Color.FromRgb(90, 239, 174);
                picLimiter.ShadowColor = Color.FromArgb(64, 90, 239, 174);
            }
        }

        /// <summary>
        /// 更新限幅器图形的方法
        /// </summary>
        public void ChangeLimiterPic()
        {
            // Both values are copied in before ChangePosition, so the redraw uses the current
            // threshold and ratio as a pair.
            picLimiter.ExThreshold = compressorViewModel.CompressorDataModel.ThresholdValue;
            picLimiter.ExRatio = compressorViewModel.CompressorDataModel.RatioValue;
            picLimiter.ChangePosition();
        }

        /// <summary>
        /// 更新文本框小数点显示规则的委托
        /// </summary>
        public void ChangeNumericUpDown()
        {
            // The step size and decimal places of the start time box depend on whether the value
            // is below 1. A value of 0.5 in both the model and the box gives steps of 0.1 with one
            // decimal; 3 in both gives steps of 1 with none. When the two disagree, for example
            // 0.8 in the model and 1 in the box, neither branch runs and the current format stays.
            if (compressorViewModel.CompressorDataModel.StartTimeValue < 1 && numerStartTime.CurrentValue < 1)
            {
                numerStartTime.Increment = 0.1;
                numerStartTime.DecimalPlaces = 1;
            }
            else if (compressorViewModel.CompressorDataModel.StartTimeValue >= 1 && numerStartTime.CurrentValue >= 1)
            {
                numerStartTime.Increment = 1;
                numerStartTime.DecimalPlaces = 0;
            }
        }

        /// <summary>
        /// 更改旋钮值的委托
        /// </summary>
        public void ChangeKnobValue(string valueType)
        {
            // valueType picks which knob to turn: "All" does all four in turn, and any other
            // string does nothing.
            switch (valueType)
            {
                // The angle comes from MyMethod.ConversionBetweenAngleAndValue, which is given the
                // value, its limits from the data model and the knob's own MaxAngle and MinAngle.
                case "Threshold":
                    //计算angle
                    double thresholdCurrentAngle = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.ThresholdValue, compressorViewModel.CompressorDataModel.MaxThreshold,
                        compressorViewModel.CompressorDataModel.MinThreshold, knobThreshold.MaxAngle, knobThreshold.MinAngle);
                    // CanExecuteFunc returns false only while CurrentAngle is written, so this
                    // change made from code does not run KnobThresholdValueChange; it is set back
                    // to true straight after.
                    compressorViewModel.KnobThresholdValueChange.CanExecuteFunc = o => false;
                    knobThreshold.CurrentAngle = thresholdCurrentAngle;
                    compressorViewModel.KnobThresholdValueChange.CanExecuteFunc = o => true;
                    break;
                case "Ratio":
                    //计算angle
                    double ratioCurrentAngle = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.RatioValue, compressorViewModel.CompressorDataModel.MaxRatio,
                        compressorViewModel.CompressorDataModel.MinRatio, knobRatio.MaxAngle, knobRatio.MinAngle);
                    // The same guard applies here, on KnobRatioValueChange, around the ratio
                    // knob's angle.
                    compressorViewModel.KnobRatioValueChange.CanExecuteFunc = o => false;
                    knobRatio.CurrentAngle = ratioCurrentAngle;
                    compressorViewModel.KnobRatioValueChange.CanExecuteFunc = o => true;
                    break;
                case "StartTime":
                    //计算angle
                    double startTimeCurrentAngle = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.StartTimeValue, compressorViewModel.CompressorDataModel.MaxStartTime,
                        compressorViewModel.CompressorDataModel.MinStartTime, knobStartTime.MaxAngle, knobStartTime.MinAngle);
                    compressorViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => false;
                    knobStartTime.CurrentAngle = startTimeCurrentAngle;
                    compressorViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => true;
                    break;
                case "ReleaseTime":
                    //计算angle
                    double releaseTimeCurrentAngle = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.ReleaseTimeValue, compressorViewModel.CompressorDataModel.MaxReleaseTime,
                        compressorViewModel.CompressorDataModel.MinReleaseTime, knobReleaseTime.MaxAngle, knobReleaseTime.MinAngle);
                    compressorViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => false;
                    knobReleaseTime.CurrentAngle = releaseTimeCurrentAngle;
                    compressorViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => true;
                    break;
                // Repeats the four single cases one after another, each with its own command
                // guard.
                case "All":
                    //计算angle
                    double thresholdCurrentAngle1 = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.ThresholdValue, compressorViewModel.CompressorDataModel.MaxThreshold,
                        compressorViewModel.CompressorDataModel.MinThreshold, knobThreshold.MaxAngle, knobThreshold.MinAngle);
                    compressorViewModel.KnobThresholdValueChange.CanExecuteFunc = o => false;
                    knobThreshold.CurrentAngle = thresholdCurrentAngle1;
                    compressorViewModel.KnobThresholdValueChange.CanExecuteFunc = o => true;

                    //计算angle
                    double ratioCurrentAngle1 = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.RatioValue, compressorViewModel.CompressorDataModel.MaxRatio,
                        compressorViewModel.CompressorDataModel.MinRatio, knobRatio.MaxAngle, knobRatio.MinAngle);
                    compressorViewModel.KnobRatioValueChange.CanExecuteFunc = o => false;
                    knobRatio.CurrentAngle = ratioCurrentAngle1;
                    compressorViewModel.KnobRatioValueChange.CanExecuteFunc = o => true;

                    //计算angle
                    double startTimeCurrentAngle1 = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.StartTimeValue, compressorViewModel.CompressorDataModel.MaxStartTime,
                        compressorViewModel.CompressorDataModel.MinStartTime, knobStartTime.MaxAngle, knobStartTime.MinAngle);
                    compressorViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => false;
                    knobStartTime.CurrentAngle = startTimeCurrentAngle1;
                    compressorViewModel.KnobStartTimeValueChange.CanExecuteFunc = o => true;

                    //计算angle
                    double releaseTimeCurrentAngle1 = MyMethod.ConversionBetweenAngleAndValue(compressorViewModel.CompressorDataModel.ReleaseTimeValue, compressorViewModel.CompressorDataModel.MaxReleaseTime,
                        compressorViewModel.CompressorDataModel.MinReleaseTime, knobReleaseTime.MaxAngle, knobReleaseTime.MinAngle);
                    compressorViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => false;
                    knobReleaseTime.CurrentAngle = releaseTimeCurrentAngle1;
                    compressorViewModel.KnobReleaseTimeValueChange.CanExecuteFunc = o => true;
                    break;
            }
        }

        /// <summary>
        /// 更改启用按钮的委托
        /// </summary>
        public void ChangeEnable()
        {
            // The one flag drives every control: the graph through its IsEnable property, and the
            // knobs and number boxes through IsEnabled.
            bool temp = compressorViewModel.CompressorDataModel.EnabledSwitch;
            picLimiter.IsEnable = temp;
            knobThreshold.IsEnabled = temp;
            numerThreshold.IsEnabled = temp;
            knobRatio.IsEnabled = temp;
            numerRatio.IsEnabled = temp;
            knobStartTime.IsEnabled = temp;
            numerStartTime.IsEnabled = temp;
            knobReleaseTime.IsEnabled = temp;
            numerReleaseTime.IsEnabled = temp;
            // The else-if covers the only other bool value, so exactly one branch runs.
            if (compressorViewModel.CompressorDataModel.EnabledSwitch == true)
            {
                btnEnable.BtnForeVisibility = Visibility.Visible;
                // SetResourceReference ties the button content to a resource key as a dynamic
                // resource; the button shows the "btnClose" entry when on and the "btnEnable"
                // entry when off.
                btnEnable.SetResourceReference(ContentProperty, "btnClose");
                picLimiter.ExThreshold = compressorViewModel.CompressorDataModel.ThresholdValue;
                picLimiter.ExRatio = compressorViewModel.CompressorDataModel.RatioValue;
                borderPic.Opacity = 1;
            }
            else if (compressorViewModel.CompressorDataModel.EnabledSwitch == false)
            {
                btnEnable.BtnForeVisibility = Visibility.Hidden;
                btnEnable.SetResourceReference(ContentProperty, "btnEnable");
                // While off, the graph is drawn at the minimum threshold and ratio and dimmed to
                // 0.56 opacity. The stored values are not touched, so turning the panel back on
                // redraws them.
                picLimiter.ExThreshold = compressorViewModel.CompressorDataModel.MinThreshold;
                picLimiter.ExRatio = compressorViewModel.CompressorDataModel.MinRatio;
                borderPic.Opacity = 0.56;
            }
            // Runs in both states, so the graph redraws with the pair just set.
            picLimiter.ChangePosition();
        }

        /// <summary>
        /// 接受限幅器图形拖动值的方法 0代表TriangleThumbPos的改变 1代表MainThumbPos的改变
        /// </summary>
        private void NotifyChange(int mouseDownNum, double value)
        {
            //如果是横坐标变化
            if (mouseDownNum == 0)
            {
                //把value获取后保留1位小数
                value = Math.Round(value, 1);

                //把value的小数点后最后一位保存下来
                string lastOne = ((value * 10).ToString()).Substring((value * 10).ToString().Length - 1);
                // The last digit of value times ten is its first decimal; for example, 12.3 gives
                // "123" and num1 is 3.
                int num1 = Convert.ToInt32(lastOne);

                // Snaps the threshold to half steps. A first decimal of 1 to 5 becomes 5 (12.3 →
                // "12" + "5" → 12.5, and -12.3 → -12.5). A decimal above 5 rounds to the whole
                // number (12.7 → 13), and 0 leaves the value as it is (12.0 stays 12).
                if (num1 <= 5 && num1 > 0)
                {
                    string str = ((value * 10).ToString()).Substring(0, (value * 10).ToString().Length - 1);
                    str = str + "5";
                    value = Convert.ToDouble(str) / 10;
                }
                else if (num1 > 5)
                {
                    value = Math.Round(value, 0);
                }

                // While the data model is written, NumericThresholdValueChange cannot execute, so
                // a value that came from a drag does not also run that command; the setter still
                // clamps it to MinThreshold..MaxThreshold.
                compressorViewModel.NumericThresholdValueChange.CanExecuteFunc = o => false;
                compressorViewModel.CompressorDataModel.ThresholdValue = value;
                compressorViewModel.NumericThresholdValueChange.CanExecuteFunc = o => true;

                //更改旋钮的图形
                ChangeKnobValue("Threshold");

                //如果配置同步属性被打开了，就执行下列代码
                compressorViewModel.SendValueAction?.Invoke("Threshold");

            }
            //如果是纵坐标变化
            else if (mouseDownNum == 1)
            {
                //把value获取后保留2位小数
                value = Math.Round(value, 2);
                // The ratio is not snapped, only rounded to two decimals (2.344 → 2.34), and it
                // gets the same command guard while it is stored and clamped.
                compressorViewModel.NumericRatioValueChange.CanExecuteFunc = o => false;
                compressorViewModel.CompressorDataModel.RatioValue = value;
                compressorViewModel.NumericRatioValueChange.CanExecuteFunc = o => true;

                //更改旋钮的图形
                ChangeKnobValue("Ratio");

                //如果配置同步属性被打开了，就执行下列代码
                compressorViewModel.SendValueAction?.Invoke("Ratio");
            }
        }
    }
}
