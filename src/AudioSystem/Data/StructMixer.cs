using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 这是混音结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructMixer
    {
        /// <summary>
        /// 输入序号
        /// </summary>
        public byte in_index;
        /// <summary>
        /// 输出序号
        /// </summary>
        public byte out_index;
        /// <summary>
        /// 配置值
        /// </summary>
        public byte value;
    }
}
