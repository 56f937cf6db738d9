/*
 * Reads or writes the gain of one input or output channel, kept as a raw ushort in the user-data
 * structure of the device model that DataCollection.Project_Version selects. Data_handle branches
 * on the read/write type. A read goes through GetScaleValue and ScaleToDisplayValue and returns
 * the gain as a double. A write goes through DisplayToScaleValue and SetScaleValue and returns 0.
 * The raw value is the display gain plus 80, times 10, so raw 0 means -80, raw 800 means 0, and
 * each raw step is 0.1. Reading and writing pick the structure from the same version table, so a
 * gain written is read back from the same slot.
 */
namespace AudioSystem.Data.UserData.BaseData
{
    /// <summary>
    /// 输入增益、输出增益
    /// </summary>
    public class HandleBaseData_Gain : HandleDataBase
    {
        /// <summary>
        /// user_State must be a User_State or the cast throws InvalidCastException. dataValue
        /// matters only on a write, where it must be a boxed double: unboxing with (double) throws
        /// for a boxed int, float or decimal.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            //读取 写保持
            double displayValue = 0;//需要返回的提示数据

            // If the read/write type is neither Read nor Write, both branches below are skipped,
            // nothing is changed and 0 is returned.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;

            //读取的
            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read)
            {
                //读取数据 返回显示数据
                displayValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write)
            {
                //保存数据 存到结构体中
                SetScaleValue(userState, (double)dataValue);
            }
            // A write leaves this at the initial 0, so only a read returns a real gain.
            return displayValue;
        }


        #region 获取值
        /// <summary>
        /// Fetches the raw stored ushort, then decodes it with ScaleToDisplayValue, the exact
        /// inverse of the encoding used on the write path.
        /// </summary>
        private double GetDisplayValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            //获取结构体里的值
            ushort scaleValue = GetScaleValue(userState);

            //转为显示的值
            double displayValue = ScaleToDisplayValue(scaleValue);


            // For example, a stored raw value of 920 arrives here as 12.0.
            return displayValue;

        }
        #endregion

        #region 读取结构体的数据
        private ushort GetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            // The value stays 0 if the channel type matches neither Input nor Output, or if
            // Project_Version is outside 0–10. Such a read then decodes to -80, not 0.
            ushort scaleValue = 0;
            // channel_ID is cast to int and used directly as the index, so it must be a valid
            // position in the chosen model's channel array.
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
            {
                // Each Project_Version from 0 to 10 selects one model's structure. The same
                // mapping appears in SetScaleValue, and both must change together, or a gain
                // written for one model would be read from another.
                if (DataCollection.Project_Version == 0)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Output)
            {
                // The output branch uses the identical version order, but reads stOutChParam in
                // place of stInChParam.
                if (DataCollection.Project_Version == 0)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain;
                }
            }
            // The stored value is returned raw; the offset of 80 and the factor of 10 are applied
            // only by the caller through ScaleToDisplayValue.
            return scaleValue;
        }
        #endregion

        #region 写入结构体的数据
        /// <summary>
        /// The gain is converted to raw form before any branch runs; for example, a display gain of
        /// 0 is stored as 800.
        /// </summary>
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState,double gain)
        {
            //转为保存的值
            ushort scaleValue = DisplayToScaleValue(gain);

            // If the channel type or the version matches no branch, the converted value is
            // discarded without any error, so the write does nothing.
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
            {
                // The version-to-structure order here must stay the same as in GetScaleValue for a
                // write to be read back.
                if (DataCollection.Project_Version == 0)
                {
                    Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Output)
            {
                // Output channels follow the same version table, writing into stOutChParam.
                if (DataCollection.Project_Version == 0)
                {
                    Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.gain = scaleValue;
                 }
            }

        }
        #endregion


        #region 参数转换
        /// <summary>
        /// This is a linear decode: raw 0 → -80, 800 → 0, 765 → -3.5, 920 → 12.0. The largest
        /// ushort, 65535, gives 6473.5, so the type alone does not limit the upper end.
        /// </summary>
        public static double ScaleToDisplayValue(ushort scaleValue)
        {
            double displayValue = 0;

            // Dividing by 10d forces floating-point division, so the tenths digit survives;
            // integer division would turn 765 into 76 and lose the 0.5.
            displayValue = scaleValue / 10d - 80;

            return displayValue;
        }

        /// <summary>
        /// 前端到设备
        /// (显示值+80)*10
        /// </summary>
        public static ushort DisplayToScaleValue(double displayValue)
        {
            // For example, -3.5 becomes (-3.5 + 80) * 10 = 765, which ScaleToDisplayValue turns
            // back into -3.5.
            ushort scaleValue = 0;

            // The value is rounded before the cast because the product can fall a hair below the
            // intended integer in floating point, and a plain cast would then truncate it one step
            // low. Input finer than 0.1 is snapped to the nearest step: -3.46 gives 765.4, is
            // stored as 765 and reads back as -3.5. Exact midpoints go to the even neighbour under
            // Math.Round's default mode.
            scaleValue = (ushort)System.Math.Round((displayValue + 80)*10);

            // Display 0 encodes to 800 and decodes back to 0, so values on the 0.1 grid round-trip
            // exactly through the two conversions.
            return scaleValue;
        }
        #endregion
    }
}
