/*
 * Reads and writes the two FIR frequency values (freqH and freqL) of one input or output channel
 * in the static parameter structures held by StructUserData. Data_handle receives a User_State
 * and, by its read/write flag, either reads the stored value through GetDisplayValue and
 * GetScaleValue or stores a new one through SetScaleValue. Both paths choose the same field the
 * same way: channel type picks the input or output array, data_ID 46 or 47 picks freqH or freqL,
 * and DataCollection.Project_Version picks which device structure is used. Reads and writes share
 * that static state, so a value written here is what a later read returns.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;

namespace AudioSystem.Data.UserData.FIRData
{
    /// <summary>
    /// FIR[频率]数据处理
    /// </summary>
    public class HandleFIRData_Freq : HandleDataBase
    {
        /// <summary>
        /// Entry point for one parameter access: the boxed user_State says which channel and field
        /// to touch, and dataValue carries the new frequency on writes.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // Starts at 0, so a write, or a state that is neither Read nor Write, returns 0 rather
            // than the stored value.
            double value = 0;
            // The cast throws InvalidCastException if the caller passes anything other than a
            // User_State.
            User_State userState = (User_State)user_State;
            // A readAndWrite_Type other than Read or Write matches neither branch, so the call
            // changes nothing and returns 0.
            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                value = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                // Unboxing needs dataValue to be a boxed double exactly; a boxed int such as 1000
                // throws InvalidCastException here even though it could be converted.
                SetScaleValue(userState, (double)dataValue);
            }
            // The double is boxed on return, so callers must unbox it as double.
            return value;
        }

        /// <summary>
        /// Stored and displayed frequencies use the same units, so the display value is the raw
        /// UInt16 widened to double with no scaling.
        /// </summary>
        private double GetDisplayValue(User_State userState)
        {
            UInt16 scaleValue = GetScaleValue(userState);
            // Widening keeps the number exactly, e.g. a stored 1000 reads back as 1000.0.
            double displayValue = scaleValue;
            return displayValue;
        }

        /// <summary>
        /// Finds the one freqH or freqL field selected by channel type, data_ID and Project_Version
        /// and returns it, or 0 when no branch matches.
        /// </summary>
        private UInt16 GetScaleValue(User_State userState)
        {
            UInt16 scaleValue = 0;
            // Input channels use the stInChParam array, and channel_ID is used directly as the
            // index, so it must lie within that array for the chosen version.
            if (userState.channel_Type == Channel_Type.InputChannel)
            {
                // Module 49 with data_ID 46 selects freqH; any other module or data ID leaves the
                // result at 0.
                if (userState.module_ID == 49 && userState.data_ID == 46)
                {
                    // For input channels only versions 0 and 5 to 10 have a branch; versions 1 to
                    // 4 fall through and the read returns 0.
                    if (DataCollection.Project_Version == 0)
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 5)
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 6)
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 7)
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 8)
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 9)
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 10)
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH;
                }
                else if (userState.module_ID == 49 && userState.data_ID == 47)
                {
                    // Same version chain as the freqH branch, reading freqL instead; versions
                    // without a branch again yield 0.
                    if (DataCollection.Project_Version == 0)
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 5)
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 6)
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 7)
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 8)
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 9)
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 10)
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutputChannel)
            {
                // Output channels use stOutChParam, and unlike the input side every version from 0
                // to 10 has a branch here.
                if (userState.module_ID == 49 && userState.data_ID == 46)
                {
                    if (DataCollection.Project_Version == 0)
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 1)
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 2)
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 3)
                    {
                        // Version 3 reads only channels 0 to 5; a channel_ID of 6 or more skips
                        // the array access and the read returns 0.
                        if (userState.channel_ID < 6)
                            scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    }
                    else if (DataCollection.Project_Version == 4)
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 5)
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 6)
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 7)
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 8)
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 9)
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                    else if (DataCollection.Project_Version == 10)
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH;
                }
                else if (userState.module_ID == 49 && userState.data_ID == 47)
                {
                    // Mirrors the freqH chain for freqL on output channels, with the same
                    // per-version structures.
                    if (DataCollection.Project_Version == 0)
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 1)
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 2)
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 3)
                    {
                        // Same limit as for freqH: in version 3, output channels 6 and above read
                        // as 0.
                        if (userState.channel_ID < 6)
                            scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    }
                    else if (DataCollection.Project_Version == 4)
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 5)
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 6)
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 7)
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 8)
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 9)
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                    else if (DataCollection.Project_Version == 10)
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL;
                }
            }
            // Any combination not matched above (other channel type, module, data ID or version)
            // ends here with 0, which looks the same as a stored 0.
            return scaleValue;
        }

        /// <summary>
        /// Write-side mirror of GetScaleValue: it follows the same channel type, data_ID and
        /// version branches and assigns instead of reading, so both methods must be changed
        /// together when a version is added.
        /// </summary>
        private void SetScaleValue(User_State userState, double freq)
        {
            // The explicit cast drops any fractional part, e.g. 1000.7 is stored as 1000 and reads
            // back as 1000.0; only 0 to 65535 fit in a UInt16.
            UInt16 scaleValue = (UInt16)freq;

            // Unmatched channel types, modules, data IDs or versions fall through every branch, so
            // the write is silently ignored.
            if (userState.channel_Type == Channel_Type.InputChannel)
            {
                // data_ID 46 writes freqH, matching the field the read path returns for the same
                // ID.
                if (userState.module_ID == 49 && userState.data_ID == 46)
                {
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                }
                else if (userState.module_ID == 49 && userState.data_ID == 47)
                {
                    // data_ID 47 writes freqL; for input channels, versions 1 to 4 have no branch
                    // and nothing is stored.
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutputChannel)
            {
                // Output writes cover versions 0 to 10, each into its own device structure's
                // stOutChParam entry.
                if (userState.module_ID == 49 && userState.data_ID == 46)
                {
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 1)
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 2)
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 3)
                    {
                        // In version 3, writes to output channel 6 or above are skipped, matching
                        // the read guard so those channels keep reading as 0.
                        if (userState.channel_ID < 6)
                            StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqH = scaleValue;
                }
                else if (userState.module_ID == 49 && userState.data_ID == 47)
                {
                    // freqL counterpart of the output freqH chain, with the same
                    // version-to-structure mapping.
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 1)
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 2)
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 3)
                    {
                        // Same version 3 limit of channels 0 to 5 for freqL writes.
                        if (userState.channel_ID < 6)
                            StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.freqL = scaleValue;
                }
            }
        }
    }
}
