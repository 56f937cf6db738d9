/*
 * Reads and writes on/off flags stored as 0/1 bytes in the static per-model parameter data,
 * converting them to and from bool for the caller of Data_handle. Channel type and module_ID
 * choose the flag. On inputs, module 42 maps to stExpander.enable and module 40 to stCOMP.enable.
 * On outputs, module 41 maps to stLimit.enable and module 40 to stCOMP.enable. Project_Version
 * picks the structure and channel_ID the array element. Reads and writes walk the same branch
 * tree, so a stored flag reads back unchanged.
 */
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.Data.UserData.LimiterData
{
    /// <summary>
    /// Which of the three records is touched depends only on module_ID and channel type, so this
    /// one class serves the expander, COMP and limiter enable flags alike.
    /// </summary>
    public class HandleLimiterData_Enable : HandleDataBase
    {
        /// <summary>
        /// Returns the flag boxed as bool for a read. A write, or any other readAndWrite_Type,
        /// returns the initial false, which says nothing about whether the write was stored.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            bool dataHandleResult = false;
            // A null or differently typed user_State makes this cast, or the field access just
            // after it, throw.
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.read)
            {
                dataHandleResult = Get_DisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.write)
            {
                // Unboxing with (bool) needs exactly a boxed bool. A boxed integer 0 or 1 throws
                // InvalidCastException instead of being treated as a flag.
                Set_ScaleValue(userState, (bool)dataValue);
            }

            return dataHandleResult;
        }

        /// <summary>
        /// Combines the branch lookup with the byte-to-bool mapping. A stored byte is first found
        /// by channel, module and version, then interpreted, so any byte other than 1 reaches the
        /// caller as false.
        /// </summary>
        private bool Get_DisplayValue(User_State userState)
        {
            byte daleValue = Get_ScaleValue(userState);
            bool disPlayValue = ScaleToDisplayValue(daleValue);
            return disPlayValue;
        }

        private byte Get_ScaleValue(User_State userState)
        {
            // 0 is both the default and the stored off value, so a combination with no matching
            // branch reads as off instead of failing. For example, input channel, module 40,
            // version 7 returns false.
            byte scaleValue = 0;

            if (userState.channel_Type == Channel_Type.inputChannel)
            {
                // Input module 42 reaches the stExpander record, and every version from 0 to 10
                // has a branch for it.
                if (userState.module_ID == 42)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        // channel_ID is cast to int and used directly as the array index, so an ID
                        // past the end of stInChParam throws IndexOutOfRangeException.
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // For input module 40, versions 0, 1, 2 and 5 have empty branches and versions
                    // 6 to 10 have none. Only versions 3 and 4 read stCOMP.enable, and every other
                    // version leaves the byte at 0.
                    if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 1 || DataCollection.Project_Version == 2)
                    {
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        // Version 3 maps to stuDA0408FData and version 4 to stuDA0206FData, the
                        // same version-to-structure mapping that every other branch in this file
                        // uses.
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.outChannel)
            {
                // Output module 41 reads the stLimit flag, with a branch for all eleven versions
                // from 0 to 10.
                if (userState.module_ID == 41)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        // stOutChParam is indexed by the same channel_ID cast, so an output ID
                        // past the end of that array throws as well.
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // Unlike the input side, output module 40 reads stCOMP.enable for every
                    // version from 0 to 10.
                    if (DataCollection.Project_Version == 0)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable;
                    }
                }
            }

            return scaleValue;
        }

        /// <summary>
        /// The enable argument has already been unboxed by Data_handle, so this method only decides
        /// where the resulting 0 or 1 byte is stored.
        /// </summary>
        private void Set_ScaleValue(User_State userState, bool enable)
        {
            // The bool becomes 1 or 0 before any branch runs, so whichever field receives it, this
            // path only ever stores 0 or 1.
            byte scaleValue = DisplayToScaleValue(enable);

            if (userState.channel_Type == Channel_Type.inputChannel)
            {
                // Mirrors Get_ScaleValue branch for branch. A module or version handled on only
                // one of the two sides would either not store or not read back, and the read would
                // return false.
                if (userState.module_ID == 42)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        // The assignment stores into the shared static data, so the next read
                        // through Get_ScaleValue for the same version and channel returns this
                        // byte.
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.enable = scaleValue;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // Input COMP writes are stored only for versions 3 and 4. For example, writing
                    // true on version 5 stores nothing, and a read afterwards still returns false.
                    if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 1 || DataCollection.Project_Version == 2)
                    {
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.outChannel)
            {
                // Output limiter writes cover every version from 0 to 10, each into the same
                // structure its read branch uses.
                if (userState.module_ID == 41)
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.enable = scaleValue;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // Output COMP writes also cover every version, so both output records
                    // round-trip for any Project_Version from 0 to 10.
                    if (DataCollection.Project_Version == 0)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.enable = scaleValue;
                    }
                }
            }
        }

        /// <summary>
        /// Only 0 and 1 are recognised: 0 gives false and 1 gives true. Any other byte, such as 2
        /// or 255, keeps the initial false, so a nonzero byte does not by itself mean on.
        /// </summary>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            bool dislayValue = false;

            if (scaleValue == 0)
                dislayValue = false;
            else if (scaleValue == 1)
                dislayValue = true;

            return dislayValue;
        }

        /// <summary>
        /// Maps true to 1 and false to 0. Together with ScaleToDisplayValue this round-trips
        /// exactly, for example true to 1 and back to true.
        /// </summary>
        public static byte DisplayToScaleValue(bool displayValue)
        {
            byte scaleValue = 0;

            if (displayValue)
                scaleValue = 1;
            else
                scaleValue = 0;

            return scaleValue;
        }
    }
}
