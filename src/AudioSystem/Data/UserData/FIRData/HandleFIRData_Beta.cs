/*
 * Reads and writes the FIR beta setting of one input or output channel, converting between the
 * byte stored in the shared per-device user-data structures and a display number offset by 21.
 * Data_handle dispatches on the read/write flag in the User_State. Reads go through GetScaleValue
 * then ScaleToDisplayValue, and writes go through DisplayToScaleValue then SetScaleValue. Both
 * lookup methods pick the structure from the global DataCollection.Project_Version and act only
 * when module_ID is 49, so the getter and setter must list the same versions and channel rules to
 * stay symmetric. Any combination they do not cover reads as scale 0, which displays as 21, and
 * ignores writes.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.FIRData
{
    /// <summary>
    /// Overrides HandleDataBase.Data_handle and keeps no fields of its own; the beta bytes live in
    /// StructUserData and the active version in DataCollection.
    /// </summary>
    public class HandleFIRData_Beta : HandleDataBase
    {
        /// <summary>
        /// Takes a User_State and, for writes, a boxed double. It returns the display value boxed
        /// as a double for reads, and 0 for writes or for any other read/write type.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double returnValue = 0;

            // The cast throws InvalidCastException if user_State holds some other type.
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Read) //Read
            {
                returnValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Write) //Write
            {
                // dataValue must be a boxed double: unboxing a boxed int or float throws
                // InvalidCastException, so a caller has to pass 30.0 rather than 30.
                SetScaleValue(userState, (double)dataValue);
            }

            // On a write the caller gets 0 back, not the byte actually stored, so this result
            // cannot confirm what was written.
            return returnValue;
        }


        /// <summary>
        /// Chains the two read steps; for example, a stored byte of 9 becomes display value 30.
        /// </summary>
        private double GetDisplayValue(User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);

            double displayValue = ScaleToDisplayValue(scaleValue);

            return displayValue;
        }

        /// <summary>
        /// Returns the raw stored beta for the channel addressed by channel_Type and channel_ID,
        /// choosing the device structure by Project_Version.
        /// </summary>
        private byte GetScaleValue(User_State userState)
        {
            // Stays 0 whenever no branch assigns it: a module other than 49, a channel type that
            // is neither Input nor Output, a version outside 0 to 10, or the empty input case for
            // versions 1 to 4.
            byte scaleValue = 0;

            if (userState.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                if (userState.module_ID == 49)
                {
                    // Each version reads from its own StructUserData member, indexed directly by
                    // channel_ID, so an ID past that array's length throws
                    // IndexOutOfRangeException. Versions 1 to 4 have no input structure here, so
                    // input reads under them return scale 0, shown as 21.
                    if (DataCollection.Project_Version == 0)
                    {
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if ((DataCollection.Project_Version == 1) ||
                             (DataCollection.Project_Version == 2) ||
                             (DataCollection.Project_Version == 3) ||
                             (DataCollection.Project_Version == 4))
                    {
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.beta;
                    }
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.Output)
            {
                // Unlike the input side, output channels have a structure for every version from 0
                // to 10, versions 1 to 4 included.
                if ((userState.module_ID == 49))
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        // Under version 3 only channel IDs below 6 are read. A higher ID keeps
                        // scale 0 and so displays 21, without indexing the array.
                        if (userState.channel_ID < 6)
                            scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta;
                    }
                }
            }

            return scaleValue;
        }

        /// <summary>
        /// Mirrors GetScaleValue with the same module, channel and version tests, but assigns into
        /// the shared structure, so a later read of the same channel sees the new byte.
        /// </summary>
        private void SetScaleValue(User_State userState, double beta)
        {
            // The conversion runs before any branch, so the byte is computed even for a channel or
            // version that then stores nothing.
            byte scaleValue = DisplayToScaleValue(beta);

            if (userState.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                // Writes for module IDs other than 49 are dropped, with nothing reported to the
                // caller.
                if (userState.module_ID == 49)
                {
                    // As in the getter, input writes under versions 1 to 4 match an empty branch
                    // and change nothing.
                    if (DataCollection.Project_Version == 0)
                    {
                        StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if ((DataCollection.Project_Version == 1) ||
                             (DataCollection.Project_Version == 2) ||
                             (DataCollection.Project_Version == 3) ||
                             (DataCollection.Project_Version == 4))
                    {
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.Output)
            {
                if ((userState.module_ID == 49))
                {
                    if (DataCollection.Project_Version == 0)
                    {
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        // Writes to version 3 output channels 6 and above are ignored, matching
                        // the read guard so those channels keep reading as 0.
                        if (userState.channel_ID < 6)
                            StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stFIR.beta = scaleValue;
                    }
                }
            }
        }




        /// <summary>
        /// Adds a fixed offset of 21. Stored 0 shows as 21 and stored 255 as 276, so display values
        /// span 21 to 276.
        /// </summary>
        public static double ScaleToDisplayValue(byte scaleValue)
        {
            double displayValue = 0;

            displayValue = scaleValue + 21;

            return displayValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue, used only on the write path in this class.
        /// </summary>
        public static byte DisplayToScaleValue(double displayValue)
        {
            byte scaleValue = 0;

            // The cast truncates toward zero, so 30.7 gives (byte)9.7 = 9, which reads back as 30.
            // The byte matches the input only when the difference lies in 0 to 255, that is
            // display 21 to 276; C# leaves out-of-range double-to-byte casts unspecified in an
            // unchecked context.
            scaleValue = (byte)(displayValue - 21);

            return scaleValue;
        }



    }
}
