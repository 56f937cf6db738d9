/*
 * Designs FIR filters and draws their responses. AutoFirDesign interpolates a target magnitude,
 * and optionally phase, onto FFT bins, builds a linear-phase or cepstrum-based minimum-phase
 * spectrum, inverts it with FFT and windows the first taps samples. WindowedFirDesign instead
 * multiplies ideal sinc responses by a window taken from a cosine-sum table or a closed form.
 * InitFirWeight stores angular frequencies and a sample rate that the drawing methods later read,
 * so it must run before them.
 */
using System;
using System.Numerics;

namespace MyCommonFiles.MyMethods
{
    public static partial class MyMethod
    {
        #region FIR 设计
        /// <summary>
        /// 自动 FIR 设计（频率采样法 + 窗）：taps 个系数写入 coefs，其幅频响应逼近补偿曲线 targetDb
        /// （freq 上 n 个点，dB），采样率 fs。
        /// mode：0 线性相位；1 最小相位（倒谱法）；2 线性相位再叠加相位补偿曲线 targetPhase（度）。
        /// </summary>
        public static void AutoFirDesign(double[] freq, double[] targetDb, double[] targetPhase, int n, int taps, int fs, int mode, double[] coefs)
        {
            // N is the smallest power of two at least max(8·taps, 8192), as FFT requires; 512 taps
            // gives 8192 and 2048 taps gives 16384.
            int N = 1;
            while (N < Math.Max(8 * taps, 8192)) N <<= 1;
            int half = N / 2;
            double[] binF = new double[half + 1];
            // Bin k sits at k·fs/N, from 0 up to fs/2.
            for (int k = 0; k <= half; k++) binF[k] = (double)k * fs / N;
            double[] magDb = new double[half + 1];
            double[] phase = new double[half + 1];
            spec_interpolation(freq, targetDb, n, binF, magDb, half + 1);
            if (mode == 2)
                spec_interpolation(freq, targetPhase, n, binF, phase, half + 1);

            Complex[] H = new Complex[N];
            if (mode == 1)
            {
                // 实倒谱：log|H| 的逆变换，折叠成因果序列后再变换回去取指数，得到最小相位频响
                for (int k = 0; k <= half; k++) H[k] = magDb[k] * Math.Log(10) / 20;
                for (int k = 1; k < half; k++) H[N - k] = H[k];
                FFT(H, true);
                // Doubling positive quefrencies and zeroing negative ones, with 0 and N/2 kept,
                // makes the cepstrum causal, which yields the minimum-phase spectrum after the
                // next FFT and exp.
                for (int i = 1; i < half; i++) { H[i] *= 2; H[N - i] = 0; }
                FFT(H, false);
                for (int k = 0; k < N; k++) H[k] = Complex.Exp(H[k]);
            }
            else
            {
                double delay = taps / 2; // 调用者按 nFirTaps / 2 个采样去掉纯延时
                for (int k = 0; k <= half; k++)
                {
                    // A linear phase of −2πk·delay/N centres the impulse response at delay
                    // samples; mode 2 adds the target phase converted from degrees.
                    double ph = -2 * Math.PI * k * delay / N + phase[k] * Math.PI / 180;
                    H[k] = Complex.FromPolarCoordinates(Math.Pow(10, magDb[k] / 20), ph);
                    // Conjugate symmetry, plus a real Nyquist bin below, makes the inverse FFT a
                    // real impulse response.
                    if (k > 0 && k < half) H[N - k] = Complex.Conjugate(H[k]);
                }
                H[half] = new Complex(H[half].Real, 0);
            }
            FFT(H, true);

            // Only the first taps samples are kept. The linear-phase Hann is 0 at i = 0 and 1 at i
            // = taps/2; the minimum-phase one falls from near 1 toward 0.
            for (int i = 0; i < taps; i++)
            {
                // 线性相位用以 taps/2 为中心的汉宁窗，最小相位用汉宁窗的右半边
                double w = mode == 1 ? 0.5 + 0.5 * Math.Cos(Math.PI * (i + 1) / (taps + 1))
                                     : 0.5 - 0.5 * Math.Cos(2 * Math.PI * i / taps);
                coefs[i] = H[i].Real * w;
            }
        }

        /// <summary>基 2 FFT（原地）；inverse 为真时做逆变换并除以长度。</summary>
        private static void FFT(Complex[] a, bool inverse)
        {
            // Iterative radix-2 FFT: n must be a power of two, and elements are first put in
            // bit-reversed order.
            int n = a.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1) j ^= bit;
                j ^= bit;
                if (i < j) (a[i], a[j]) = (a[j], a[i]);
            }
            for (int len = 2; len <= n; len <<= 1)
            {
                // Twiddle step for this stage; the sign of the exponent selects forward or
                // inverse.
                Complex wl = Complex.FromPolarCoordinates(1, (inverse ? 2 : -2) * Math.PI / len);
                for (int i = 0; i < n; i += len)
                {
                    Complex w = 1;
                    for (int k = 0; k < len / 2; k++)
                    {
                        Complex u = a[i + k], v = a[i + k + len / 2] * w;
                        a[i + k] = u + v;
                        a[i + k + len / 2] = u - v;
                        w *= wl;
                    }
                }
            }
            if (inverse)
                for (int i = 0; i < n; i++) a[i] /= n;
        }
        #endregion

        #region 窗函数法 FIR（FIR 面板）
        // 窗函数序号与 FIR 面板下拉框的顺序一致：KAISER, HANNING, HAMMING, BLACKMAN, FLATTOP, BLACKMAN_HARRIS,
        // BLACKMAN_NUTTALL, NUTTALL, KAISER_BESSEL, TRAPEZOID, GAUSS, SINE；余弦和窗的系数如下
        private static readonly double[][] cosineWindows =
        {
            null, new[] { 0.5, 0.5 }, new[] { 0.54, 0.46 }, new[] { 0.42, 0.5, 0.08 },
            new[] { 0.21557895, 0.41663158, 0.277263158, 0.083578947, 0.006947368 },
            new[] { 0.35875, 0.48829, 0.14128, 0.01168 }, new[] { 0.3635819, 0.4891775, 0.1365995, 0.0106411 },
            new[] { 0.355768, 0.487396, 0.144232, 0.012604 },
        };

        /// <summary>
        /// 窗函数法设计线性相位 FIR，taps 个系数写入 coefs：type 0 低通 (lpFreq)，1 高通 (hpFreq)，2 带通 (hpFreq..lpFreq)；
        /// window 为窗函数序号，KAISER 类窗按阻带衰减 attenuation (dB) 取 β。
        /// </summary>
        internal static void WindowedFirDesign(double[] coefs, int taps, int type, double hpFreq, double lpFreq, double fs, int window, double attenuation)
        {
            double m = (taps - 1) / 2.0;
            // Kaiser β from the attenuation: 60 dB gives 0.1102 × 51.3 ≈ 5.65; 21 dB or less gives
            // β = 0, where the Kaiser window is rectangular.
            double beta = attenuation > 50 ? 0.1102 * (attenuation - 8.7)
                        : attenuation > 21 ? 0.5842 * Math.Pow(attenuation - 21, 0.4) + 0.07886 * (attenuation - 21) : 0;
            for (int i = 0; i < taps; i++)
            {
                double t = i - m;
                double lp = Sinc(lpFreq / fs, t), hp = Sinc(hpFreq / fs, t);
                // Sinc(0.5, t) is the lowpass with cutoff fs/2, so subtracting the hpFreq lowpass
                // gives a highpass; the band-pass is the difference of two lowpasses.
                double ideal = type == 0 ? lp : type == 1 ? Sinc(0.5, t) - hp : lp - hp;
                // x runs from 0 to 1 across the taps; a single tap sits at the window centre.
                double x = taps > 1 ? i / (double)(taps - 1) : 0.5, w = 0;
                if (window < cosineWindows.Length && cosineWindows[window] != null)
                {
                    for (int k = 0; k < cosineWindows[window].Length; k++)
                        w += (k % 2 == 0 ? 1 : -1) * cosineWindows[window][k] * Math.Cos(2 * Math.PI * k * x);
                }
                else if (window == 9) w = Math.Min(1, Math.Min(x, 1 - x) * 4);
                else if (window == 10) w = Math.Exp(-0.5 * Math.Pow((x - 0.5) / 0.2, 2));
                else if (window == 11) w = Math.Sin(Math.PI * x);
                else w = BesselI0(beta * Math.Sqrt(Math.Max(0, 1 - Math.Pow(2 * x - 1, 2)))) / BesselI0(beta);
                coefs[i] = ideal * w;
            }
        }

        /// <summary>截止频率 fc/fs 的理想低通脉冲响应在 t 处的值</summary>
        private static double Sinc(double fc, double t)
        {
            // 2·fc is the limit of the expression as t approaches 0.
            return t == 0 ? 2 * fc : Math.Sin(2 * Math.PI * fc * t) / (Math.PI * t);
        }

        private static double BesselI0(double x)
        {
            double sum = 1, term = 1;
            for (int k = 1; k < 50; k++)
            {
                // Adds the next term of Σ((x/2)^k / k!)², giving 49 terms after the leading 1.
                term *= x / (2 * k) * (x / (2 * k));
                sum += term;
            }
            return sum;
        }
        #endregion

        #region FIR 频响绘制
        /// <summary>
        /// Shared state set by InitFirWeight: firOmega must cover n points before
        /// FIRCoefs_Spec_Draw, and FIRCoefs_Phase_Draw uses firFs, which is 96000 until set.
        /// </summary>
        private static double[] firOmega = new double[0];
        private static int firFs = 96000;

        /// <summary>
        /// 为 FIRCoefs_Spec_Draw 准备频点：freq 的前 n 个频点换算成数字角频率 (rad/采样)，采样率 fs。
        /// </summary>
        public static void InitFirWeight(double[] freq, int n, int taps, int fs)
        {
            double[] w = new double[n];
            for (int i = 0; i < n; i++) w[i] = 2 * Math.PI * freq[i] / fs;
            firOmega = w;
            firFs = fs;
        }

        internal static Complex FirResponse(double[] coefs, int taps, double omega)
        {
            Complex sum = 0;
            // Direct evaluation of Σ h[k]·e^(−jωk), costing taps operations per frequency point.
            for (int k = 0; k < taps; k++) sum += coefs[k] * Complex.FromPolarCoordinates(1, -omega * k);
            return sum;
        }

        /// <summary>FIR 系数在 InitFirWeight 给出的 n 个频点上的幅频响应 (dB)</summary>
        public static void FIRCoefs_Spec_Draw(float[] spec, double[] coefs, int n, int taps)
        {
            for (int i = 0; i < n; i++)
                spec[i] = (float)(20 * Math.Log10(Math.Max(FirResponse(coefs, taps, firOmega[i]).Magnitude, 1e-12)));
        }

        /// <summary>FIR 系数在 freq 的 n 个频点上的相位 (弧度, -π..π)，采样率取 InitFirWeight 的 fs</summary>
        public static void FIRCoefs_Phase_Draw(float[] phase, double[] freq, double[] coefs, int n, int taps)
        {
            for (int i = 0; i < n; i++)
                phase[i] = (float)FirResponse(coefs, taps, 2 * Math.PI * freq[i] / firFs).Phase;
        }

        /// <summary>
        /// 去掉 delay 个采样的纯延时后的相位：arg[i] + w[i]·delay，折回 -π..π（w 为数字角频率）。
        /// </summary>
        public static void get_pure_phase(double[] arg, double[] w, int n, int taps, double delay)
        {
            for (int i = 0; i < n; i++)
                arg[i] = Math.IEEERemainder(arg[i] + w[i] * delay, 2 * Math.PI);
        }
        #endregion
    }
}
