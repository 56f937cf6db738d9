/*
 * Reads or writes the input-source gain of one input channel, converting between a stored ushort
 * scale and a display value. Reads run from Data_handle through GetDisplayValue and GetScaleValue,
 * then ScaleToDisplayValue. Writes run from Data_handle through SetScaleValue, which calls
 * DisplayToScaleValue before storing. The global DataCollection.Project_Version picks which device
 * structure is used, and channel_ID indexes its input-channel array. The two public static
 * conversions invert each other for display values on a 0.1 step.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.InputSourceData
{
    public class HandleInputSourceData_Gain : HandleDataBase
    {
        /// <summary>
        /// On a write, dataValue must be a boxed double, because the cast unboxes. A write returns
        /// 0, and any access type other than read or write does nothing and also returns 0.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double retValue = 0;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.ReadData)
            {
                retValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.WriteData)
            {
                SetScaleValue(userState, (double)dataValue);
            }

            return retValue;
        }

        /// <summary>
        /// Offset and step come from ScaleToDisplayValue, so a stored 0 reads as -80 and a stored
        /// 800 reads as 0.
        /// </summary>
        private double GetDisplayValue(User_State userState)
        {
            ushort scaleValue = GetScaleValue(userState);

            double retvalue = ScaleToDisplayValue(scaleValue);

            return retvalue;
        }

        /// <summary>
        /// Falls back to 0, which displays as -80, when the request is not for an input channel of
        /// the level-2 block diagram module, or when the project version is not 0, 1, 2 or 5 to 10.
        /// </summary>
        private ushort GetScaleValue(User_State userState)
        {
            ushort scaleValue = new ushort();

            // 输入通道
            if (userState.channel_Type == Channel_Type.Input_Channel)
            {
                if (userState.module_ID == (byte)Module_ID.InCh_BlockDiagram_Level2_MdlId)
                {

                    if (DataCollection.Project_Version == 0)
                    {
                        // channel_ID must be a valid index into stInChParam of the structure for
                        // the active version.
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if(DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain;
                    }

                }
            }
            // 输出通道
            else if (userState.channel_Type == Channel_Type.Output_Channel)
            {

            }

            return scaleValue;
        }

        /// <summary>
        /// The conversion runs before the channel checks, so rounding happens even when no
        /// structure is written. The value is stored only under the same conditions that
        /// GetScaleValue reads from.
        /// </summary>
        private void SetScaleValue(User_State userState,double gain)
        {
            ushort scaleValue = DisplayToScaleValue(gain);

            // 输入通道
            if (userState.channel_Type == Channel_Type.Input_Channel)
            {
                if (userState.module_ID == (byte)Module_ID.InCh_BlockDiagram_Level2_MdlId)
                {

                    if (DataCollection.Project_Version == 0)
                    {
                        // Writes straight into the shared structure for the active project, so the
                        // next read of this channel returns the converted value.
                        StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stInputSource.gain = scaleValue;
                    }

                }
            }
            // 输出通道
            else if (userState.channel_Type == Channel_Type.Output_Channel)
            {

            }
        }

        /// <summary>
        /// Each scale step is 0.1 and scale 0 maps to -80. For example, 675 gives 67.5 - 80 =
        /// -12.5, and the largest ushort, 65535, gives 6473.5.
        /// </summary>
        public static double ScaleToDisplayValue(ushort scaleValue)
        {
            double retValue = 0;

            retValue = scaleValue / 10.0 - 80;

            return retValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue: -12.5 becomes (-12.5 + 80) × 10 = 675. Math.Round with
        /// no mode rounds a value exactly halfway between two steps to the even one, so a result of
        /// 767.5 becomes 768. A display value that is not a multiple of 0.1 is snapped to the
        /// nearest step and reads back changed.
        /// </summary>
        public static ushort DisplayToScaleValue(double displayValue)
        {
            ushort retValue = 0;

            retValue = (ushort)System.Math.Round((displayValue + 80) * 10);

            return retValue;
        }
    }
}
