/*
 * Reads or writes the on/off flag of one equalizer band in the shared per-project user-data
 * structures. Callers see the flag as a bool, and it is stored as a byte of 0 or 1. Data_handle
 * routes on the read/write type in the user state: a read runs GetDisplayValue, then
 * GetScaleValue, then ScaleToDisplayValue, and a write runs DisplayToScaleValue, then
 * SetScaleValue. Both accessors pick a structure by matching DataCollection.Project_Version
 * against eleven ProjectName_Num values. They then choose input or output parameters by channel
 * type and the band by channel_ID and module_ID minus 4. Project_Version must already hold one of
 * those values, or a read yields false and a write changes nothing.
 */
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.EqualizerData
{
    /// <summary>
    /// Has no fields of its own, so one instance can serve any channel and band. Everything it
    /// reads or writes lives in the static data reached through Data.StructData.StructUserData, so
    /// a write here is what a later read through this class returns for the same channel type,
    /// channel_ID and module_ID.
    /// </summary>
    public class HandleEqualizerData_Enable : HandleDataBase
    {
        /// <summary>
        /// Overrides the HandleDataBase entry point. user_State must be a User_State, and on a
        /// write dataValue must be a boxed bool. A read returns the band's flag boxed as a bool. A
        /// write returns false, and a read/write type other than Read or Write touches nothing and
        /// also returns false.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // Starts false so that the write path and an unrecognised read/write type both hand
            // back false rather than an unset value.
            bool key_1_Returndata = false;

            // A direct cast, so any object other than a User_State throws InvalidCastException
            // before the shared data is read or written.
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Read)
            {
                // Only the read path fills the return value; for example, a stored byte of 1 comes
                // back as true.
                key_1_Returndata = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Write)
            {
                // Unboxing needs dataValue to be a boxed bool: null throws NullReferenceException
                // and any other boxed type throws InvalidCastException, in both cases before the
                // stored byte is changed.
                SetScaleValue(userState, (bool)dataValue);
            }

            return key_1_Returndata;
        }

        /// <summary>
        /// Reads the raw byte first and only then maps it, so a stored value other than 0 or 1 is
        /// reported as false rather than rejected.
        /// </summary>
        private bool GetDisplayValue(User_State userState)
        {
            // Takes the byte exactly as stored; no range check happens between storage and
            // ScaleToDisplayValue.
            byte key_1_scaleValue = GetScaleValue(userState);

            bool key_1_displayValue = ScaleToDisplayValue(key_1_scaleValue);

            return key_1_displayValue;
        }

        /// <summary>
        /// Returns the enable byte as stored. The outer test picks input or output parameters, and
        /// the inner chain picks the project structure. Because the chain is else-if, the first
        /// matching Project_Version wins and at most one assignment runs per call.
        /// </summary>
        private byte GetScaleValue(User_State userState)
        {
            // Stays 0 when the channel type is neither input nor output or Project_Version matches
            // none of the listed projects, so such reads show as disabled instead of failing.
            byte key_1_scaleValue = 0;

            if (userState.channel_Type == MyEnumClass.Channel_Type.InputChannel)
            {

                // Project_Version is a byte, so each enum member is cast to byte for the
                // comparison. A project missing from this chain cannot be read even if its
                // structure exists, so a new project needs a branch in all four chains of this
                // file.
                if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408A))
                {
                    // channel_ID indexes stInChParam as given, while the band index is module_ID
                    // minus 4, so the first band has module_ID 4. For example, module_ID 4 reads
                    // stEqualizer[0] and module_ID 6 reads stEqualizer[2]. A module_ID below 4
                    // gives a negative index that falls outside the array.
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408Data.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0206Data.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408F))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408FData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206F))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0206FData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408B))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408C))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408X))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0404M))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408M))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408N))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutputChannel)
            {

                // Uses the same project selection as the input branch but reads from stOutChParam
                // with the identical index mapping, so output channel 0 with module_ID 5 reads
                // stOutChParam[0].stEqualizer[1].enable.
                if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408A))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408Data.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0206Data.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408F))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408FData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206F))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0206FData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408B))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408C))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408X))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0404M))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408M))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408N))
                {
                    key_1_scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable;
                }
            }

            // The caller cannot tell a stored 0 from the no-match default; both map to false.
            return key_1_scaleValue;
        }

        /// <summary>
        /// Converts the flag to 0 or 1 before choosing a target, then assigns it to at most one
        /// element, chosen by the same channel-type and Project_Version tests as GetScaleValue. If
        /// no test matches, the converted value is discarded and nothing reports it.
        /// </summary>
        private void SetScaleValue(User_State userState, bool enable)
        {
            // Converting before the branch tests keeps the stored byte to 0 or 1 whichever project
            // is selected.
            byte key_1_scaleValue = DisplayToScaleValue(enable);

            // Input and output bands live in separate arrays, so the channel type decides which
            // array channel_ID indexes; channel 2 as input and channel 2 as output are different
            // elements.
            if (userState.channel_Type == MyEnumClass.Channel_Type.InputChannel)
            {

                if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408A))
                {
                    // Assigns through the full member chain into the shared structure, so a later
                    // read with the same channel type, channel_ID and module_ID sees it. Writing
                    // true stores 1, which GetScaleValue reads back and ScaleToDisplayValue turns
                    // into true again.
                    Data.StructData.StructUserData.stuDA0408AData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408))
                {
                    Data.StructData.StructUserData.stuDA0408Data.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206))
                {
                    Data.StructData.StructUserData.stuDA0206Data.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408F))
                {
                    Data.StructData.StructUserData.stuDA0408FData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206F))
                {
                    Data.StructData.StructUserData.stuDA0206FData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408B))
                {
                    Data.StructData.StructUserData.stuDA0408BData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408C))
                {
                    Data.StructData.StructUserData.stuDA0408CData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408X))
                {
                    Data.StructData.StructUserData.stuDA0408XData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0404M))
                {
                    Data.StructData.StructUserData.stuDA0404MData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408M))
                {
                    Data.StructData.StructUserData.stuDA0408MData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408N))
                {
                    Data.StructData.StructUserData.stuDA0408NData.structUserData
                        .stInChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutputChannel)
            {

                // Mirrors the input branch, targeting stOutChParam instead. Each project listed
                // here must also appear in the output chain of GetScaleValue, or a value written
                // for it could not be read back.
                if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408A))
                {
                    Data.StructData.StructUserData.stuDA0408AData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408))
                {
                    Data.StructData.StructUserData.stuDA0408Data.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206))
                {
                    Data.StructData.StructUserData.stuDA0206Data.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408F))
                {
                    Data.StructData.StructUserData.stuDA0408FData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0206F))
                {
                    Data.StructData.StructUserData.stuDA0206FData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408B))
                {
                    Data.StructData.StructUserData.stuDA0408BData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408C))
                {
                    Data.StructData.StructUserData.stuDA0408CData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408X))
                {
                    Data.StructData.StructUserData.stuDA0408XData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0404M))
                {
                    Data.StructData.StructUserData.stuDA0404MData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408M))
                {
                    Data.StructData.StructUserData.stuDA0408MData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
                else if (DataCollection.Project_Version == (byte)(DataCollection.ProjectName_Num.DA0408N))
                {
                    Data.StructData.StructUserData.stuDA0408NData.structUserData
                        .stOutChParam[userState.channel_ID].stEqualizer[userState.module_ID - 4].enable
                        = key_1_scaleValue;
                }
            }
        }

        /// <summary>
        /// Public and static, and needs no instance state. Maps the stored byte to a flag: 0 gives
        /// false, 1 gives true, and every other value, for example 2 or 255, falls to the default
        /// case and keeps the initial false.
        /// </summary>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            // The initial false is what the default case returns, so out-of-range bytes read as
            // disabled.
            bool key_1_displayValue = false;

            switch (scaleValue)
            {
                case 0:
                    key_1_displayValue = false;
                    break;
                case 1:
                    key_1_displayValue = true;
                    break;
                default:
                    break;
            }

            return key_1_displayValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue for its two meaningful inputs: false gives 0 and true
        /// gives 1. A round trip through SetScaleValue and GetDisplayValue therefore returns the
        /// flag unchanged.
        /// </summary>
        public static byte DisplayToScaleValue(bool displayValue)
        {
            byte key_1_scaleValue = 0;

            switch (displayValue)
            {
                case false:
                    key_1_scaleValue = 0;
                    break;
                case true:
                    key_1_scaleValue = 1;
                    break;
                default:
                    break;
            }

            return key_1_scaleValue;
        }
    }
}
