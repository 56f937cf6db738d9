/*
 * FrameAction 类不带限定使用的帧类型（currentType = (int)FrameTypeEnum.X）。
 * UpdateFA/FD/FE 的值由名字固定；其余值代码里没有，在此选定（不与 0xA1、0xA4、0xA8、0xA9、0xAF、0xB0、0xB1、
 * 0xB5、0xB6、0xB8、0xC8、0xC9、0xCE、0xCF、0xD8、0xD9、0xFF 重叠），设备替身用同一值。
 */
namespace MyCommonFiles.FrameTypeBase
{
    /// <summary>
    /// The FrameType chain compares a frame's type with currentType, so these values decide which
    /// link handles a frame.
    /// </summary>
    public enum FrameTypeEnum
    {
        /// <summary>
        /// Save and read of a user program on the device.
        /// </summary>
        DeviceProgramSave = 0xB2,
        DeviceProgramRead = 0xB3,
        RestoreFactory = 0xB4,
        GetChannelNameDataFrame = 0xBA,
        SetChannelNameDataFrame = 0xBB,
        SetChannelName = 0xBC,
        /// <summary>
        /// Firmware-update related command values.
        /// </summary>
        FirmwareUpdate = 0xFC,
        UpdateFA = 0xFA,
        UpdateFD = 0xFD,
        UpdateFE = 0xFE,
    }
}
