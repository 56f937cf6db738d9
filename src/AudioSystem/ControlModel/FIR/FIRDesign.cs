using System;

namespace AudioSystem.ControlModel.FIR
{
    /// <summary>
    /// FIR 系数设计（窗函数法）与频响计算，供 FIRDrawBoardControl 画图和页面取系数（GetFirCoefs）使用。
    /// 阶数序号 i 对应 256 &lt;&lt; i 个抽头（页面的阶数表从 "256" 起），窗函数序号按 FIRControl 下拉框的顺序：
    /// KAISER、HANNING、HAMMING、BLACKMAN、FLATTOP、BLACKMAN_HARRIS、BLACKMAN_NUTTALL、NUTTALL、KAISER_BESSEL、TRAPEZOID、GAUSS、SINE
    /// </summary>
    public static class FIRDesign
    {
        /// <summary>
        /// 按数据模型的类型（0 低通、1 高通、2 带通）、频率、衰减、阶数、窗函数设计系数写入 coefs，多余的位置为 0
        /// </summary>
        public static void Design(FIRDataModel data, double fs, double[] coefs)
        {
            Array.Clear(coefs, 0, coefs.Length);
            int taps = Math.Min(256 << Math.Max(0, Math.Min(data.OrderSelectedIndex, 4)), coefs.Length);
            // 高通用奇数个抽头（偶数长度的高通在奈奎斯特处必为零）
            if (data.FirType == 1 && taps % 2 == 0)
                taps--;
            double[] window = Window(data.WindowTypeSelectedIndex, taps, data.AttenuationValue);
            double center = (taps - 1) / 2.0;
            for (int n = 0; n < taps; n++)
            {
                double t = n - center;
                double h;
                switch (data.FirType)
                {
                    case 0:
                        h = LowPass(data.LPFreqValue / fs, t);
                        break;
                    case 1:
                        h = (t == 0 ? 1 : 0) - LowPass(data.HPFreqValue / fs, t);
                        break;
                    case 2:
                        h = LowPass(data.LPFreqValue / fs, t) - LowPass(data.HPFreqValue / fs, t);
                        break;
                    default:
                        h = t == 0 ? 1 : 0;
                        break;
                }
                coefs[n] = h * window[n];
            }
        }

        //理想低通（归一化截止频率 fc = f/fs）的冲激响应
        private static double LowPass(double fc, double t)
        {
            if (t == 0)
                return 2 * fc;
            return Math.Sin(2 * Math.PI * fc * t) / (Math.PI * t);
        }

        private static double[] Window(int type, int taps, double attenuation)
        {
            double[] w = new double[taps];
            double m = Math.Max(taps - 1, 1);
            double beta = attenuation > 50 ? 0.1102 * (attenuation - 8.7)
                : attenuation >= 21 ? 0.5842 * Math.Pow(attenuation - 21, 0.4) + 0.07886 * (attenuation - 21) : 0;
            double[][] cosineSums =
            {
                null,
                new[] { 0.5, 0.5 },
                new[] { 0.54, 0.46 },
                new[] { 0.42, 0.5, 0.08 },
                new[] { 0.21557895, 0.41663158, 0.277263158, 0.083578947, 0.006947368 },
                new[] { 0.35875, 0.48829, 0.14128, 0.01168 },
                new[] { 0.3635819, 0.4891775, 0.1365995, 0.0106411 },
                new[] { 0.355768, 0.487396, 0.144232, 0.012604 }
            };
            for (int n = 0; n < taps; n++)
            {
                double x = n / m;
                switch (type)
                {
                    case 0:
                    case 8:
                        w[n] = BesselI0(beta * Math.Sqrt(Math.Max(0, 1 - (2 * x - 1) * (2 * x - 1)))) / BesselI0(beta);
                        break;
                    case 9:
                        w[n] = Math.Min(1, Math.Min(x, 1 - x) * 4);
                        break;
                    case 10:
                        w[n] = Math.Exp(-0.5 * Math.Pow((x - 0.5) / 0.2, 2));
                        break;
                    case 11:
                        w[n] = Math.Sin(Math.PI * x);
                        break;
                    default:
                        double[] a = type > 0 && type < cosineSums.Length ? cosineSums[type] : cosineSums[2];
                        w[n] = 0;
                        for (int k = 0; k < a.Length; k++)
                            w[n] += (k % 2 == 0 ? 1 : -1) * a[k] * Math.Cos(2 * Math.PI * k * x);
                        break;
                }
            }
            return w;
        }

        //第一类零阶修正贝塞尔函数（级数）
        private static double BesselI0(double x)
        {
            double sum = 1, term = 1;
            for (int k = 1; k < 50; k++)
            {
                term *= (x / (2 * k)) * (x / (2 * k));
                sum += term;
            }
            return sum;
        }

        /// <summary>
        /// 系数在频率 freq 处的幅度（dB）与相位（度）
        /// </summary>
        public static void Response(double[] coefs, double fs, double freq, out double gainDb, out double phaseDeg)
        {
            double re = 0, im = 0, w = 2 * Math.PI * freq / fs;
            for (int n = 0; n < coefs.Length; n++)
            {
                re += coefs[n] * Math.Cos(w * n);
                im -= coefs[n] * Math.Sin(w * n);
            }
            gainDb = 20 * Math.Log10(Math.Max(Math.Sqrt(re * re + im * im), 1e-12));
            phaseDeg = Math.Atan2(im, re) * 180 / Math.PI;
        }
    }
}
