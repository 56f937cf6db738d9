/*
 * Packed command record: with Pack = 1 and fixed array sizes, it marshals to 285 bytes in the
 * order flag, cmd, id, cfg_mac, len, data.
 */
using System.Runtime.InteropServices;

namespace AudioSystem.PartClass
{
    /// <summary>
    /// 网络指令结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NetCmd
    {
        /// <summary>
        /// 指示类型
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] flag;

        /// <summary>
        /// 指令字段
        /// </summary>
        public byte cmd;

        /// <summary>
        /// 指示设备类型或者功放板mac认, 一般情况下不使用这个字段
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] id;

        /// <summary>
        /// 服务器配置mac地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] cfg_mac;

        /// <summary>
        /// 字段长度
        /// </summary>
        public byte len;

        /// <summary>
        /// Fixed 255-byte payload; the one-byte len can count no more than this size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] data;
    }
}
