using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 限幅器结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructLimiter
    {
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
        /// 压缩比例
        /// </summary>
        public ushort ratio;
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;
        /// <summary>
        /// 检测类型
        /// </summary>
        public byte detectionType;
    }
}
