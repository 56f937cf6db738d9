/*
 * Draws a compressor or limiter transfer curve on a Canvas from retained shapes. A three-point
 * line runs from the bottom-left corner through the threshold to the right edge, with a shaded
 * polygon beneath it, and both axes span MinThreshold..MaxThreshold dB. The control never changes
 * ExThreshold or ExRatio itself: dragging only reports proposed values through NotifyChange. The
 * curve moves once the caller writes them back and calls ChangePosition, which also runs on every
 * resize.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace MyCommonFiles.MyUserControl.UserLimiter
{
    /// <summary>
    /// 压缩/限幅曲线图：横轴输入电平、纵轴输出电平 (MinThreshold..MaxThreshold dB)。
    /// 阈值以下输出等于输入，阈值以上斜率为 1/ExRatio（没有压缩比范围时按限幅画平线）。
    /// 拖动阈值点 (序号 0) 左右移动改阈值，拖动终点 (序号 1) 上下移动改压缩比，
    /// 拖动时通过 NotifyChange(序号, 新值) 通知调用者；调用者写回 ExThreshold/ExRatio 后调 ChangePosition 重画。
    /// </summary>
    public class UserLimiterControl : Canvas
    {
        public double ExThreshold { get; set; }
        /// <summary>
        /// Values below 1 are drawn as 1.
        /// </summary>
        public double ExRatio { get; set; } = 1;
        /// <summary>
        /// Defaults to 0, so with the default minimum the axes run -60..0 dB.
        /// </summary>
        public double MaxThreshold { get; set; }
        public double MinThreshold { get; set; } = -60;
        public double MaxRatio { get; set; }
        public double MinRatio { get; set; }
        public bool IsEnable { get; set; } = true;
        public Color LineColor { get; set; } = Color.FromRgb(25, 225, 255);
        public Color ShadowColor { get; set; } = Color.FromArgb(64, 25, 225, 255);
        /// <summary>
        /// Receives index 0 with a threshold in dB, or index 1 with a ratio; both are already
        /// clamped.
        /// </summary>
        public Action<int, double> NotifyChange { get; set; }

        /// <summary>
        /// Added to Children before the line and dots, so they draw over it.
        /// </summary>
        private readonly Polygon shadow = new Polygon();
        private readonly Polyline line = new Polyline { StrokeThickness = 2 };
        private readonly Ellipse thresholdPoint = new Ellipse { Width = 10, Height = 10, Fill = Brushes.White };
        private readonly Ellipse ratioPoint = new Ellipse { Width = 10, Height = 10, Fill = Brushes.White };
        /// <summary>
        /// Stays -1 until a press lands on one of the two dots.
        /// </summary>
        private int dragIndex = -1;

        public UserLimiterControl()
        {
            Background = new SolidColorBrush(Color.FromRgb(43, 45, 51));
            ClipToBounds = true;
            Children.Add(shadow);
            Children.Add(line);
            Children.Add(thresholdPoint);
            Children.Add(ratioPoint);
            SizeChanged += (s, e) => ChangePosition();
        }

        /// <summary>
        /// Without a valid ratio range, the curve is flat above the threshold and the ratio dot is
        /// hidden.
        /// </summary>
        private bool HasRatio => MaxRatio > MinRatio;

        /// <summary>
        /// Falls back to 1 for an empty or inverted range, so the mappings never divide by zero.
        /// </summary>
        private double Range => MaxThreshold > MinThreshold ? MaxThreshold - MinThreshold : 1;

        private double ToX(double db) => (db - MinThreshold) / Range * ActualWidth;

        /// <summary>
        /// Screen y grows downward, so MinThreshold maps to the bottom edge and MaxThreshold to the
        /// top.
        /// </summary>
        private double ToY(double db) => ActualHeight - (db - MinThreshold) / Range * ActualHeight;

        /// <summary>
        /// Size is floored at 1 so an unmeasured control does not divide by zero.
        /// </summary>
        private double FromX(double x) => MinThreshold + x / Math.Max(ActualWidth, 1) * Range;

        private double FromY(double y) => MinThreshold + (ActualHeight - y) / Math.Max(ActualHeight, 1) * Range;

        /// <summary>按当前的 ExThreshold、ExRatio 重画曲线与两个拖动点</summary>
        public void ChangePosition()
        {
            // Example on -60..0 dB with threshold -20 and ratio 4: endOut = -20 + 20/4 = -15, so
            // the line ends at the right edge at -15 dB. With no ratio range, dividing by infinity
            // gives endOut = t, a flat line.
            double t = Math.Clamp(ExThreshold, MinThreshold, MaxThreshold);
            double endOut = t + (MaxThreshold - t) / (HasRatio ? Math.Max(ExRatio, 1) : double.PositiveInfinity);
            // p0 is the bottom-left corner, p1 the threshold on the 1:1 diagonal, and p2 the right
            // edge at the output level.
            Point p0 = new Point(0, ToY(MinThreshold)), p1 = new Point(ToX(t), ToY(t)), p2 = new Point(ToX(MaxThreshold), ToY(endOut));

            Color color = IsEnable ? LineColor : Colors.Gray;
            line.Stroke = new SolidColorBrush(color);
            line.Points = new PointCollection { p0, p1, p2 };
            shadow.Fill = new SolidColorBrush(IsEnable ? ShadowColor : Color.FromArgb(64, 128, 128, 128));
            // The fourth point drops to the bottom right, closing the shaded area under the curve.
            shadow.Points = new PointCollection { p0, p1, p2, new Point(p2.X, ActualHeight) };
            SetLeft(thresholdPoint, p1.X - 5);
            SetTop(thresholdPoint, p1.Y - 5);
            // Offset by the dot's full width so it stays inside the right edge, where ClipToBounds
            // would cut half of it.
            SetLeft(ratioPoint, p2.X - 10);
            SetTop(ratioPoint, p2.Y - 5);
            ratioPoint.Visibility = HasRatio ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // Uses OriginalSource, so only a press directly on a dot starts a drag.
            if (e.OriginalSource == thresholdPoint) dragIndex = 0;
            else if (e.OriginalSource == ratioPoint) dragIndex = 1;
            else return;
            CaptureMouse();
            e.Handled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragIndex < 0) return;
            Point p = e.GetPosition(this);
            if (dragIndex == 0)
            {
                // The threshold follows only the pointer's x; y is ignored.
                NotifyChange?.Invoke(0, Math.Clamp(FromX(p.X), MinThreshold, MaxThreshold));
            }
            else
            {
                // 终点输出电平 = T + (Max - T) / ratio，由此反算 ratio
                double t = Math.Clamp(ExThreshold, MinThreshold, MaxThreshold);
                // Example: with threshold -20 and the pointer at -15 dB, rise is 5 and ratio 20/5
                // = 4. A pointer at or below the threshold yields MaxRatio.
                double rise = FromY(p.Y) - t;
                double ratio = rise > 0 ? (MaxThreshold - t) / rise : MaxRatio;
                // A pointer above the top gives a ratio below 1, which is then clamped up to
                // MinRatio.
                NotifyChange?.Invoke(1, Math.Clamp(ratio, MinRatio, MaxRatio));
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // Cleared on release, so moves are ignored until the next press on a dot.
            dragIndex = -1;
            ReleaseMouseCapture();
        }
    }
}
