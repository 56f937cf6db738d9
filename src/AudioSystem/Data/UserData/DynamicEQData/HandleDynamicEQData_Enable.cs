/*
 * Reads or writes the on/off flag of one input-channel dynamic EQ band, which is kept in the
 * shared user-data structures under StructData.StructUserData. Data_handle checks whether the
 * request is a read or a write. A read takes the stored byte and turns it into a bool; a write
 * turns the supplied bool into a byte and stores it. The global DataCollection.Project_Version
 * picks which structure is used, and channel_ID together with module_ID minus 35 picks the
 * element. The two static converters hold the byte/bool mapping, so reads and writes agree with
 * each other.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using AudioSystem.Data.StructData;

namespace AudioSystem.Data.UserData.DynamicEQData
{
    /// <summary>
    /// Keeps no state of its own, so each call depends only on the User_State passed in and on the
    /// shared structures.
    /// </summary>
    public class HandleDynamicEQData_Enable : HandleDataBase
    {
        //处理舞台返回的结果 得到结构体参数
        public override object Data_handle(object user_State, object dataValue)
        {
            //初始默认值
            bool displayValue = false;

            // The cast needs user_State to be a User_State, and any other object throws before any
            // data is touched. On a write, dataValue is unboxed as bool, so a boxed value of
            // another type, such as an int 1, also throws InvalidCastException.
            User_State userState = (User_State)user_State;
            //处理用户的请求  看是读还是写
            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                //得到要写入的值  这个值通过用户返回的是否为正 0
                displayValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                //得到设置的值
                SetScaleValue(userState, (bool)dataValue);
            }
            // A write returns the initial false, not the stored value. A request type that is
            // neither Read nor Write also returns false and changes nothing.
            return displayValue;
        }

        //得到显示值
        private bool GetDisplayValue(User_State userState)
        {
            //得到刻度系数  要去结构体数据里面取值
            byte scale = GetScaleValue(userState);
            //根据刻度系数得到显示系数  算法
            bool displayValue = ScaleToDisplayValue(scale);
            //返回显示系数

            return displayValue;
        }

        //得到刻度系数
        private byte GetScaleValue(User_State userState)
        {
            // Stays 0 when no branch matches: an output channel, Project_Version 3 or 4, or any
            // version outside 0–10. Through ScaleToDisplayValue, that 0 reads as false.
            byte scaleValue = 0;
            //根据用户请求来做相应的处理
            if (userState.channel_Type == Channel_Type.InChannel)
            {
                // Each branch reads the same field path through a different per-version structure,
                // and only the structure name changes. SetScaleValue lists the same versions, so
                // adding a version means adding a branch in both places.
                if (DataCollection.Project_Version == 0)
                {
                    // The band index is module_ID minus 35, so module_ID 35 is element 0 and 36 is
                    // element 1. channel_ID is used directly as the input-channel index, and
                    // either index out of range throws IndexOutOfRangeException.
                    scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 1)
                {
                   scaleValue =  StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 3 || DataCollection.Project_Version == 4)
                { }
                else if (DataCollection.Project_Version == 5)
                {
                    scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutChannel) { }

            //得到刻度系数
            return scaleValue;
        }
        /// <summary>
        /// Mirror of GetScaleValue. It converts the bool first, then stores the byte into the
        /// element the read path reads, chosen by the same version and channel checks, so a later
        /// read returns what was written here. For output channels, versions 3 and 4, and unlisted
        /// versions, the converted value is dropped.
        /// </summary>
        private void SetScaleValue(User_State userState, bool enable)
        {
            //把值转化为 舞台需要的系数
            byte d_scaleValue = DisplayToScaleValue(enable);

            //设置刻度系数
            if (userState.channel_Type == Channel_Type.InChannel)
            {
                if (DataCollection.Project_Version == 0)
                {
                    // Uses the same indexing as the read path, so module_ID 36 with channel_ID 2
                    // writes element 1 of input channel 2.
                    StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 3 || DataCollection.Project_Version == 4)
                { }
                else if (DataCollection.Project_Version == 5)
                {
                    StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].enable = d_scaleValue;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutChannel)
            {

            }
        }

        //得到显示值的转换算法
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            // Only 0x01 maps to true. 0x00 and every other byte, for example 0x02 or 0xFF, give
            // false, so any stored value other than 1 reads back as off.
            bool displayValue = false;
            if (scaleValue == 0x00)
                displayValue = false;
            else if (scaleValue == 0x01)
                displayValue = true;
            //返回计算好的显示值

            return displayValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue for the two bytes it recognises: true becomes 0x01 and
        /// false becomes 0x00, so a write followed by a read returns the same bool.
        /// </summary>
        public static byte DisplayToScaleValue(bool displayValue)
        {
            byte scaleValue = 0;
            if (displayValue == true)
                scaleValue = 0x01;
            else
                scaleValue = 0x00;
            //返回刻度系数
            return scaleValue;
        }
    }
}
