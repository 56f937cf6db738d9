using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// FIR滤波器
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructFIR
    {
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;
        /// <summary>
        /// FIR类型
        /// </summary>
        public byte firType;
        /// <summary>
        /// 窗函数类型
        /// </summary>
        public byte winType;
        /// <summary>
        /// 低频
        /// </summary>
        public ushort freqL;
        /// <summary>
        /// 高频
        /// </summary>
        public ushort freqH;
        /// <summary>
        /// 系数β
        /// </summary>
        public byte beta;
        /// <summary>
        /// FIR阶数
        /// </summary>
        public byte order;
    }
}
