/*
 * Reads and writes the dynamic EQ start time of an input channel, converting between the value
 * shown on screen and the 16-bit step stored in the shared user-data structures. Data_handle picks
 * the direction from the request. A read goes through GetScaleValue and then ScaleToDisplayValue,
 * and a write goes through DisplayToScaleValue and then SetScaleValue.
 * DataCollection.Project_Version selects which global device structure is used, channel_ID picks
 * the input channel, and module_ID picks the dynamic EQ band within it. The two public static
 * converters hold the whole step-to-display mapping, which has two linear pieces joined at step 7.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;

namespace AudioSystem.Data.UserData.DynamicEQData
{
    /// <summary>
    /// 控制动态EQ的启动时间数据
    /// </summary>
    public class HandleDynamicEQData_StartTime : HandleDataBase
    {

        /// <summary>
        /// 基类的方法
        /// </summary>
        /// <param name="user_State"></param>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public override object Data_handle(object user_State, object dataValue)
        {
            // Stays 0 for a write or for any other request type, so only a read returns a
            // meaningful value.
            double readValue = 0;//读取到的显示值

            // The cast throws InvalidCastException unless user_State really is a User_State.
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read)
            {
                readValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write)
            {
                // dataValue must be a boxed double here; unboxing a boxed int or any other type
                // with this cast throws InvalidCastException.
                SetScaleValue(userState, (double)dataValue);
            }

            // Returned as a boxed double, so callers must cast the result to double.
            return readValue;
        }

        /// <summary>
        /// 获取数据显示值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private double GetDisplayValue(User_State userState)
        {
            // The stored step is fetched first and mapped afterwards. An unsupported version or an
            // output channel yields step 0, which displays as 0.3.
            UInt16 readValue = GetScaleValue(userState);
            double convertedValue = ScaleToDisplayValue(readValue);
            return convertedValue;
        }

        /// <summary>
        /// 获取数据档位数值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private UInt16 GetScaleValue(User_State userState)
        {
            // This default is returned by every branch that reads nothing: output channels,
            // versions 3 and 4, and any version number outside 0 to 10.
            UInt16 result = 0;
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
            {
                if (DataCollection.Project_Version == 0)
                {
                    // module_ID minus 0x23 is the index into stDynamicEQ, so module 0x23 reads
                    // element 0 and module 0x24 reads element 1. channel_ID indexes stInChParam
                    // directly, and a value outside either collection's bounds throws.
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    // Same field and the same two indexes, taken from the structure that belongs
                    // to version 1.
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 3)
                {
                }
                else if (DataCollection.Project_Version == 4)
                {
                }
                else if (DataCollection.Project_Version == 5)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    result = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OutPut)
            {
            }
            // A UInt16 step, not yet converted to display units.
            return result;
        }

        /// <summary>
        /// 设置数据档位数值
        /// </summary>
        /// <param name="userState"></param>
        /// <param name="startTime"></param>
        private void SetScaleValue(User_State userState, double startTime)
        {
            // The conversion runs before the channel and version checks, so it is computed even
            // when nothing ends up being stored.
            UInt16 scaleValue = DisplayToScaleValue(startTime);
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
            {
                // These version-to-structure pairs must match the ones in GetScaleValue, or a
                // value written here would be read back from a different structure.
                if (DataCollection.Project_Version == 0)
                {
                    // Uses the same module_ID minus 0x23 band index as the read path, so writing
                    // module 0x24 changes element 1.
                    AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 3)
                {
                }
                else if (DataCollection.Project_Version == 4)
                {
                }
                else if (DataCollection.Project_Version == 5)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 0x23].startTime = scaleValue;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OutPut)
            {
            }
        }

        /// <summary>
        /// 将对应块存储的UInt16数据转ms
        /// </summary>
        /// <param name="scaleValue"></param>
        /// <returns>ms</returns>
        public static double ScaleToDisplayValue(UInt16 scaleValue)
        {
            // Maps a stored step to the display value without touching any state.
            double displayValue = 0;
            // The two linear pieces meet at step 7. Steps 0 to 6 cover 0.3 to 0.9 in tenths, and
            // from step 7 upward each step adds one whole unit.
            if (scaleValue < 7)
            {
                // Example: step 4 gives 1 - 3/10 = 0.7, and step 0 gives 0.3. Dividing by 10.0
                // keeps the result in floating point, where integer division would give 1 for
                // every step below 7.
                displayValue = 1 - (7 - scaleValue) / 10.0;
            }
            else
            {
                // Example: step 7 gives 1 and step 10 gives 4.
                displayValue = scaleValue - 6;
            }
            return displayValue;
        }

        /// <summary>
        /// 将界面上的ms数据转对应块中存储的UInt16数据
        /// </summary>
        /// <param name="displayValue">ms</param>
        /// <returns>UInt16</returns>
        public static UInt16 DisplayToScaleValue(double displayValue)
        {
            // Inverse of ScaleToDisplayValue, split at display value 1, which maps to step 7.
            UInt16 scaleValue = 0;
            if (displayValue < 1)
            {
                // Math.Round absorbs floating-point error. For 0.7 the expression evaluates to
                // about 3.9999999999999996 and rounds to step 4, where a plain cast would give 3.
                scaleValue = (UInt16)Math.Round(7 - (1 - displayValue) * 10);
            }
            else
            {
                // The cast truncates. 4 gives step 10, and 2.7 gives 8.7, which is stored as 8 and
                // reads back as 2.
                scaleValue = (UInt16)(displayValue + 6);
            }
            return scaleValue;
        }
    }
}
