/*
 * Holds the connected device's frame-header fields as plain public fields. User_State copies them
 * one by one, so a field added here also has to be added to that copy.
 */
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace MyCommonFiles.MyModelClass.SystemAndUserState
{
    /// <summary>
    /// 系统状态：当前连接设备的帧头字段（版本、设备号、用户程序、通道）
    /// </summary>
    public class System_State
    {
        public byte version;
        public byte device_Number;
        public byte user_ID;
        public Channel_Type channel_Type;
        public byte channel_ID;
        public byte module_ID;
        public byte data_ID;
        public DataFrame_Type dataFrame_Type = DataFrame_Type.sound_Cedar; // 未另设时为模块写（参数写）
        public ReadAndWrite_Type readAndWrite_Type;
    }
}
