/*
 * Computes magnitude responses of biquad EQ bands and fits a set of peaking bands to a
 * compensation curve. PEQ_Filter_Draw turns an octave bandwidth into the biquad alpha and
 * evaluates PeqResponse at each frequency. AutoEqDesign places bands greedily where the residual
 * is largest, then refines them with FitBand, a pattern search scored by BandError, which draws
 * each trial through BandResponse and PEQ_Filter_Draw. During the fit, residual holds the target
 * minus the dB responses of all bands placed so far.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace MyCommonFiles.MyMethods
{
    public static partial class MyMethod
    {
        #region EQ 频响
        /// <summary>
        /// 一段 EQ 在 freq 的前 n 个频点上的幅频响应 (dB)，写入 outDb。
        /// type 为画板类型：0 峰值，1 高架，2 低架，5 一阶全通，6 二阶全通，7 陷波。
        /// bandwidth 为倍频程带宽，fs 为采样率；按二阶 IIR (biquad) 计算。
        /// </summary>
        public static void PEQ_Filter_Draw(double[] outDb, double[] freq, int n, int type, float f0, float gain, float bandwidth, float fs)
        {
            double w0 = 2 * Math.PI * f0 / fs, sn = Math.Sin(w0);
            // Converts an octave bandwidth to the biquad alpha; the w0/sin(w0) factor corrects for
            // frequency warping, and a zero bandwidth gives alpha = 0.
            double alpha = sn * Math.Sinh(Math.Log(2) / 2 * bandwidth * w0 / sn);
            for (int i = 0; i < n; i++)
                outDb[i] = 20 * Math.Log10(Math.Max(PeqResponse(type, f0, gain, alpha, freq[i], fs).Magnitude, 1e-12));
        }

        /// <summary>画板类型 type 的一段 EQ 在频率 f 处的复数响应；alpha 由带宽或 Q 算出 (sin(w0)/(2Q))</summary>
        internal static Complex PeqResponse(int type, double f0, double gain, double alpha, double f, double fs)
        {
            // A is the square root of the linear gain, so a peaking band reaches A² at f0: 6 dB
            // gives A ≈ 1.41 and a peak of about 2. sq is the 2·√A·alpha shelf term.
            double A = Math.Pow(10, gain / 40.0), w0 = 2 * Math.PI * f0 / fs, cs = Math.Cos(w0), sq = 2 * Math.Sqrt(A) * alpha;
            double b0, b1, b2, a0, a1, a2;
            switch (type)
            {
                case 1:
                case 2:
                    // s flips the cosine and slope signs, so one set of shelf formulas yields the
                    // low shelf (s = 1) and the high shelf (s = −1).
                    double s = type == 2 ? 1 : -1; // 2 低架，1 高架
                    b0 = A * ((A + 1) - s * (A - 1) * cs + sq); b1 = s * 2 * A * ((A - 1) - s * (A + 1) * cs); b2 = A * ((A + 1) - s * (A - 1) * cs - sq);
                    a0 = (A + 1) + s * (A - 1) * cs + sq; a1 = -s * 2 * ((A - 1) + s * (A + 1) * cs); a2 = (A + 1) + s * (A - 1) * cs - sq;
                    break;
                case 5:
                    // First-order allpass set by the corner frequency; gain and alpha are not
                    // used, and the magnitude is 1 at every frequency.
                    double c = (Math.Tan(w0 / 2) - 1) / (Math.Tan(w0 / 2) + 1);
                    b0 = c; b1 = 1; b2 = 0; a0 = 1; a1 = c; a2 = 0;
                    break;
                case 6:
                    b0 = 1 - alpha; b1 = -2 * cs; b2 = 1 + alpha; a0 = 1 + alpha; a1 = -2 * cs; a2 = 1 - alpha;
                    break;
                case 7:
                    // Zeros sit on the unit circle at w0, so the response at exactly f0 is zero;
                    // gain is not used.
                    b0 = 1; b1 = -2 * cs; b2 = 1; a0 = 1 + alpha; a1 = -2 * cs; a2 = 1 - alpha;
                    break;
                default:
                    // Peaking band, used for type 0 and any type not matched above.
                    b0 = 1 + alpha * A; b1 = -2 * cs; b2 = 1 - alpha * A; a0 = 1 + alpha / A; a1 = -2 * cs; a2 = 1 - alpha / A;
                    break;
            }
            // z1 is z⁻¹ evaluated at f, so the polynomial ratio is the frequency response;
            // dividing all six coefficients by a0 would not change this ratio.
            Complex z1 = Complex.FromPolarCoordinates(1, -2 * Math.PI * f / fs);
            return (b0 + b1 * z1 + b2 * z1 * z1) / (a0 + a1 * z1 + a2 * z1 * z1);
        }

        /// <summary>
        /// 峰值 EQ 在 freq 的前 n 个频点上的幅频响应 (dB)。order 为级数，调用处传 0（一级）。
        /// </summary>
        public static void PEQ_Peak_Filter_Draw(double[] outDb, double[] freq, int n, int order, double f0, double gain, float bandwidth, double fs)
        {
            PEQ_Filter_Draw(outDb, freq, n, 0, (float)f0, (float)gain, bandwidth, (float)fs);
        }

        /// <summary>Q 值换算为倍频程带宽</summary>
        private static float QToOctave(double q)
        {
            // Q = √2 gives 2/ln2·asinh(0.354) ≈ 1.0 octave, and Q = 2 gives about 0.71 octave.
            return (float)(2 / Math.Log(2) * Math.Asinh(1 / (2 * q)));
        }
        #endregion

        #region 自动 EQ 设计
        private const double AEQ_MIN_Q = 0.104, AEQ_MAX_Q = 28.8;

        /// <summary>
        /// 自动 EQ 设计：用 bands 段峰值 EQ 拟合补偿曲线 target（= 目标曲线 − 原始曲线，freq 上 n 个点），
        /// 只在 config 的频率范围内计算误差；每段的频率限制在 [minFreq, maxFreq]，增益限制在 [minGain, maxGain]。
        /// 结果写入从 eqParam 起的 bands 个元素（调用处传 ref 数组[0]），
        /// 所有段叠加后的响应 (dB) 写入 design（freq2 上 n2 个点）。
        /// 先逐段贪心放置（残差最大处），再轮流对每段做频率/增益/Q 的模式搜索。
        /// </summary>
        public static void AutoEqDesign(double[] freq, double[] target, int n, double[] freq2, double[] design, int n2, int fs,
                                        ref stEQParam eqParam, int bands, ref stAutoEqConfig config)
        {
            bool[] inBand = new bool[n];
            for (int i = 0; i < n; i++) inBand[i] = freq[i] >= config.minFreq && freq[i] <= config.maxFreq;

            stEQParam[] eq = new stEQParam[bands];
            double[][] resp = new double[bands][];
            double[] residual = (double[])target.Clone();

            for (int b = 0; b < bands; b++)
            {
                // Picks the in-range point with the largest absolute residual; on ties the earlier
                // index wins, and with no in-range point index 0 is used.
                int peak = -1;
                for (int i = 0; i < n; i++)
                    if (inBand[i] && (peak < 0 || Math.Abs(residual[i]) > Math.Abs(residual[peak]))) peak = i;
                if (peak < 0) peak = 0;
                eq[b].freq = Math.Clamp(freq[peak], config.minFreq, config.maxFreq);
                eq[b].gain = Math.Clamp(residual[peak], config.minGain, config.maxGain);
                eq[b].qval = 2;
                eq[b] = FitBand(eq[b], freq, residual, inBand, n, fs, config);
                resp[b] = new double[n];
                BandResponse(eq[b], freq, resp[b], n, fs);
                // Keeps residual = target − sum of placed band responses in dB, which holds
                // because cascaded bands add in dB.
                for (int i = 0; i < n; i++) residual[i] -= resp[b][i];
            }

            // Two refinement passes: each band's own response is added back so FitBand sees what
            // that band alone should cover, then subtracted again after the new fit.
            for (int pass = 0; pass < 2; pass++)
            {
                for (int b = 0; b < bands; b++)
                {
                    for (int i = 0; i < n; i++) residual[i] += resp[b][i];
                    eq[b] = FitBand(eq[b], freq, residual, inBand, n, fs, config);
                    BandResponse(eq[b], freq, resp[b], n, fs);
                    for (int i = 0; i < n; i++) residual[i] -= resp[b][i];
                }
            }

            // eqParam must be the first of at least bands consecutive elements, such as ref
            // arr[0]; Unsafe.Add writes past it without bounds checks.
            for (int b = 0; b < bands; b++) Unsafe.Add(ref eqParam, b) = eq[b];

            double[] buf2 = new double[n2];
            Array.Clear(design, 0, n2);
            for (int b = 0; b < bands; b++)
            {
                BandResponse(eq[b], freq2, buf2, n2, fs);
                for (int i = 0; i < n2; i++) design[i] += buf2[i];
            }
        }

        private static void BandResponse(stEQParam p, double[] freq, double[] outDb, int n, int fs)
        {
            PEQ_Filter_Draw(outDb, freq, n, 0, (float)p.freq, (float)p.gain, QToOctave(p.qval), fs);
        }

        private static double BandError(stEQParam p, double[] freq, double[] residual, bool[] inBand, int n, int fs, double[] buf)
        {
            BandResponse(p, freq, buf, n, fs);
            double err = 0;
            for (int i = 0; i < n; i++)
                if (inBand[i]) { double d = residual[i] - buf[i]; err += d * d; }
            return err;
        }

        /// <summary>对一段 EQ 做模式搜索（对数频率、增益、对数 Q），参数始终保持在限制内。</summary>
        private static stEQParam FitBand(stEQParam p, double[] freq, double[] residual, bool[] inBand, int n, int fs, stAutoEqConfig cfg)
        {
            double[] buf = new double[n];
            double best = BandError(p, freq, residual, inBand, n, fs, buf);
            double stepF = 0.25, stepG = 2, stepQ = 0.5;
            // Stops after 200 iterations or once stepG is 0.02 or below; from 2 dB that takes
            // seven halvings (2 → 0.015625), leaving stepF near 0.002 octave.
            for (int iter = 0; iter < 200 && stepG > 0.02; iter++)
            {
                bool improved = false;
                // k = 0/1 move frequency up/down, 2/3 gain, 4/5 Q; an accepted move becomes the
                // base for the later trials in the same iteration.
                for (int k = 0; k < 6; k++)
                {
                    stEQParam t = p;
                    double sign = (k & 1) == 0 ? 1 : -1;
                    if (k < 2) t.freq = Math.Clamp(p.freq * Math.Pow(2, sign * stepF), cfg.minFreq, cfg.maxFreq);
                    else if (k < 4) t.gain = Math.Clamp(p.gain + sign * stepG, cfg.minGain, cfg.maxGain);
                    else t.qval = Math.Clamp(p.qval * Math.Pow(2, sign * stepQ), AEQ_MIN_Q, AEQ_MAX_Q);
                    double e = BandError(t, freq, residual, inBand, n, fs, buf);
                    if (e < best) { best = e; p = t; improved = true; }
                }
                if (!improved) { stepF /= 2; stepG /= 2; stepQ /= 2; }
            }
            return p;
        }
        #endregion
    }
}
