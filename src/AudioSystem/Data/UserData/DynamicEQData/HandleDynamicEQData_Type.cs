/*
 * Reads and writes the dynamic EQ type of an input channel as a single byte in the shared
 * user-data structures. It follows the same read/write dispatch as the start time and threshold
 * handlers, but its conversion is an identity. The display value is the stored byte widened to
 * int, and a write narrows the int back to a byte. DataCollection.Project_Version picks the device
 * structure, channel_ID the input channel, and module_ID less 0x23 the dynamic EQ band.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.DynamicEQData
{
    /// <summary>
    /// 控制动态EQ的类型数据
    /// </summary>
    public class HandleDynamicEQData_Type : HandleDataBase
    {
        /// <summary>
        /// 基类的方法
        /// </summary>
        /// <param name="user_State"></param>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public override object Data_handle(object user_State, object dataValue)
        {
            // An int rather than a double, because the type has no unit conversion; it stays 0 for
            // write requests.
            int readValue = 0;//读取到的显示值

            // Throws InvalidCastException unless user_State is a User_State.
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read)
            {
                // Reads 0 when the version or channel type has no matching branch.
                readValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write)
            {
                // dataValue must be a boxed int here, not a double as in the start time and
                // threshold handlers; unboxing any other type throws InvalidCastException.
                SetScaleValue(userState, (int)dataValue);
            }

            // Returned boxed as an int, so a caller must cast the result to int, not to byte.
            return readValue;
        }

        /// <summary>
        /// 获取数据显示值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private int GetDisplayValue(User_State userState)
        {
            // The stored type code as a byte, before it is widened.
            byte readValue = GetScaleValue(userState);
            int convertedValue = ScaleToDisplayValue(readValue);
            return convertedValue;
        }

        /// <summary>
        /// 获取数据档位数值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private byte GetScaleValue(User_State userState)
        {
            // Stays 0 for output channels, versions 3 and 4, and version numbers outside 0 to 10.
            byte result = 0;
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
            {
                if (DataCollection.Project_Version == 0)
                {
                    // module_ID minus 0x23 picks the band, so module 0x25 reads element 2. An
                    // index outside the bounds throws.
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 3)
                {
                }
                else if (DataCollection.Project_Version == 4)
                {
                }
                else if (DataCollection.Project_Version == 5)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OutPut)
            {
            }
            // The raw byte, unchanged.
            return result;
        }

        /// <summary>
        /// 设置数据档位数值
        /// </summary>
        /// <param name="userState"></param>
        /// <param name="type"></param>
        private void SetScaleValue(User_State userState, int type)
        {
            // Narrowed before the channel and version checks, so the conversion happens even when
            // nothing is written.
            byte scaleValue = DisplayToScaleValue(type);
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
            {
                // The version-to-structure pairs mirror GetScaleValue, so a written type reads
                // back from the same element.
                if (DataCollection.Project_Version == 0)
                {
                    // Same band index rule as the read path.
                    AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 3)
                {
                }
                else if (DataCollection.Project_Version == 4)
                {
                }
                else if (DataCollection.Project_Version == 5)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].type = scaleValue;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OutPut)
            {
            }
        }

        /// <summary>
        /// Maps a stored type byte to its display value and touches no state.
        /// </summary>
        public static int ScaleToDisplayValue(byte scaleValue)
        {
            // A widening conversion, so every byte value from 0 to 255 reads back unchanged.
            int displayValue = scaleValue;
            return displayValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue.
        /// </summary>
        public static byte DisplayToScaleValue(int displayValue)
        {
            // In an unchecked context the cast keeps only the low 8 bits, so 256 is stored as 0
            // and -1 as 255.
            byte scaleValue = (byte)displayValue;
            return scaleValue;
        }
    }
}
