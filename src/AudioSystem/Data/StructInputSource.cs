using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 输入源结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructInputSource
    {
        /// <summary>
        /// 音源选择
        /// </summary>
        public byte sourceSelect;
        /// <summary>
        /// 频率
        /// </summary>
        public ushort freq;
        /// <summary>
        /// 增益
        /// </summary>
        public ushort gain;
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;     
    }
}
