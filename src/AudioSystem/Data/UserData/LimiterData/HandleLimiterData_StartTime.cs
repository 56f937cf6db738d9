/*
 * Converts a start-time setting between the value shown to the user and the ushort step kept in
 * shared per-device parameter structures. Data_handle is the entry point. A read goes through
 * GetDisplayValue, which fetches the stored step with GetScaleValue and maps it with
 * ScaleToDisplayValue. A write maps the incoming double with DisplayToScaleValue and stores it
 * with SetScaleValue. GetScaleValue and SetScaleValue select the same target from channel type,
 * module ID and the global DataCollection.Project_Version, so each write lands in the field that
 * later reads return.
 */
using AudioSystem.Data.StructData;

namespace AudioSystem.Data.UserData.LimiterData
{
    /// <summary>
    /// Handler for one start-time parameter, overriding Data_handle from HandleDataBase; it holds
    /// no fields of its own, so every read and write goes straight to the shared structures.
    /// </summary>
    public class HandleLimiterData_StartTime : HandleDataBase
    {
        /// <summary>
        /// Returns a boxed double: the display value on a read, and 0 on a write or when
        /// readAndWrite_Type is neither Read nor Write.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // No stored step converts to 0, because the smallest display value is 0.3, so a
            // returned 0 means no read took place.
            double resultValue = 0;
            // The cast throws if user_State is not a User_State, so callers must pass that exact
            // type.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;
            // Only Read and Write are acted on; any other readAndWrite_Type skips both branches
            // and leaves the result at 0.
            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read)
            {
                resultValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write)
            {
                // (double)dataValue is an unboxing conversion, so dataValue must be a boxed
                // double; a boxed int or float throws InvalidCastException instead of being
                // converted.
                SetScaleValue(userState, (double)dataValue);
            }
            return resultValue;
        }
        /// <summary>
        /// Read path: fetch the stored step, then turn it into the displayed start time. For
        /// example, a stored step of 9 is returned as 3 and a stored step of 4 as 0.7.
        /// </summary>
        private double GetDisplayValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            ushort iScaleValue = GetScaleValue(userState);
            double resultValue = ScaleToDisplayValue(iScaleValue);
            return resultValue;
        }
        /// <summary>
        /// Picks one field by channel type, then module ID, then project version, and returns its
        /// stored step. channel_ID is cast to int and used as an array index, so it must lie within
        /// the bounds of the chosen array, or an IndexOutOfRangeException is thrown.
        /// </summary>
        private ushort GetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            // Any combination that matches no branch returns this 0, and ScaleToDisplayValue then
            // reports it as 0.3.
            ushort scaleValue = 0;
            // Input channels: module 42 reads the stExpander block of stInChParam and module 40
            // reads the stCOMP block. Other module IDs on inputs match nothing.
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In)
            {
                // Each project version from 0 through 10 names its own device structure, and every
                // one of them has a branch here.
                if (userState.module_ID == 42)
                {
                    // Project_Version is read on every call, so changing it redirects all later
                    // reads and writes to a different structure.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // For input module 40, only versions 3 and 4 read a value. Versions 0, 1, 2
                    // and 5 have empty branches, and versions 6 to 10 match nothing, so all of
                    // these return 0.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        // Same channel entry as the stExpander case for version 3, but the stCOMP
                        // block within it.
                        scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                    }
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Out)
            {
                // Output channels: module 41 reads the stLimit block of stOutChParam. An output
                // channel with module 42, or an input channel with module 41, falls through to 0.
                if (userState.module_ID == 41)
                {
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // Unlike the input side, output module 40 has a filled branch for every
                    // version from 0 to 10, each reading the stCOMP block.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime;
                    }
                }
            }
            // The raw step is returned unconverted; GetDisplayValue applies the display mapping.
            return scaleValue;
        }
        /// <summary>
        /// Write path and mirror of GetScaleValue: the same branches select the same field, so a
        /// write followed by a read of the same channel returns the step just written. Combinations
        /// without a branch write nothing and return without error.
        /// </summary>
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState, double startTime)
        {
            // The conversion happens once, before target selection, so whichever field is chosen
            // receives the same step. A start time of 0.5, for example, becomes step 2.
            ushort scaleValue = DisplayToScaleValue(startTime);
            // Branch order and conditions must stay in step with GetScaleValue; if one side gains
            // or loses a case, reads and writes would address different fields.
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In)
            {
                // Input module 42 writes the stExpander block for every version from 0 to 10.
                if (userState.module_ID == 42)
                {
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        // The assignment changes the field held in the shared structure, which
                        // later GetScaleValue calls read back.
                        StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.startTime = scaleValue;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // Same gaps as on the read side: only versions 3 and 4 store a value for input
                    // module 40, and all other versions leave the structures untouched.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                    }
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Out)
            {
                // Output module 41 writes the stLimit block of stOutChParam for versions 0 to 10.
                if (userState.module_ID == 41)
                {
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.startTime = scaleValue;
                    }
                }
                else if (userState.module_ID == 40)
                {
                    // Output module 40 writes the stCOMP block for every version from 0 to 10,
                    // matching the read side.
                    if (AudioSystem.Data.DataCollection.Project_Version == 0)
                    {
                        StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 1)
                    {
                        StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 2)
                    {
                        StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 3)
                    {
                        StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 4)
                    {
                        StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 5)
                    {
                        StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 6)
                    {
                        StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 7)
                    {
                        StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 8)
                    {
                        StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 9)
                    {
                        StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                    else if (AudioSystem.Data.DataCollection.Project_Version == 10)
                    {
                        StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.startTime = scaleValue;
                    }
                }
            }
        }
        /// <summary>
        /// 将刻度值转换为显示值
        /// </summary>
        public static double ScaleToDisplayValue(ushort scaleValue)
        {
            // Steps form two ranges. Steps 0 to 6 are tenths from 0.3 to 0.9, and steps from 7
            // upward are whole units starting at 1, so step 7 is where the two ranges meet.
            double displayValue = 0;
            // Below 7, step 3 gives 1 - 4/10 = 0.6 and step 0 gives 1 - 7/10 = 0.3.
            if (scaleValue < 7)
            {
                // The 10.0 literal forces floating-point division. With an integer 10, (7 -
                // scaleValue) / 10 would be 0 for every step below 7, and all of them would
                // display as 1.
                displayValue = 1 - (7 - scaleValue) / 10.0;
            }
            else
            {
                // From 7 upward, each step adds one whole unit: 7 gives 1 and 12 gives 6. Since a
                // ushort tops out at 65535, the largest display value is 65529.
                displayValue = scaleValue - 6;
            }
            return displayValue;
        }
        /// <summary>
        /// 将显示值转换为刻度值
        /// </summary>
        public static ushort DisplayToScaleValue(double displayValue)
        {
            // Inverse of ScaleToDisplayValue. Converting any step to its display value and back
            // returns the same step.
            ushort scaleValue = 0;
            // Display values under 1 belong to the tenths range and map back to steps 0 to 6.
            // Values of 1 and above use the whole-unit range.
            if (displayValue < 1)
            {
                // Rounding absorbs floating-point error. 0.7 computes to just under 4, which a
                // plain cast would truncate to step 3 instead of 4. Inputs between tenths go to
                // the nearest step: 0.64 gives 3.4, hence step 3, which displays as 0.6.
                scaleValue = (ushort)System.Math.Round(7 - (1 - displayValue) * 10);
            }
            else
            {
                // The cast truncates toward zero, so fractional values of 1 and above drop to the
                // whole step below. 2.5 becomes 8.5 and then step 8, which reads back as 2.
                scaleValue = (ushort)(displayValue + 6);
            }
            // Callers that store this step and read it back see the value snapped to the nearest
            // tenth below 1, or to the whole unit at or below it from 1 up.
            return scaleValue;
        }
    }
}
