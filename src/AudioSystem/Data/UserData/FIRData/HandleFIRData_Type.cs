/*
 * Reads or writes the FIR type byte for one input or output channel inside the static user-data
 * structures, depending on the read/write flag in the user state. Data_handle sends reads through
 * GetScaleValue and then ScaleToDisplayValue, and writes through DisplayToScaleValue and then
 * SetScaleValue. The structure that is touched depends on DataCollection.Project_Version, the
 * channel type and module_ID 49. Combinations that are not listed read as 0 and write nothing.
 * Scale and display values are the same number here, so the conversion steps only change the type
 * between byte and int.
 */
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.FIRData
{
    /// <summary>
    /// Holds no fields: every value lives in Data.StructData.StructUserData, so all instances read
    /// and write the same storage.
    /// </summary>
    public class HandleFIRData_Type : HandleDataBase
    {
        /// <summary>
        /// On read, returns the stored type as a boxed int. On write, stores dataValue and returns
        /// a boxed 0, so the return carries no information about the write. A readAndWrite_Type
        /// that is neither read nor write also returns 0 and changes nothing. On write, dataValue
        /// must be a boxed int: unboxing null throws NullReferenceException, and a boxed byte or
        /// long throws InvalidCastException.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            int responseValue = 0;
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.read)
            {
                //Get display value for UI.
                responseValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.write)
            {
                //Convert display value to scale value and write back to data.
                SetScaleValue(userState, (int)dataValue);
            }

            return responseValue;
        }

        /// <summary>
        /// Chains the raw lookup and the conversion, so a later change to ScaleToDisplayValue
        /// reaches every read without touching the version branches.
        /// </summary>
        private int GetDisplayValue(User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);//Encoded.

            //Convert scale value to display value.
            int displayValue = ScaleToDisplayValue(scaleValue);

            return displayValue;
        }

        /// <summary>
        /// Selects the structure by channel type, then module_ID, then Project_Version, and indexes
        /// its channel parameters with channel_ID. Apart from the version 3 output guard,
        /// channel_ID is used directly as the index, so an out-of-range ID fails at the indexer
        /// instead of returning 0.
        /// </summary>
        private byte GetScaleValue(User_State userState)
        {
            // The default 0 is what the caller receives for every unmatched case: a channel type
            // other than input or output, a module other than 49, a version outside 0 to 10, or an
            // input channel on versions 1 to 4.
            byte scaleValue = 0;

            if (userState.channel_Type == Channel_Type.InputChannel)
            {
                if (userState.module_ID == 49)
                {
                    // Project_Version is read again in each comparison, so the chain assumes it
                    // does not change during the call; each version value selects its own static
                    // structure.
                    if (DataCollection.Project_Version == 0)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 1) { }
                    else if (DataCollection.Project_Version == 2) { }
                    else if (DataCollection.Project_Version == 3) { }
                    else if (DataCollection.Project_Version == 4) { }
                    else if (DataCollection.Project_Version == 5)
                    {
                        // Versions 1 through 4 have empty input branches above this one, so input
                        // reads there keep the default 0. The chain resumes with version 5.
                        scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.firType;
                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.OutputChannel)
            {
                // Unlike the input side, the output side gives a structure for every version from
                // 0 to 10.
                if (userState.module_ID == 49)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        // For version 3, output channels 0 to 5 are read. A channel_ID of 6 or
                        // more returns the default 0 without touching the structure.
                        if (userState.channel_ID < 6)
                            scaleValue = Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType;
                    }
                }
            }

            // The byte is returned without a range check; any value 0 to 255 stored in firType
            // passes through.
            return scaleValue;
        }

        /// <summary>
        /// Follows GetScaleValue branch for branch, so a value written through a combination reads
        /// back from the same field. Combinations that read as 0 there drop the write here with no
        /// error.
        /// </summary>
        private void SetScaleValue(User_State userState, int type)
        {
            // The conversion runs before any branch is chosen, so the byte cast applies even when
            // no branch ends up storing the value.
            byte scaleValue = DisplayToScaleValue(type);


            if (userState.channel_Type == Channel_Type.InputChannel)
            {
                if (userState.module_ID == 49)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1) { }
                    else if (DataCollection.Project_Version == 2) { }
                    else if (DataCollection.Project_Version == 3) { }
                    else if (DataCollection.Project_Version == 4) { }
                    else if (DataCollection.Project_Version == 5)
                    {
                        // Input writes for versions 1 to 4 fall into the empty branches above and
                        // are discarded.
                        Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.OutputChannel)
            {
                if (userState.module_ID == 49)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        // For version 3, writes to output channel_ID 6 or higher are skipped,
                        // which matches the read guard.
                        if (userState.channel_ID < 6)
                            Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.firType = scaleValue;
                    }
                }
            }
        }

        /// <summary>
        /// Widening from byte to int, so the result is always between 0 and 255; for example, a
        /// stored 3 reads as 3.
        /// </summary>
        public static int ScaleToDisplayValue(byte scaleValue)
        {
            int displayValue = scaleValue;

            return displayValue;
        }

        /// <summary>
        /// The cast keeps only the low 8 bits in the default unchecked context: 2 stays 2, 300
        /// becomes 44 and -1 becomes 255. Under checked arithmetic the same inputs throw
        /// OverflowException instead.
        /// </summary>
        public static byte DisplayToScaleValue(int displayValue)
        {
            byte scaleValue = (byte)displayValue;

            return scaleValue;
        }
    }
}
