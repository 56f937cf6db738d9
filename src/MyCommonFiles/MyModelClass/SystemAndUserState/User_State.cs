/*
 * Per-frame header state. It starts as a field-by-field copy of a System_State, is then changed
 * per command, and adds Linkage, a bit mask of linked channels.
 */
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace MyCommonFiles.MyModelClass.SystemAndUserState
{
    /// <summary>
    /// 用户状态：一帧的帧头字段，由系统状态复制而来，再按指令修改
    /// </summary>
    public class User_State : System_State
    {
        /// <summary>
        /// 联动通道位（第 i 位 = 通道 i）
        /// </summary>
        public byte Linkage;

        public User_State()
        {
        }

        /// <summary>
        /// Copies each System_State field by hand. Linkage is not among them and stays 0.
        /// </summary>
        public User_State(System_State copyFrom)
        {
            version = copyFrom.version;
            device_Number = copyFrom.device_Number;
            user_ID = copyFrom.user_ID;
            channel_Type = copyFrom.channel_Type;
            channel_ID = copyFrom.channel_ID;
            module_ID = copyFrom.module_ID;
            data_ID = copyFrom.data_ID;
            dataFrame_Type = copyFrom.dataFrame_Type;
            readAndWrite_Type = copyFrom.readAndWrite_Type;
        }
    }
}
