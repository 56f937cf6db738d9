/*
 * Computes and draws the combined response of the EQ bands and the optional high- and low-pass
 * filters, sampled every 2 pixels across the plot. Each band's complex response comes from
 * MyMethod.PeqResponse, and the pass filters come from analog Butterworth poles. TotalResponse
 * multiplies them all together. The magnitude becomes a filled dB curve, and when both phase flags
 * are on, the phase is drawn on a ±180° scale. A drag writes the new value here, then calls
 * NotifyChangeMouseDownEQ and SendEQValueAction in that order.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Windows;
using System.Windows.Media;
using MyCommonFiles.MyMethods;

namespace MyCommonFiles.MyUserControl.UserEQDrawBoard
{
    /// <summary>
    /// 均衡器画板：画出 EqNum 段 EQ 与高通、低通叠加后的幅频曲线（可选相位曲线），
    /// EQ 点可拖动（频率、增益）和用滚轮调 Q；高通点序号 100、低通点序号 200，只能左右拖动改频率。
    /// 双击点时调 NotifyChangeMouseDownEQ(序号)；拖动（或滚轮调 Q）时先调 NotifyChangeMouseDownEQ(序号)，
    /// 由页面把点的新值写入数据并刷新 EQ/高低通面板，再调 SendEQValueAction(序号)，由页面按面板的值发送。
    /// </summary>
    public class UserEQDrawBoardControl : DrawBoardBase
    {
        /// <summary>
        /// Enable defaults to false, so neither filter affects the curve until it is enabled.
        /// </summary>
        public IIRValue highPassValue = new IIRValue { IIRFreq = 20 };
        public IIRValue lowPassValue = new IIRValue { IIRFreq = 20000 };
        public Action<int> SendEQValueAction { get; set; }

        public UserEQDrawBoardControl(double maxFreq, double minFreq, double maxGain, double minGain, double maxQ, double minQ, double reserved1, double reserved2)
            : base(maxFreq, minFreq, maxGain, minGain, maxQ, minQ, reserved1, reserved2)
        {
        }

        #region 频响
        /// <summary>一段 EQ 在频率 f 处的复数响应 (二阶 IIR，采样率 fs)</summary>
        private static Complex BandResponse(EQValue v, double f, double fs)
        {
            // Biquad bandwidth term sin(w0)/(2Q), with Q floored at 0.01 against division by zero.
            // 1000 Hz at 48 kHz with Q 2 gives about 0.033.
            double alpha = Math.Sin(2 * Math.PI * v.Freq / fs) / (2 * Math.Max(v.QValue, 0.01));
            return MyMethod.PeqResponse(v.Type, v.Freq, v.Gain, alpha, f, fs);
        }

        /// <summary>高通/低通在频率 f 处的复数响应：Butterworth（Bessel 也按它画），Linkwitz-Riley 为两个半阶 Butterworth 串联</summary>
        private static Complex PassResponse(IIRValue v, double f, bool highPass)
        {
            // IIRSlope stores slope/6 - 1, so order = slope/6: 24 dB/oct is stored as 3 and gives
            // order 4.
            int order = v.IIRSlope + 1;
            // With an odd order, a Linkwitz-Riley setting falls back to plain Butterworth; order 4
            // becomes a squared order-2 Butterworth.
            bool lr = v.IIRModeType == 1 && order % 2 == 0;
            int n = lr ? order / 2 : order;
            // Normalised s = j·f/fc, with fc at least 1 Hz. Inverting s turns the low-pass
            // prototype into a high-pass.
            Complex s = new Complex(0, f / Math.Max(v.IIRFreq, 1));
            if (highPass) s = 1 / s;
            Complex h = 1;
            for (int k = 0; k < n; k++)
                h /= s - Complex.FromPolarCoordinates(1, Math.PI * (2 * k + n + 1) / (2 * n));
            return lr ? h * h : h;
        }

        private Complex TotalResponse(double f)
        {
            Complex h = 1;
            // Disabled bands are skipped. A pass filter counts only when both the board flag and
            // its own Enable are set.
            for (int i = 0; i < Math.Min(EqNum, MAX_EQ); i++)
                if (eqValue[i].Enable) h *= BandResponse(eqValue[i], f, picDate.Hz);
            if (WithOrWithoutHighPass && highPassValue.Enable) h *= PassResponse(highPassValue, f, true);
            if (WithOrWithoutLowPass && lowPassValue.Enable) h *= PassResponse(lowPassValue, f, false);
            return h;
        }
        #endregion

        protected override void DrawCurves(DrawingContext dc)
        {
            var amp = new List<Point>();
            var phase = new List<Point>();
            // One sample every 2 px using the same log mapping as FromX, so resolution follows the
            // control width rather than picDate.wholeFreq.
            for (double x = Plot.Left; x <= Plot.Right; x += 2)
            {
                double f = minFreq * Math.Pow(maxFreq / minFreq, (x - Plot.Left) / Plot.Width);
                Complex h = TotalResponse(f);
                // Magnitude is floored at 1e-9 (-180 dB) so a zero response never reaches log of
                // zero; ToY then pins it to the axis bottom.
                amp.Add(new Point(x, ToY(20 * Math.Log10(Math.Max(h.Magnitude, 1e-9)))));
                // Complex.Phase lies in -π..π and is drawn in degrees on its own ±180 scale,
                // independent of the gain axis.
                phase.Add(new Point(x, ToY(h.Phase * 180 / Math.PI, 180, -180)));
            }
            DrawPolyline(dc, amp, EqColor, new SolidColorBrush(EqShadowColor));
            if (WithOrWithoutPhaseCurve && PhaseCurveState)
                DrawPolyline(dc, phase, PhaseCurveColor, null);
        }

        protected override IEnumerable<(int index, double freq, double gain, string label, bool selected)> Handles()
        {
            // Unlike on the curve boards, disabled bands still get handles here.
            for (int i = 0; i < Math.Min(EqNum, MAX_EQ); i++)
                yield return (i, eqValue[i].Freq, eqValue[i].Gain, (i + 1).ToString(), i == curTargetEqNum);
            // Pass handles use the fixed indices 100 and 200 and sit at 0 dB. HandleMoved ignores
            // gain for them, so they move only sideways.
            if (WithOrWithoutHighPass)
                yield return (100, highPassValue.IIRFreq, 0, "H", false);
            if (WithOrWithoutLowPass)
                yield return (200, lowPassValue.IIRFreq, 0, "L", false);
        }

        protected override void HandleDown(int index, int clickCount)
        {
            // A single click does nothing; only a double click notifies the page.
            if (clickCount == 2)
                NotifyChangeMouseDownEQ?.Invoke(index);
        }

        protected override void HandleMoved(int index, double freq, double gain, double qFactor)
        {
            // Frequency is rounded to whole Hz for every handle. A wheel notch on a pass handle
            // only re-stores its rounded frequency and notifies.
            freq = Math.Round(freq);
            if (index == 100) highPassValue.IIRFreq = freq;
            else if (index == 200) lowPassValue.IIRFreq = freq;
            else
            {
                eqValue[index].Freq = freq;
                eqValue[index].Gain = gain;
                eqValue[index].QValue = Math.Round(ClampQ(eqValue[index].QValue * qFactor), 3);
            }
            // The order matters: the page first stores the value and refreshes its panels, then
            // sends from those panels.
            NotifyChangeMouseDownEQ?.Invoke(index);
            SendEQValueAction?.Invoke(index);
        }
    }
}
