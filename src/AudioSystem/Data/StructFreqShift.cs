using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 这是频率移位功能
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructFreqShift
    {
        /// <summary>
        /// 频率
        /// </summary>
        public byte freq;
        /// <summary>
        /// 方向
        /// </summary>
        public byte dir;
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;
    }
}
