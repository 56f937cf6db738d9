/*
 * Plots an FIR filter's response. The coefficients are either designed from the FIRData settings
 * (types 0 to 2) or taken from an imported array. Each render gets the coefficients, evaluates
 * MyMethod.FirResponse every 2 pixels across a fixed 20 Hz to 20 kHz, +10 to -130 dB plot, and
 * draws magnitude or phase as one line. There are no drag handles.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Windows;
using System.Windows.Media;
using MyCommonFiles.MyMethods;

namespace MyCommonFiles.MyUserControl.UserFIRDrawBoard
{
    /// <summary>FIR 面板的设置：FirType 0 低通，1 高通，2 带通，5 及以上为导入的系数；OrderSelectedIndex 0/1/2 为 256/512/1024 阶</summary>
    public class FIRData
    {
        public int FirType;
        public double HPFreqValue = 20;
        public double LPFreqValue = 20000;
        public double AttenuationValue = 60;
        /// <summary>
        /// The default index 1 means 512 taps.
        /// </summary>
        public int OrderSelectedIndex = 1;
        public int WindowTypeSelectedIndex;
        public bool EnableSwitch;
    }

    /// <summary>
    /// FIR 面板画板：FirType 0~2 时按 fIRData 的设置用窗函数法设计系数，5 及以上时画 ChangeDrawBoard 给的系数；
    /// PhaseCurveState 为 false 画幅频 (dB)，为 true 画相位 (±180°)。GetFirCoefs 把按设置设计出的系数写给调用者。
    /// </summary>
    public class UserFIRDrawBoardControl : DrawBoardBase
    {
        public FIRData fIRData = new FIRData();
        public Color AmplitudeColor { get; set; } = Color.FromRgb(86, 158, 247);

        /// <summary>
        /// Starts empty, so an imported type draws nothing until ChangeDrawBoard supplies
        /// coefficients; the array is kept by reference.
        /// </summary>
        private double[] drawCoefs = new double[0];

        /// <summary>
        /// Both Q limits are 1, so Q can never change on this board.
        /// </summary>
        public UserFIRDrawBoardControl()
            : base(20000, 20, 10, -130, 1, 1, 0, 0)
        {
        }

        /// <summary>导入的系数（FirType 5 及以上时画它）</summary>
        public void ChangeDrawBoard(double[] coefs)
        {
            drawCoefs = coefs;
            InvalidateVisual();
        }

        /// <summary>FirType 0~2 时按当前设置设计系数写入 coefs（阶数超过数组长度时只写数组长度个）；其他类型不改 coefs</summary>
        public void GetFirCoefs(double[] coefs)
        {
            // Imported types leave coefs untouched.
            if (fIRData.FirType > 2) return;
            // The tap count is 256 << index, with the index clamped to 0..2. Index 2 gives 1024,
            // but only 300 taps if coefs holds 300 entries.
            int taps = Math.Min(256 << Math.Clamp(fIRData.OrderSelectedIndex, 0, 2), coefs.Length);
            // The whole array is zeroed first, so entries past taps stay 0.
            Array.Clear(coefs, 0, coefs.Length);
            MyMethod.WindowedFirDesign(coefs, taps, fIRData.FirType, fIRData.HPFreqValue, fIRData.LPFreqValue, picDate.Hz,
                                       fIRData.WindowTypeSelectedIndex, fIRData.AttenuationValue);
        }

        protected override void DrawCurves(DrawingContext dc)
        {
            double[] coefs = drawCoefs;
            if (fIRData.FirType <= 2)
            {
                // Coefficients are redesigned on every render at the selected order, so settings
                // changes show on the next redraw.
                coefs = new double[256 << Math.Clamp(fIRData.OrderSelectedIndex, 0, 2)];
                GetFirCoefs(coefs);
            }
            if (coefs.Length == 0) return;
            var points = new List<Point>();
            for (double x = Plot.Left; x <= Plot.Right; x += 2)
            {
                double f = minFreq * Math.Pow(maxFreq / minFreq, (x - Plot.Left) / Plot.Width);
                // Normalised angular frequency 2πf/fs: 1 kHz at 48 kHz gives about 0.131 rad.
                Complex h = MyMethod.FirResponse(coefs, coefs.Length, 2 * Math.PI * f / picDate.Hz);
                // Phase uses its own ±180° scale, and magnitude is floored at 1e-9 as on the EQ
                // board.
                points.Add(new Point(x, PhaseCurveState ? ToY(h.Phase * 180 / Math.PI, 180, -180)
                                                        : ToY(20 * Math.Log10(Math.Max(h.Magnitude, 1e-9)))));
            }
            // Only one curve is ever drawn, chosen by PhaseCurveState.
            DrawPolyline(dc, points, PhaseCurveState ? PhaseCurveColor : AmplitudeColor, null);
        }

        /// <summary>
        /// With no handles, no press ever sets dragIndex, so the two handlers below are never
        /// reached.
        /// </summary>
        protected override IEnumerable<(int index, double freq, double gain, string label, bool selected)> Handles()
        {
            yield break;
        }

        protected override void HandleDown(int index, int clickCount)
        {
        }

        protected override void HandleMoved(int index, double freq, double gain, double qFactor)
        {
        }
    }
}
