using System;

namespace MyCommonFiles.MyMethods
{
    /// <summary>
    /// 通用计算方法：旋钮角度与数值的换算、频响曲线插值、频率范围查找。
    /// EQ 绘图与自动 EQ 设计在 MyMethod.Eq.cs，FIR 设计与绘图在 MyMethod.Fir.cs。
    /// </summary>
    public static partial class MyMethod
    {
        #region 结构体
        /// <summary>find_max_min_frequency 的结果：可用频段的上下限 (Hz)</summary>
        public struct stMaxMin
        {
            public double MaxFreq;
            public double MinFreq;
        }

        /// <summary>一段 EQ 的参数：中心频率 (Hz)、增益 (dB)、Q 值</summary>
        public struct stEQParam
        {
            public double freq;
            public double gain;
            public double qval;
        }

        /// <summary>自动 EQ 设计的限制：频率范围 (Hz) 与增益范围 (dB)</summary>
        public struct stAutoEqConfig
        {
            public double maxFreq;
            public double minFreq;
            public double maxGain;
            public double minGain;
        }
        #endregion

        /// <summary>
        /// 把 value 从 [inMin, inMax] 线性换算到 [outMin, outMax]（旋钮角度 ⇄ 数值，两个方向都用它）。
        /// 范围都按先 max 后 min 传入；超出输入范围的值先限制在范围内，所以结果总在输出范围内。
        /// </summary>
        public static double ConversionBetweenAngleAndValue(double value, double inMax, double inMin, double outMax, double outMin)
        {
            if (inMax == inMin)
                return outMin;
            double lo = Math.Min(inMin, inMax), hi = Math.Max(inMin, inMax);
            value = Math.Clamp(value, lo, hi);
            return outMin + (value - inMin) * (outMax - outMin) / (inMax - inMin);
        }

        /// <summary>
        /// 把测量曲线 (freqIn, specIn, lenIn 个点，频率升序) 按对数频率线性插值到面板频点 freqOut 上，
        /// 写入 specOut 的前 lenOut 个点；面板频点超出测量范围时取两端的值。
        /// </summary>
        public static void spec_interpolation(double[] freqIn, double[] specIn, int lenIn, double[] freqOut, double[] specOut, int lenOut)
        {
            int j = 0;
            for (int i = 0; i < lenOut; i++)
            {
                double f = freqOut[i];
                if (f <= freqIn[0]) { specOut[i] = specIn[0]; continue; }
                if (f >= freqIn[lenIn - 1]) { specOut[i] = specIn[lenIn - 1]; continue; }
                while (j < lenIn - 2 && freqIn[j + 1] < f) j++;
                while (j > 0 && freqIn[j] > f) j--;
                double x0 = Math.Log(Math.Max(freqIn[j], 1e-9)), x1 = Math.Log(Math.Max(freqIn[j + 1], 1e-9));
                double t = x1 == x0 ? 0 : (Math.Log(f) - x0) / (x1 - x0);
                specOut[i] = specIn[j] + t * (specIn[j + 1] - specIn[j]);
            }
        }

        /// <summary>
        /// 在曲线 spec (freq 上 n 个点) 中找可用频段：以全曲线平均电平为参考，
        /// 电平落在 [参考 + minDb, 参考 + maxDb] 内的最低与最高频点即 MinFreq / MaxFreq。
        /// 没有点落在范围内时返回整个频段。
        /// </summary>
        public static void find_max_min_frequency(double[] freq, double[] spec, int n, ref stMaxMin maxMin, double minDb, double maxDb)
        {
            double mean = 0;
            for (int i = 0; i < n; i++) mean += spec[i];
            mean /= n;

            maxMin.MinFreq = freq[0];
            maxMin.MaxFreq = freq[n - 1];
            for (int i = 0; i < n; i++)
            {
                if (spec[i] >= mean + minDb && spec[i] <= mean + maxDb) { maxMin.MinFreq = freq[i]; break; }
            }
            for (int i = n - 1; i >= 0; i--)
            {
                if (spec[i] >= mean + minDb && spec[i] <= mean + maxDb) { maxMin.MaxFreq = freq[i]; break; }
            }
        }
    }
}
