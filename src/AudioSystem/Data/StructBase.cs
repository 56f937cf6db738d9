using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 基础结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructBase
    {
        /// <summary>
        /// 静音详情
        /// </summary>
        public byte mute;
        /// <summary>
        /// 相位详情
        /// </summary>
        public byte polarity;
        /// <summary>
        /// 输入选择
        /// </summary>
        public byte source;
        /// <summary>
        /// AES启用
        /// </summary>
        public byte aes_enable;
        /// <summary>
        /// 增益大小
        /// </summary>
        public ushort gain;
        /// <summary>
        /// 延时大小
        /// </summary>
        public ushort delay;
    }
}
