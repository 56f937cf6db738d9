using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 动态均衡
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructDynamicEQ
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
        /// Q值
        /// </summary>
        public ushort qValue;
        /// <summary>
        /// 斜率
        /// </summary>
        public byte slope;
        /// <summary>
        /// 类型
        /// </summary>
        public byte type;
        /// <summary>
        /// 工作段模式
        /// </summary>
        public byte mode;
        /// <summary>
        /// 门限值
        /// </summary>
        public ushort threshold;
        /// <summary>
        /// 开启时间
        /// </summary>
        public ushort startTime;
        /// <summary>
        /// 释放时间
        /// </summary>
        public ushort releaseTime;
        /// <summary>
        /// 动态压缩比例
        /// </summary>
        public ushort ratio;
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;
    }
}
