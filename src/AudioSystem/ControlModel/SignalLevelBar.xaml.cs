/*
 * Drives an 11-segment level meter: a value clamped to -60 through 16 becomes a count of lit
 * segments, and the Borders b1 to b11 from the XAML are painted either dark grey or with the
 * colour at the same index in res. borderList must be filled by init() before any painting. For
 * bindings, the dependency property's coerce and changed callbacks repaint; for direct code
 * assignments, the CurrentValue setter repaints. transformBar_cprsled paints the same way from a
 * value passed in and can force the top segment lit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace AudioSystem.ControlModel
{
    /// <summary>
    /// SignalLevelBar.xaml 的交互逻辑
    /// </summary>
    public partial class SignalLevelBar : UserControl
    {
        /// <summary>
        /// Index order matches res: index 0 lights last, only at the highest levels, and index 10
        /// lights first.
        /// </summary>
        public List<Border> borderList;

        private double maxValue = 16;
        private double minValue = -60;
        /// <summary>
        /// Each segment covers 7.5 units of the 76-unit span from minValue to maxValue, so the span
        /// needs ceil(76 / 7.5) = 11 segments, matching borderList.
        /// </summary>
        private double step = 7.5;

        /// <summary>
        /// One colour per segment, picked by borderList index; it needs at least as many entries as
        /// borderList, because lit segments read res[i].
        /// </summary>
        public List<Color> res = new List<Color>
        {
            //红色
            Color.FromRgb(255, 11, 0),

            //橙色
            Color.FromRgb(194, 109, 32),
            Color.FromRgb(201, 164, 37),

            //绿色
            Color.FromRgb(89,161,44),
            Color.FromRgb(89,161,44),
            Color.FromRgb(89,161,44),
            Color.FromRgb(89,161,44),
            Color.FromRgb(89,161,44),
            Color.FromRgb(89,161,44),
            Color.FromRgb(89,161,44),
            Color.FromRgb(89,161,44),
        };

        public SignalLevelBar()
        {
            InitializeComponent();
            init();
        }

        private void init()
        {
            borderList = new List<Border>
            {
                b1,b2,b3,b4,b5,b6,b7,b8,b9,b10,b11
            };
        }

        /// <summary>
        /// The default -30 does not raise the change callback, so nothing is painted from it until
        /// the value first changes.
        /// </summary>
        public static readonly DependencyProperty CurrentValueProperty = DependencyProperty.Register("CurrentValue", typeof(double), typeof(SignalLevelBar), new PropertyMetadata(-30.0, OnCurrentValueChanged, CoerceCurrentValue));

        private static object CoerceCurrentValue(DependencyObject d, object baseValue)
        {
            SignalLevelBar bar = (SignalLevelBar)d;
            // Clamps to the bar's range: 20 becomes 16 and -80 becomes -60.
            return Math.Max(bar.minValue, Math.Min(bar.maxValue, (double)baseValue));
        }

        private static void OnCurrentValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SignalLevelBar bar = (SignalLevelBar)d;
            // borderList is only built by init() after InitializeComponent, so a change that
            // arrives earlier is skipped.
            if (bar.borderList != null)
            {
                bar.transformBar((double)e.NewValue);
            }
        }

        [Browsable(true)]

        [Category("自定义属性")]

        [Description("控件当前值")]

        public double CurrentValue
        {
            get
            {
                return (double)GetValue(CurrentValueProperty);
            }
            set
            {
                if(value > maxValue)
                {
                    value = maxValue;
                }
                else if(value < minValue)
                {
                    value = minValue;
                }

                this.SetValue(CurrentValueProperty, value);

                
                // Repaints even when the value is unchanged, a case in which the changed callback
                // does not run; for a changed value the callback has already painted.
                transformBar(value);
                
            }
        }

        private void transformBar(double value)
        {
            // Example: -30 gives ceil(30 / 7.5) = 4, so segments 7 to 10 light and 0 to 6 stay
            // dark; 16 gives ceil(10.13) = 11, all lit; -60 gives 0, none lit.
            int leds = (int)Math.Ceiling((value - minValue) / step);

            for (int i = 0; i < borderList.Count; i++)
            {
                    // The first Count - leds segments are dark, so lighting grows from the end of
                    // the list toward index 0.
                    if (i < borderList.Count - leds)
                    {
                        borderList[i].Background = new SolidColorBrush(Color.FromRgb(51, 51, 51));
                        borderList[i].BorderBrush = new SolidColorBrush(Color.FromRgb(51, 51, 51));
                    }
                    else
                    {
                        borderList[i].Background = new SolidColorBrush(res[i]);
                        borderList[i].BorderBrush = new SolidColorBrush(res[i]);
                    }
                
            }
        }
        public void transformBar_cprsled(double ledval,byte cprsled)
        {
            // ledval is not clamped here: a value below -60 gives a negative count and leaves
            // every segment dark, and one above 16 gives more than 11 and lights them all.
            int leds = (int)Math.Ceiling((ledval - minValue) / step);

            for (int i = 0; i < borderList.Count; i++)
            {
                if (i < borderList.Count - leds)
                {
                    borderList[i].Background = new SolidColorBrush(Color.FromRgb(51, 51, 51));
                    borderList[i].BorderBrush = new SolidColorBrush(Color.FromRgb(51, 51, 51));
                }
                else
                {
                    borderList[i].Background = new SolidColorBrush(res[i]);
                    borderList[i].BorderBrush = new SolidColorBrush(res[i]);
                }

            }
            // When cprsled is 1, segment 0 is painted with res[0] whatever the level; this comes
            // after the level pass, so it overrides a dark setting there.
            if(cprsled==1)
            {
                borderList[0].Background = new SolidColorBrush(res[0]);
                borderList[0].BorderBrush = new SolidColorBrush(res[0]);
            }
        }
    }
}
