using System.Runtime.InteropServices;

namespace AudioSystem.Data
{
    /// <summary>
    /// 这是混响功能
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructReverberation
    {
        /// <summary>
        /// 启用
        /// </summary>
        public byte enable;
        /// <summary>
        /// 原始声音音量
        /// </summary>
        public ushort reverb_directVol;
        /// <summary>
        /// 混响音量
        /// </summary>
        public ushort reverb_vol;
        /// <summary>
        /// 混响时间
        /// </summary>
        public byte reverb_time;
        /// <summary>
        /// 阻尼
        /// </summary>
        public byte reverb_damp;
        /// <summary>
        /// 房间声
        /// </summary>
        public byte reverb_room;
        /// <summary>
        /// 湿度
        /// </summary>
        public byte reverb_wet;
        /// <summary>
        /// 预延迟
        /// </summary>
        public byte reverb_predelay;
    }
}
