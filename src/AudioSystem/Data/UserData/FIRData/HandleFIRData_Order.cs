/*
 * Reads and writes the FIR order of one input or output channel, a single byte kept in the static
 * per-device parameter structures of StructUserData. Data_handle sends reads through
 * GetDisplayValue, which fetches the byte with GetScaleValue and converts it with
 * ScaleToDisplayValue. Writes go through SetScaleValue, which converts with DisplayToScaleValue
 * and stores the result. Channel type picks the input or output array and
 * DataCollection.Project_Version picks the device structure, in the same pattern as the frequency
 * handler, so reads see earlier writes through that shared state.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;

namespace AudioSystem.Data.UserData.FIRData
{
    /// <summary>
    /// Unlike the frequency handler, this one checks only module_ID and never data_ID, so every
    /// data ID under module 49 reaches the order field.
    /// </summary>
    public class HandleFIRData_Order : HandleDataBase
    {
        /// <summary>
        /// dataValue must be a boxed int on writes, and reads return the order boxed as an int.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // Stays 0 for writes and for a readAndWrite_Type that is neither Read nor Write, so
            // only reads return a stored order.
            int value = 0;
            User_State userState = (User_State)user_State;
            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                value = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                // Unboxing needs a boxed int exactly; a boxed byte or long throws
                // InvalidCastException.
                SetScaleValue(userState, (int)dataValue);
            }
            return value;
        }

        /// <summary>
        /// Combines the raw fetch with the shared conversion, so any scaling placed in
        /// ScaleToDisplayValue also applies here.
        /// </summary>
        private int GetDisplayValue(User_State userState)
        {
            Byte scaleValue = GetScaleValue(userState);
            // The conversion is currently a plain widening, e.g. a stored 32 displays as 32.
            int displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        /// <summary>
        /// Returns the stored order byte for the selected channel and version, or 0 when no branch
        /// matches, which cannot be told apart from a stored 0.
        /// </summary>
        private Byte GetScaleValue(User_State userState)
        {
            Byte scaleValue = 0x00;
            // Input channels index stInChParam directly by channel_ID, which must be within that
            // array for the chosen version.
            if (userState.channel_Type == Channel_Type.InputChannel)
            {
                if (userState.module_ID == 49)
                {
                    // Input channels have branches only for versions 0 and 5 to 10; versions 1 to
                    // 4 fall through and read as 0.
                    if (DataCollection.Project_Version == 0)
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 5)
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 6)
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 7)
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 8)
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 9)
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 10)
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.order;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutputChannel)
            {
                if (userState.module_ID == 49)
                {
                    // Output channels cover every version from 0 to 10, each mapped to its own
                    // device structure.
                    if (DataCollection.Project_Version == 0)
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 1)
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 2)
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 3)
                    {
                        // Version 3 reads only output channels 0 to 5; higher channel IDs skip the
                        // array access and return 0.
                        if (userState.channel_ID < 6)
                            scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    }
                    else if (DataCollection.Project_Version == 4)
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 5)
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 6)
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 7)
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 8)
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 9)
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                    else if (DataCollection.Project_Version == 10)
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.order;
                }
            }
            // Unmatched channel type, module or version all end here with the initial 0.
            return scaleValue;
        }

        /// <summary>
        /// Write-side mirror of GetScaleValue with the same branches, so adding a version means
        /// changing both methods; combinations without a branch are silently ignored.
        /// </summary>
        private void SetScaleValue(User_State userState, int order)
        {
            // Conversion happens before the branching, so the byte is computed even when no branch
            // ends up storing it.
            Byte scaleValue = DisplayToScaleValue(order);

            if (userState.channel_Type == Channel_Type.InputChannel)
            {
                if (userState.module_ID == 49)
                {
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.order = scaleValue;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutputChannel)
            {
                if (userState.module_ID == 49)
                {
                    // Output writes cover versions 0 to 10 and use the same structures as the read
                    // path.
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 1)
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 2)
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 3)
                    {
                        // In version 3, writes to output channel 6 or above are dropped, matching
                        // the read guard.
                        if (userState.channel_ID < 6)
                            StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.order = scaleValue;
                }
            }
        }

        /// <summary>
        /// 实际数值转换成显示数值
        /// </summary>
        /// <param name="scaleValue"></param>
        /// <returns></returns>
        public static int ScaleToDisplayValue(Byte scaleValue)
        {
            // Widening from byte to int is exact, so every stored order from 0 to 255 displays
            // unchanged.
            int displayValue = scaleValue;
            return displayValue;
        }

        /// <summary>
        /// 显示数值转换成实际数值
        /// </summary>
        /// <param name="displayValue"></param>
        /// <returns></returns>
        public static Byte DisplayToScaleValue(int displayValue)
        {
            // In the default unchecked context the cast keeps only the low 8 bits, e.g. 300
            // becomes 44 and -1 becomes 255, so only 0 to 255 round-trip unchanged.
            Byte scaleValue = (Byte)displayValue;
            return scaleValue;
        }
    }
}
