/*
 * Lays out a horizontal strip of dynamic EQ unit controls, with a thin vertical divider between
 * neighbours, and forwards every unit's outgoing value update through one SendValueAction.
 * Scrolling is driven by code: the arrow buttons or a numeric offset animate the
 * HorizontalScrollRatio dependency property, and its change callback moves the ScrollViewer.
 * ScrollChanged snaps any other scrolling back to lastOffset unless an animation is running. A
 * master enable flag is toggled by the all-enable button and pushed into every unit, while each
 * unit's own switch calls JudgeAllEQEnableEvent to rebuild the flag from the units.
 */
using AudioSystem.ControlModel.DynamicEQAssembly;
using AudioSystem.ControlModel.EqualizerAssembly;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.DynamicEQ
{
    /// <summary>
    /// DynamicEQControl.xaml 的交互逻辑
    /// </summary>
    public partial class DynamicEQControl : UserControl
    {
        #region 字段 

        /// <summary>
        /// Invoked only after the click handler has flipped the flag, updated the button and pushed
        /// the state into every unit.
        /// </summary>
        public Action AllEnableAction;//DynamicEq单元全部使能Action

        /// <summary>
        /// The reset button only forwards to this Action; the control changes no state of its own
        /// on reset.
        /// </summary>
        public Action AllResetAction;//DynamicEq单元全部复位Action

        public Action<int, string> SendValueAction;//发送指令Action

        /// <summary>
        /// Units in display order; index i carries the label "DEQ" + (i + 1).
        /// </summary>
        public List<DEQAssemblyControl> dEqAssemblyList;//DynamicEQ单元Assembly列表

        /// <summary>
        /// True when at least one unit was enabled at the last JudgeAllEQEnableEvent, or after the
        /// all-enable button toggles it on.
        /// </summary>
        private bool allEqEnableFalg = false;//DynamicEQ全部使能标志位

        /// <summary>
        /// Although named a ratio, the value is passed straight to ScrollToHorizontalOffset, so it
        /// is a horizontal offset; it defaults to 0.0.
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollRatioProperty = DependencyProperty.Register("HorizontalScrollRatio", typeof(double), typeof(DynamicEQControl), new PropertyMetadata(0.0,H_ScrollRatioChangedCallBack));

        #endregion
        #region 构造 
        /// <summary>
        /// Builds no units, so dEqAssemblyList stays null and the enable methods expect the other
        /// constructor to have run.
        /// </summary>
        public DynamicEQControl()
        {
            InitializeComponent();
           
        }

        public DynamicEQControl(int dynamicEqNumber, List<string> typeList, List<string> slopeList, List<string> startupModeList,
            double maxFreq, double minFreq,
            double maxGain, double minGain,
            double maxQValue, double minQValue,
            double maxStartLevel, double minStartLevel,
            double maxStartTime, double minStartTime,
            double maxReleaseTime, double minReleaseTime,
            double maxCompressionRatio, double minCompressionRatio)
        {
            InitializeComponent();
            // Every unit gets the same option lists and min/max ranges.
            LoadDynamicEqControl(dynamicEqNumber, typeList, slopeList, startupModeList,
                maxFreq,minFreq,
                maxGain,minGain,
                maxQValue,minQValue,
                maxStartLevel,minStartLevel,
                maxStartTime,minStartTime,
                maxReleaseTime,minReleaseTime,
                maxCompressionRatio,minCompressionRatio);
            
        }

        private void LoadDynamicEqControl(int dynamicEqNumber, List<string> typeList, List<string> slopeList, List<string> startupModeList,
            double maxFreq, double minFreq,
            double maxGain, double minGain,
            double maxQValue, double minQValue,
            double maxStartLevel, double minStartLevel,
            double maxStartTime, double minStartTime,
            double maxReleaseTime, double minReleaseTime,
            double maxCompressionRatio, double minCompressionRatio)
        {
            dEqAssemblyList = new List<DEQAssemblyControl>();
            for (int i = 0; i < dynamicEqNumber; i++)
            {
                DEQAssemblyControl DEQControl = new DEQAssemblyControl(typeList, slopeList, startupModeList,
                     maxFreq, minFreq,
                     maxGain, minGain,
                     maxQValue, minQValue,
                     maxStartLevel, minStartLevel,
                     maxStartTime, minStartTime,
                     maxReleaseTime, minReleaseTime,
                     maxCompressionRatio, minCompressionRatio);
                // Unit height 268 matches the divider height below, so dividers span the full
                // strip.
                DEQControl.Width = 575;
                DEQControl.Height = 268;
                // Labels are 1-based, e.g. i = 0 gives "DEQ1".
                DEQControl.dEQAssemblyViewModel.DEQAssemblyDataModel.NumberLabel = "DEQ" + (i + 1).ToString();
                // Lets a unit's own enable switch refresh the master flag and button.
                DEQControl.dEQAssemblyViewModel.JudgeAllEQEnableAction = new Action(JudgeAllEQEnableEvent);
                // Wrapped in a lambda rather than copying the field, so a SendValueAction assigned
                // later is still used.
                DEQControl.dEQAssemblyViewModel.SendValueAction = new Action<int, string>((number, value) => SendValueAction?.Invoke(number, value));
                dEqAssemblyList.Add(DEQControl);
                controlStackPanel.Children.Add(DEQControl);
                // Dividers go only between units: 3 units yield 2 dividers and 5 panel children.
                if (i < dynamicEqNumber - 1)
                {
                    Border border = new Border();
                    border.Width = 1;
                    border.Height = 268;
                    // Each divider takes 1 + 8 + 8 = 17 px of panel width.
                    border.Margin = new Thickness(8, 0, 8, 0);
                    Line myLine = new Line();
                    myLine.Width = 1;
                    myLine.Height = 268;
                    myLine.X1 = 0;
                    myLine.Y1 = 5;
                    myLine.X2 = 0;
                    // The line runs from y = 5 to y = 260 inside the 268-high border, leaving
                    // small gaps at top and bottom.
                    myLine.Y2 = 260;
                    myLine.StrokeThickness = 1;
                    myLine.Stroke = new SolidColorBrush(Color.FromRgb(37, 39, 43));
                    // Aliased edges plus layout rounding keep the 1-px line on whole pixels, so
                    // WPF does not blur it across two pixels.
                    RenderOptions.SetEdgeMode(myLine, EdgeMode.Aliased);
                    myLine.UseLayoutRounding = true;
                    border.Child = myLine;
                    controlStackPanel.Children.Add(border);
                }
            }

        }



        /// <summary>
        /// 水平滑动比例
        /// </summary>
        public double HorizontalScrollRatio
        {
            get { return (double)GetValue(HorizontalScrollRatioProperty); }
            set {

                SetValue(HorizontalScrollRatioProperty, value);
            }
        }

        /// <summary>
        /// 水平滑动比例切换回调
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void H_ScrollRatioChangedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is static, so the owning instance comes from d.
            DynamicEQControl dynamic = (DynamicEQControl)d;
            
            // Skips the move while the named ScrollViewer element is not yet assigned.
            if (dynamic.scrollViewer != null)
            {
                dynamic.scrollViewer.ScrollToHorizontalOffset((double)e.NewValue);

            }
        }

        /// <summary>
        /// Steps 410 from lastOffset: "SetLeft" subtracts and "SetRight" adds; any other string
        /// targets 0. For example, lastOffset 300 with "SetLeft" gives -110, which is clamped to 0.
        /// </summary>
        public void SetScrollViewerHorizontal(string setDirection)
        {
            double horizontalDirection = 0;
            if (setDirection == "SetLeft")
            {
                horizontalDirection = lastOffset - 410;
            }
            else if (setDirection == "SetRight")
            {
                horizontalDirection = lastOffset + 410;
            }

            // The upper bound is panel width minus viewport width: a 2000-wide panel in a
            // 1200-wide viewer caps at 800, so 600 + 410 = 1010 becomes 800.
            if (horizontalDirection < 0)
            {
                horizontalDirection = 0;
            }
            else if(horizontalDirection> controlStackPanel.ActualWidth - scrollViewer.ActualWidth)
            {
                horizontalDirection=controlStackPanel.ActualWidth-scrollViewer.ActualWidth;
            }

            // Animates the offset property from lastOffset to the target over 500 ms; each frame
            // goes through H_ScrollRatioChangedCallBack.
            DoubleAnimation da = new DoubleAnimation();
            da.From = lastOffset;
            da.To = horizontalDirection;
            da.Duration = new Duration(TimeSpan.FromMilliseconds(500));

            //存储故事板
            Storyboard sb = new Storyboard();
            sb.Children.Add(da);
            //控制目标元素
            Storyboard.SetTarget(da, this);
            //控制目标属性
            Storyboard.SetTargetProperty(da, new PropertyPath(HorizontalScrollRatioProperty));
            // lastOffset takes the target before the animation starts, so a second click during an
            // animation steps from the target, not from the on-screen position.
            lastOffset = horizontalDirection;
            // While isMove is true, scrollViewer_ScrollChanged accepts the intermediate offsets;
            // Completed clears it.
            isMove = true;
            sb.Completed += (sender, e) =>
            {
                isMove = false;
            };
            sb.Begin();
        }

        /// <summary>
        /// Absolute-offset variant with a 400 ms animation; it compares against lastOffset before
        /// clamping, and an equal value starts no animation.
        /// </summary>
        public void SetScrollViewerHorizontal(double horizontalDirection)
        {
            if (horizontalDirection == lastOffset)
            {
                return;
            }

            if (horizontalDirection < 0)
            {
                horizontalDirection = 0;
            }
            else if (horizontalDirection > controlStackPanel.ActualWidth - scrollViewer.ActualWidth)
            {
                horizontalDirection = controlStackPanel.ActualWidth - scrollViewer.ActualWidth;
            }

            DoubleAnimation da = new DoubleAnimation();
            da.From = lastOffset;
            da.To = horizontalDirection;
            da.Duration = new Duration(TimeSpan.FromMilliseconds(400));

            //存储故事板
            Storyboard sb = new Storyboard();
            sb.Children.Add(da);
            //控制目标元素
            Storyboard.SetTarget(da, this);
            //控制目标属性
            Storyboard.SetTargetProperty(da, new PropertyPath(HorizontalScrollRatioProperty));
            lastOffset = horizontalDirection;
            isMove = true;
            sb.Completed += (sender, e) =>
            {
                isMove = false;
            };
            sb.Begin();
        }

        #endregion
        #region 方法 


        /// <summary>
        /// Target of the most recent animation and the offset that ScrollChanged restores.
        /// </summary>
        private double lastOffset = 0;


        /// <summary>
        /// True from Begin until the storyboard's Completed handler runs.
        /// </summary>
        private bool isMove = false;





        /// <summary>
        /// Outside an animation, any scroll change is reverted to lastOffset, for example one from
        /// the wheel or a scrollbar drag. Setting Handled keeps the routed event from reaching
        /// ancestors.
        /// </summary>
        private void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if(!isMove)
            {
                e.Handled = true;
                scrollViewer.ScrollToHorizontalOffset(lastOffset);
                
            }
            
        }
        private void SetHorizontal_Click(object sender, RoutedEventArgs e)
        {
            ScreenButton button = sender as ScreenButton;
            // The direction is the button name minus its first three characters, e.g. "btnSetLeft"
            // gives "SetLeft"; the sender must be a ScreenButton named this way.
            string setDirection = button.Name.Substring(3, button.Name.Length - 3);
            SetScrollViewerHorizontal(setDirection);
            
        }

        /// <summary>
        /// Order matters: the flag flips first, then the button and every unit read the new value,
        /// then outside listeners are told.
        /// </summary>
        private void btnAllEnable_Click(object sender, RoutedEventArgs e)
        {
            allEqEnableFalg = !allEqEnableFalg;
            ChangeAllEnableButton();
            ChangeAllEnable();
            AllEnableAction?.Invoke();
        }

        /// <summary>
        /// 更改全部开关按钮
        /// </summary>
        public void ChangeAllEnableButton()
        {
            // The button's foreground part shows while the flag is false and hides while it is
            // true.
            if (!allEqEnableFalg)
            {
                btnAllEnable.BtnForeVisibility = Visibility.Visible;
            }
            else this.btnAllEnable.BtnForeVisibility = Visibility.Hidden;
        }

        /// <summary>
        /// 更改全部开关的使能状态
        /// </summary>
        public void ChangeAllEnable()
        {
            // Writes the master flag into each unit, then calls ChangeEnableEvent so that unit
            // refreshes from its new EnabledSwitch.
            int length = dEqAssemblyList.Count;
            for (int i = 0; i < length; i++)
            {
                dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch = allEqEnableFalg;
                dEqAssemblyList[i].ChangeEnableEvent();
            }
        }

        /// <summary>
        /// 判断全部DynamicEQ开关状态
        /// </summary>
        public void JudgeAllEQEnableEvent()
        {
            int length = dEqAssemblyList.Count;
            // The flag becomes true if any unit is enabled. With 4 units and only DEQ3 on, it is
            // true, so the next all-enable click turns every unit off.
            allEqEnableFalg = false;
            for (int i = 0; i < length; i++)
            {
                if (dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch)
                {
                    allEqEnableFalg = true;
                    break;
                }
            }
            ChangeAllEnableButton();
        }

        private void btnAllReset_Click(object sender, RoutedEventArgs e)
        {
            AllResetAction?.Invoke();
        }
        #endregion
    }
}
