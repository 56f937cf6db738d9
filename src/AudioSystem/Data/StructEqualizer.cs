using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 功能均衡
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructEqualizer
    {
        /// <summary>
        /// 频率
        /// </summary>
        public ushort freq;
        /// <summary>
        /// 增益
        /// </summary>
        public ushort gain;
        /// <summary>
        /// 品质因素Q
        /// </summary>
        public ushort qValue;
        /// <summary>
        /// 斜率
        /// </summary>
        public byte slope;
        /// <summary>
        /// 均衡类型
        /// </summary>
        public byte type;
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;
    }
}
