/*
 * Renders a plot with a log-frequency axis and a linear-dB axis, and turns mouse presses near
 * subclass-defined points into drags. OnRender paints the background, the grid, the subclass's
 * DrawCurves and then each point from Handles(). A mouse press hit-tests those points to set
 * dragIndex. Mouse moves convert the pointer back into a clamped frequency and gain for
 * HandleMoved, and the wheel scales the Q of the last pressed point. ToX/ToY and FromX/FromY all
 * read the same Plot rectangle, so drawing and dragging agree on coordinates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace MyCommonFiles.MyUserControl
{
    /// <summary>一段 EQ 在画板上的数据；Type 为画板类型：0 EQ，1 高架，2 低架，5 全通1，6 全通2，7 陷波</summary>
    public class EQValue
    {
        /// <summary>
        /// A new band starts enabled at 1000 Hz, 0 dB and Q 2.
        /// </summary>
        public bool Enable = true;
        public int Type;
        public double Freq = 1000;
        public double Gain;
        public double QValue = 2;
        public byte Slope;
    }

    /// <summary>高通/低通数据：IIRModeType 0 Butterworth，1 Linkwitz-Riley，2 Bessel；IIRSlope 为 (斜率/6 - 1)</summary>
    public class IIRValue
    {
        public int FilterType;
        public bool Enable;
        public byte IIRModeType;
        public double IIRFreq;
        public byte IIRSlope;
    }

    /// <summary>画板频点网格：wholeFreq 为 lineWidth 个对数等分频点，Hz 为采样率，max_gain/min_gain 为拖动时的增益范围</summary>
    public class PicDate
    {
        /// <summary>
        /// Filled by the DrawBoardBase constructor with GRID_POINTS log-spaced frequencies; curve
        /// arrays given to DrawCurve are indexed against it.
        /// </summary>
        public double[] wholeFreq;
        public int lineWidth;
        public double Hz = 48000;
        public double max_gain;
        public double min_gain;
    }

    /// <summary>
    /// 频响画板的公共部分：坐标网格、曲线、EQ 点的绘制与拖动（拖动改频率和增益，滚轮改 Q）。
    /// 子类给出要画的曲线和可拖动的点，并决定拖动时通知谁。
    /// </summary>
    public abstract class DrawBoardBase : FrameworkElement
    {
        /// <summary>
        /// Fixed capacity of eqValue. EqNum may exceed it, but every loop over the bands caps at
        /// this value.
        /// </summary>
        public const int MAX_EQ = 31;
        /// <summary>
        /// Curve arrays longer than this are cut to this many points when drawn.
        /// </summary>
        private const int GRID_POINTS = 2048;

        public PicDate picDate = new PicDate();
        public EQValue[] eqValue = new EQValue[MAX_EQ];
        public int EqNum { get; set; }
        /// <summary>
        /// 255 means no band is shown as selected, since band indices only run from 0 to 30.
        /// </summary>
        public byte curTargetEqNum = 255;
        /// <summary>
        /// Handle diameter in pixels. A press hits a handle within half of it plus 2, which is 13
        /// px for the default 22.
        /// </summary>
        public int EqRadius { get; set; } = 22;
        public int PicBoardWidth { get; set; }
        public int PicBoardHeight { get; set; }
        public int Draw_Gain_Max { get; set; }
        public int Draw_Gain_Min { get; set; }
        public Color EqColor { get; set; } = Color.FromRgb(25, 225, 255);
        public Color EqShadowColor { get; set; } = Color.FromArgb(72, 25, 225, 255);
        public Color PhaseCurveColor { get; set; } = Colors.Orange;
        public bool PhaseCurveState { get; set; }
        public bool WithOrWithoutHighPass { get; set; }
        public bool WithOrWithoutLowPass { get; set; }
        public bool WithOrWithoutPhaseCurve { get; set; }
        public Action<int> NotifyChangeMouseDownEQ { get; set; }

        /// <summary>
        /// A float view of picDate.Hz; setting it does not redraw.
        /// </summary>
        public float SamplingFrequency
        {
            get { return (float)picDate.Hz; }
            set { picDate.Hz = value; }
        }

        protected readonly double maxFreq, minFreq, maxQ, minQ;
        /// <summary>
        /// Index of the last pressed handle, or -1. It is kept after mouse up, so the wheel still
        /// adjusts that point until a press misses every handle.
        /// </summary>
        private int dragIndex = -1;

        /// <summary>maxFreq/minFreq 为频率轴范围，maxGain/minGain 为增益轴范围，maxQ/minQ 为滚轮调 Q 的范围；后两个参数画板不用</summary>
        protected DrawBoardBase(double maxFreq, double minFreq, double maxGain, double minGain, double maxQ, double minQ, double reserved1, double reserved2)
        {
            this.maxFreq = maxFreq;
            this.minFreq = minFreq;
            this.maxQ = maxQ;
            this.minQ = minQ;
            // Gains are truncated to int (12.7 becomes 12), and the same truncated values bound
            // drag gain through picDate.
            picDate.max_gain = Draw_Gain_Max = (int)maxGain;
            picDate.min_gain = Draw_Gain_Min = (int)minGain;
            picDate.lineWidth = GRID_POINTS;
            picDate.wholeFreq = new double[GRID_POINTS];
            for (int i = 0; i < GRID_POINTS; i++)
                picDate.wholeFreq[i] = minFreq * Math.Pow(maxFreq / minFreq, i / (double)(GRID_POINTS - 1));
            for (int i = 0; i < MAX_EQ; i++)
                eqValue[i] = new EQValue();
            ClipToBounds = true;
        }

        #region 坐标
        /// <summary>
        /// Recomputed from the current size on each access. There is a 40 px left margin for gain
        /// labels, 10 px right, 8 px top and 22 px bottom. A 600×300 control gives x 40..590 and y
        /// 8..278. A positive PicBoardWidth or PicBoardHeight caps the size, and the rect stays
        /// right-aligned.
        /// </summary>
        protected Rect Plot
        {
            get
            {
                double w = Math.Max(ActualWidth - 50, 10), h = Math.Max(ActualHeight - 30, 10);
                if (PicBoardWidth > 0) w = Math.Min(w, PicBoardWidth);
                if (PicBoardHeight > 0) h = Math.Min(h, PicBoardHeight);
                return new Rect(ActualWidth - w - 10, 8, w, h);
            }
        }

        /// <summary>
        /// Log mapping: on a 20..20000 Hz axis, 632 Hz lands at the horizontal middle.
        /// </summary>
        protected double ToX(double f) => Plot.Left + Math.Log(f / minFreq) / Math.Log(maxFreq / minFreq) * Plot.Width;

        /// <summary>
        /// Linear mapping for any top..bottom range; phase curves pass 180..-180.
        /// </summary>
        protected double ToY(double db, double top, double bottom) => Plot.Top + (top - db) / (top - bottom) * Plot.Height;

        /// <summary>
        /// Values outside the gain axis are pinned to its top or bottom edge rather than drawn off
        /// the plot.
        /// </summary>
        protected double ToY(double db) => ToY(Math.Clamp(db, Draw_Gain_Min, Draw_Gain_Max), Draw_Gain_Max, Draw_Gain_Min);

        /// <summary>
        /// Inverse of ToX. A pointer left of the plot yields a frequency below minFreq, so callers
        /// clamp the result.
        /// </summary>
        private double FromX(double x) => minFreq * Math.Pow(maxFreq / minFreq, (x - Plot.Left) / Plot.Width);

        /// <summary>
        /// Inverse of the unclamped ToY. A pointer above the plot yields more than Draw_Gain_Max,
        /// so the result needs ClampGain.
        /// </summary>
        private double FromY(double y) => Draw_Gain_Max - (y - Plot.Top) / Plot.Height * (Draw_Gain_Max - Draw_Gain_Min);
        #endregion

        #region 绘制
        protected override void OnRender(DrawingContext dc)
        {
            dc.DrawRectangle(new SolidColorBrush(Color.FromRgb(43, 45, 51)), null, new Rect(0, 0, ActualWidth, ActualHeight));
            // With an empty or inverted gain range ToY would divide by zero or flip the axis, so
            // only the background is drawn.
            if (Draw_Gain_Max <= Draw_Gain_Min) return;
            DrawGrid(dc);
            DrawCurves(dc);
            foreach (var h in Handles())
            {
                // A handle is highlighted when it was the last pressed or when the subclass marks
                // it selected.
                bool selected = h.index == dragIndex || h.selected;
                Point c = new Point(ToX(h.freq), ToY(h.gain));
                // Selected handles get an EqColor fill and black text; the others get the
                // translucent shadow color and white text.
                dc.DrawEllipse(new SolidColorBrush(selected ? EqColor : EqShadowColor), new Pen(new SolidColorBrush(EqColor), 1.5), c, EqRadius / 2.0, EqRadius / 2.0);
                DrawText(dc, h.label, c.X, c.Y, selected ? Colors.Black : Colors.White, true);
            }
        }

        private void DrawGrid(DrawingContext dc)
        {
            Pen pen = new Pen(new SolidColorBrush(Color.FromRgb(70, 72, 80)), 1);
            // Fixed marks outside minFreq..maxFreq are skipped; for example the 20k line vanishes
            // when maxFreq is lower.
            foreach (double f in new double[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 })
            {
                if (f < minFreq || f > maxFreq) continue;
                dc.DrawLine(pen, new Point(ToX(f), Plot.Top), new Point(ToX(f), Plot.Bottom));
                // Marks from 1000 up are labelled in kHz, so 2000 shows as 2k.
                DrawText(dc, f >= 1000 ? (f / 1000) + "k" : f.ToString(CultureInfo.InvariantCulture), ToX(f), Plot.Bottom + 10, Colors.Gray, true);
            }
            // Gain lines are drawn every 10 dB when the span exceeds 30 dB, otherwise every 5 dB.
            // They start at the first multiple of step at or above the minimum: -130 with step 10
            // starts at -130, and -12 with step 5 starts at -10.
            int step = Draw_Gain_Max - Draw_Gain_Min > 30 ? 10 : 5;
            for (int g = (int)Math.Ceiling(Draw_Gain_Min / (double)step) * step; g <= Draw_Gain_Max; g += step)
            {
                dc.DrawLine(pen, new Point(Plot.Left, ToY(g)), new Point(Plot.Right, ToY(g)));
                DrawText(dc, g.ToString(), Plot.Left - 22, ToY(g), Colors.Gray, true);
            }
        }

        protected void DrawText(DrawingContext dc, string text, double x, double y, Color color, bool centred)
        {
            // Uses the control's DPI scale. When centred is set, the text's middle sits at (x, y);
            // otherwise its top left does.
            var ft = new FormattedText(text, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), 11,
                                       new SolidColorBrush(color), VisualTreeHelper.GetDpi(this).PixelsPerDip);
            dc.DrawText(ft, centred ? new Point(x - ft.Width / 2, y - ft.Height / 2) : new Point(x, y));
        }

        /// <summary>在 wholeFreq 上画一条曲线 (dB)；fill 不为空时把曲线与 0 dB 之间填充</summary>
        protected void DrawCurve(DrawingContext dc, double[] data, Color color, Brush fill)
        {
            if (data == null) return;
            // Stops at the shorter of the data and the grid. Since wholeFreq rises with i, a short
            // array draws only the low-frequency end.
            int n = Math.Min(data.Length, picDate.lineWidth);
            var points = new List<Point>(n);
            for (int i = 0; i < n; i++) points.Add(new Point(ToX(picDate.wholeFreq[i]), ToY(data[i])));
            DrawPolyline(dc, points, color, fill);
        }

        protected void DrawPolyline(DrawingContext dc, List<Point> points, Color color, Brush fill)
        {
            // Fewer than two points cannot form a line, so nothing is drawn.
            if (points.Count < 2) return;
            var geo = new StreamGeometry();
            using (var ctx = geo.Open())
            {
                double zero = ToY(0);
                // With a fill, the figure starts on the 0 dB line below the first point and
                // returns to it after the last, closing the area between curve and 0 dB. Because
                // ToY clamps, a 0 dB outside the axis becomes the nearest edge. Without a fill, it
                // is an open line from the first point.
                ctx.BeginFigure(fill != null ? new Point(points[0].X, zero) : points[0], fill != null, false);
                ctx.PolyLineTo(points, true, true);
                if (fill != null) ctx.LineTo(new Point(points[points.Count - 1].X, zero), false, false);
            }
            // The geometry is frozen once built, since it is not changed after this point.
            geo.Freeze();
            dc.DrawGeometry(fill, new Pen(new SolidColorBrush(color), 1.5), geo);
        }

        protected abstract void DrawCurves(DrawingContext dc);
        #endregion

        #region 拖动
        /// <summary>可拖动的点：序号、频率、增益、标签、是否选中</summary>
        protected abstract IEnumerable<(int index, double freq, double gain, string label, bool selected)> Handles();

        /// <summary>点被按下 (clickCount 为 1 或 2)</summary>
        protected abstract void HandleDown(int index, int clickCount);

        /// <summary>点被拖到新的频率、增益，或滚轮把 Q 乘以 qFactor (拖动时为 1)</summary>
        protected abstract void HandleMoved(int index, double freq, double gain, double qFactor);

        /// <summary>
        /// The lower bound never falls below 20 Hz, even when minFreq is smaller.
        /// </summary>
        protected double ClampFreq(double f) => Math.Clamp(f, Math.Max(minFreq, 20), maxFreq);

        /// <summary>
        /// Uses the picDate limits, which the constructor set to the truncated axis range.
        /// </summary>
        protected double ClampGain(double g) => Math.Clamp(g, picDate.min_gain, picDate.max_gain);

        protected double ClampQ(double q) => Math.Clamp(q, minQ, maxQ);

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            Point p = e.GetPosition(this);
            // Reset first, so a press that misses every handle also ends wheel adjustment of the
            // previous point.
            dragIndex = -1;
            foreach (var h in Handles())
            {
                // Every handle is tested and the last one in reach wins, so where points overlap,
                // the one listed later is dragged.
                if ((new Point(ToX(h.freq), ToY(h.gain)) - p).Length <= EqRadius / 2.0 + 2)
                    dragIndex = h.index;
            }
            if (dragIndex < 0) return;
            // Capture keeps move events arriving if the pointer leaves the control mid-drag.
            CaptureMouse();
            HandleDown(dragIndex, e.ClickCount);
            InvalidateVisual();
            e.Handled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moves count only while the left button is held, because dragIndex itself survives
            // the release.
            if (dragIndex < 0 || e.LeftButton != MouseButtonState.Pressed) return;
            Point p = e.GetPosition(this);
            // Gain is rounded to 0.1 dB before clamping. Frequency is passed unrounded, and a
            // qFactor of 1 leaves Q unchanged.
            HandleMoved(dragIndex, ClampFreq(FromX(p.X)), ClampGain(Math.Round(FromY(p.Y), 1)), 1);
            InvalidateVisual();
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // dragIndex is left set here, which lets OnMouseWheel keep acting on the last pressed
            // point.
            ReleaseMouseCapture();
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            // Without a pressed point the event stays unhandled, so a parent can still scroll.
            if (dragIndex < 0) return;
            foreach (var h in Handles())
            {
                if (h.index != dragIndex) continue;
                // Each notch up multiplies Q by 1.12 and each notch down divides by it, whatever
                // the size of Delta. Frequency and gain are passed back unchanged. If the point is
                // no longer listed, nothing happens.
                HandleMoved(dragIndex, h.freq, h.gain, e.Delta > 0 ? 1.12 : 1 / 1.12);
                InvalidateVisual();
                e.Handled = true;
            }
        }
        #endregion
    }
}
