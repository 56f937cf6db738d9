using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 交叉
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructXover
    {
        /// <summary>
        /// 频率
        /// </summary>
        public ushort freq;
        /// <summary>
        /// 类型
        /// </summary>
        public byte type;
        /// <summary>
        /// 斜率
        /// </summary>
        public byte slope;
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;
    }
}
