/*
 * Reads and writes the detection-type byte of an output channel's stLimit record in the static
 * per-model parameter data, behind the HandleDataBase Data_handle entry point. Data_handle looks
 * at readAndWrite_Type on the boxed User_State. A read runs Get_DisplayValue, then Get_ScaleValue,
 * then ScaleToDisplayValue. A write runs DisplayToScaleValue, then Set_ScaleValue. Both paths pick
 * the same structure by DataCollection.Project_Version (0 to 10) and index stOutChParam by
 * channel_ID, so a later read returns the value that was written.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.Data.UserData.LimiterData
{
    /// <summary>
    /// Only output channels with module_ID 41 reach any data. Every other combination reads 0 and
    /// writes nothing.
    /// </summary>
    public class HandleLimiterData_DirectionType : HandleDataBase
    {
        /// <summary>
        /// Returns the read value boxed as int. A write, or a readAndWrite_Type that is neither
        /// read nor write, returns the initial 0, so the return value does not show whether a write
        /// was stored.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            int dataHandleResult = 0;
            // A null or differently typed user_State makes this cast, or the field access just
            // after it, throw.
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.read)
            {
                dataHandleResult = Get_DisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.write)
            {
                // Unboxing needs exactly a boxed int. A boxed byte or long here throws
                // InvalidCastException instead of converting.
                Set_ScaleValue(userState, (int)dataValue);
            }

            return dataHandleResult;
        }

        private int Get_DisplayValue(User_State userState)
        {
            // The raw stored byte is fetched first and converted for display second, the reverse
            // of the write path's order.
            byte daleValue = Get_ScaleValue(userState);
            int disPlayValue = ScaleToDisplayValue(daleValue);
            return disPlayValue;
        }

        private byte Get_ScaleValue(User_State userState)
        {
            // Stays 0 when nothing below matches: input channels, module IDs other than 41, or a
            // Project_Version outside 0 to 10.
            byte scaleValue = 0;

            // Input channels fall through with nothing read, so a read on an input channel returns
            // 0.
            if (userState.channel_Type == Channel_Type.inputChannel)
            {
            }
            else if (userState.channel_Type == Channel_Type.outChannel)
            {
                if (userState.module_ID == 41)
                {
                    // Each Project_Version from 0 to 10 selects its own static structure.
                    // Set_ScaleValue uses this exact mapping, which is what lets a written value
                    // be read back from the same place.
                    if (DataCollection.Project_Version == 0)
                    {
                        // channel_ID is cast to int and used directly as the array index, so an ID
                        // past the end of stOutChParam throws IndexOutOfRangeException.
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType;
                    }
                }
            }

            return scaleValue;
        }

        private void Set_ScaleValue(User_State userState, int type)
        {
            // The conversion runs before any branch, so it runs even for an input channel or an
            // unmatched version, where nothing is then stored.
            byte scaleValue = DisplayToScaleValue(type);

            if (userState.channel_Type == Channel_Type.inputChannel)
            {
            }
            else if (userState.channel_Type == Channel_Type.outChannel)
            {
                // Uses the same module and version mapping as Get_ScaleValue. The assignment goes
                // into the shared static data that every later read of this parameter sees.
                if (userState.module_ID == 41)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.detectionType = scaleValue;
                    }
                }
            }
        }

        /// <summary>
        /// Identity mapping: the stored byte (0 to 255) widens to int unchanged, so 2 stays 2.
        /// </summary>
        public static int ScaleToDisplayValue(byte scaleValue)
        {
            int dislayValue = scaleValue;
            return dislayValue;
        }

        public static byte DisplayToScaleValue(int displayValue)
        {
            // In the default unchecked context the cast keeps only the low 8 bits, so 256 becomes
            // 0 and -1 becomes 255. Values from 0 to 255 round-trip through ScaleToDisplayValue
            // unchanged.
            byte scaleValue = (byte)displayValue;
            return scaleValue;
        }
    }
}
