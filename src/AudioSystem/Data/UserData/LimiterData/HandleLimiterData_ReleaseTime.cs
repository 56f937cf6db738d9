/*
 * Converts a release-time parameter between the number shown to the user and the raw unsigned
 * 16-bit value kept in the shared per-device parameter structures. A caller passes a User_State
 * and a value to Data_handle, and the state's read/write flag decides the direction. A read
 * fetches the stored value and turns it into a display number. A write turns a display number into
 * a raw value and stores it. Both directions find the storage slot the same way: by channel type,
 * then module ID, then the global DataCollection.Project_Version, using channel_ID as the index.
 * Display and raw values differ by a fixed offset of 50.
 */
using AudioSystem.Data;
using System.Windows;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using AudioSystem.Data.StructData;
using MyCommonFiles;
using MyCommonFiles.MyModelClass.MyEnumClass;
using ProjectHelpFiles.PublicFunctionClass;

using AudioSystem.Data.UserData;
using ReadAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type;
using Channel_Type = MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type;

namespace AudioSystem.Data.UserData.LimiterData
{
    /// <summary>
    /// Handles the release-time field of the Expander, COMP and Limiter blocks. It has no fields of
    /// its own, so every call works directly on the static StructUserData state and the current
    /// project version.
    /// </summary>
    public class HandleLimiterData_ReleaseTime : HandleDataBase
    {
        #region 公用方法

        /// <summary>
        /// Entry point reached through the HandleDataBase override. A Read returns the display
        /// value. A Write stores the value and returns 0. Any other read/write type also returns 0
        /// and leaves stored data untouched.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double result = 0;
            // The cast throws InvalidCastException if user_State is not a User_State.
            User_State userState = (User_State)user_State;

            // Only readAndWrite_Type decides the direction here. channel_Type, module_ID and
            // channel_ID are read later, by GetScaleValue or SetScaleValue, to find the slot.
            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                // Read path: dataValue is ignored.
                result = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                // dataValue must be a boxed double. Unboxing a boxed int or float with (double)
                // throws InvalidCastException, and unboxing a null throws NullReferenceException.
                SetScaleValue(userState, (double)dataValue);
            }

            // result is still 0 after a Write, so the return value of a write is not the value
            // that was stored.
            return result;
        }

        /// <summary>
        /// Reads the raw stored value and adds the display offset; for example, a stored 150 is
        /// returned as 200.
        /// </summary>
        private double GetDisplayValue(User_State userState)
        {
            ushort releaseTime = GetScaleValue(userState);
            double displayValue = ScaleToDisplayValue(releaseTime);

            return displayValue;
        }

        /// <summary>
        /// Walks the same channel, module and version tree as SetScaleValue, so the two must be
        /// changed together when a version or module is added. A branch present in one and absent
        /// in the other makes a written value unreadable, or a read value unwritable.
        /// </summary>
        private ushort GetScaleValue(User_State userState)
        {
            // Starts at 0 and is returned unchanged when no branch matches. Examples are an
            // unlisted project version, a module not tested for that channel type, or a channel
            // type that is neither Input nor Output. In these cases GetDisplayValue reports 50
            // rather than an error.
            ushort Scale_Value = 0;

            // channel_Type is compared only against Input and Output; any other value skips the
            // whole tree.
            if (userState.channel_Type == Channel_Type.Input)
            {
                // On input channels only the Expander and COMP modules are handled. A Limiter
                // request on an input channel matches neither branch and reads 0.
                if (userState.module_ID == (int)Module_ID.Expander)
                {
                    // Each version has its own structure in StructUserData, and this chain chooses
                    // which one holds the data. Only the version currently set in DataCollection
                    // is consulted.
                    if(DataCollection.Project_Version == (int)Project_Version.A)
                    {
                        // channel_ID is used as the index with no bounds check here, so it must be
                        // a valid channel number for the chosen structure.
                        Scale_Value = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if(DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                        Scale_Value = StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                        Scale_Value = StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        Scale_Value = StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        Scale_Value = StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                        Scale_Value = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3C)
                    {
                        Scale_Value = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BP)
                    {
                        Scale_Value = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4M)
                    {
                        Scale_Value = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3CP)
                    {
                        Scale_Value = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BPV2)
                    {
                        Scale_Value = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime;
                    }
                }
                else if (userState.module_ID == (int)Module_ID.COMP)
                {
                    // For input COMP only A3F and A4F read a stored field. The A, A3, A4 and A3B
                    // branches are empty, and A3C, A3BP, A4M, A3CP and A3BPV2 are not listed, so
                    // all of these leave Scale_Value at 0.
                    if (DataCollection.Project_Version == (int)Project_Version.A)
                    {
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        // On A3F the input COMP and input Expander release times are separate
                        // fields (stCOMP and stExpander) of the same channel entry, so each module
                        // keeps its own value.
                        Scale_Value = StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        Scale_Value = StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.Output)
            {
                // Output channels handle Limiter, stored in stLimit, and COMP, stored in stCOMP.
                // An Expander request on an output channel matches neither branch and reads 0.
                if (userState.module_ID == (int)Module_ID.Limiter)
                {
                    // Output values come from stOutChParam, not stInChParam, so the same
                    // channel_ID refers to different entries on the input and output sides.
                    if (DataCollection.Project_Version == (int)Project_Version.A)
                    {
                        Scale_Value = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                        Scale_Value = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                        Scale_Value = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        Scale_Value = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        Scale_Value = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                        Scale_Value = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3C)
                    {
                        Scale_Value = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BP)
                    {
                        Scale_Value = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4M)
                    {
                        Scale_Value = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3CP)
                    {
                        Scale_Value = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BPV2)
                    {
                        Scale_Value = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime;
                    }
                }
                else if (userState.module_ID == (int)Module_ID.COMP)
                {
                    // Unlike the input side, output COMP has a branch for every one of the eleven
                    // versions tested here.
                    if (DataCollection.Project_Version == (int)Project_Version.A)
                    {
                        Scale_Value = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                        Scale_Value = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                        Scale_Value = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        Scale_Value = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        Scale_Value = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                        Scale_Value = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3C)
                    {
                        Scale_Value = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BP)
                    {
                        Scale_Value = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4M)
                    {
                        Scale_Value = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3CP)
                    {
                        Scale_Value = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BPV2)
                    {
                        Scale_Value = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime;
                    }
                }
            }

            // This is the raw ushort, before the +50 display offset is applied.
            return Scale_Value;
        }

        /// <summary>
        /// Converts the display value first, then writes the raw value into the slot chosen by the
        /// same tree as GetScaleValue. The target structures are static and shared, so a later read
        /// with the same channel, module and version returns the new value.
        /// </summary>
        private void SetScaleValue(User_State userState, double releaseTime)
        {
            // Conversion runs before any branch test, so it happens even when no branch matches
            // and the value is then dropped; for example, 300.0 becomes 250.
            ushort scaleValue = DisplayToScaleValue(releaseTime);

            // When no branch matches, the method returns without storing anything and without
            // signalling this to Data_handle.
            if (userState.channel_Type == Channel_Type.Input)
            {
                // For input channels only Expander and COMP are written, matching the read side.
                if (userState.module_ID == (int)Module_ID.Expander)
                {
                    // Project_Version is read from DataCollection on every call, so a version
                    // change between a read and a write sends them to different structures.
                    if (DataCollection.Project_Version == (int)Project_Version.A)
                    {
                        StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                        StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                        StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                        StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3C)
                    {
                        StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BP)
                    {
                        StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4M)
                    {
                        StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3CP)
                    {
                        StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BPV2)
                    {
                        StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stExpander.releaseTime = scaleValue;
                    }
                }
                else if (userState.module_ID == (int)Module_ID.COMP)
                {
                    // Input COMP is written only for A3F and A4F. For the other versions the
                    // converted value is discarded, which matches the read side returning 0 for
                    // them.
                    if (DataCollection.Project_Version == (int)Project_Version.A)
                    {
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        // The assignment goes through the field chain into the selected version's
                        // channel entry, updating the stored parameter for that channel and
                        // module.
                        StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.Output)
            {
                // Output Limiter writes stLimit.releaseTime and output COMP writes
                // stCOMP.releaseTime; both cover all eleven versions.
                if (userState.module_ID == (int)Module_ID.Limiter)
                {
                    if (DataCollection.Project_Version == (int)Project_Version.A)
                    {
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3C)
                    {
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BP)
                    {
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4M)
                    {
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3CP)
                    {
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BPV2)
                    {
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stLimit.releaseTime = scaleValue;
                    }
                }
                else if (userState.module_ID == (int)Module_ID.COMP)
                {
                    // Output COMP is written for every version, so a value written here for
                    // version A can be read back through the matching branch of GetScaleValue.
                    if (DataCollection.Project_Version == (int)Project_Version.A)
                    {
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3)
                    {
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4)
                    {
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3F)
                    {
                        StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4F)
                    {
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3B)
                    {
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3C)
                    {
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BP)
                    {
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A4M)
                    {
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3CP)
                    {
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                    else if (DataCollection.Project_Version == (int)Project_Version.A3BPV2)
                    {
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stCOMP.releaseTime = scaleValue;
                    }
                }
            }
        }

        #endregion

        #region Static方法

        /// <summary>
        /// Public and static, so other code can convert raw release-time values without a
        /// User_State. The mapping is a fixed +50 offset: raw 0 shows as 50, raw 950 as 1000, and
        /// the largest raw value, 65535, as 65585.
        /// </summary>
        public static double ScaleToDisplayValue(ushort scaleValue)
        {
            double displayValue = 0;

            // The ushort is widened to int for the addition, so 65535 + 50 gives 65585 without
            // wrapping before it is stored as a double.
            displayValue = scaleValue + 50;

            return displayValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue for whole numbers: 1000 gives 950, and 950 maps back to
        /// 1000. Display values from 50 to 65585 fit the raw ushort range of 0 to 65535.
        /// </summary>
        public static ushort DisplayToScaleValue(double displayValue)
        {
            ushort scaleValue = 0;

            // The cast drops any fractional part toward zero. For example, 123.9 becomes 73.9,
            // which becomes 73 and reads back as 123, so a caller that wants rounding must round
            // before calling.
            scaleValue = (ushort)(displayValue - 50d);

            return scaleValue;
        }

        #endregion
    }
}
