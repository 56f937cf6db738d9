using System;

namespace AudioSystem.ControlModel
{
    /// <summary>
    /// 画 EQ 曲线用的换算（AutoEQ 与 AutoFIR 画 PEQ 时调用：带宽（倍频程） = 刻度 * 0.01 + 0.05）
    /// </summary>
    public static class DataTransform
    {
        /// <summary>
        /// Q 值换成刻度：先按 BW = 2/ln2 * asinh(1/(2Q)) 求倍频程带宽，再按 (BW - 0.05) / 0.01 得刻度
        /// </summary>
        public static float QValueValueToScale(double qValue)
        {
            double octaves = 2 / Math.Log(2) * Math.Asinh(1 / (2 * qValue));
            return (float)((octaves - 0.05) / 0.01);
        }
    }
}
