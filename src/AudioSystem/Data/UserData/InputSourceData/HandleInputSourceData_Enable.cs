/*
 * Reads or writes the on/off flag of an input channel's input source, stored as a byte in the
 * static user-data structure that DataCollection.Project_Version selects. Data_handle branches on
 * the read/write type in User_State. A read gets the stored byte and turns it into a bool. A write
 * turns the bool into a byte and stores it. Only module 43 on an In channel touches data; every
 * other combination reads 0 and writes nothing.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.InputSourceData
{
    public class HandleInputSourceData_Enable : HandleDataBase
    {
        /// <summary>
        /// Returns the stored flag on Read. On Write it returns false whatever was written, because
        /// isEnable keeps its initial value. dataValue must be a boxed bool on Write or the cast
        /// throws; it is ignored on Read.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            bool isEnable = false;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read)
            {
                isEnable = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write)
            {
                SetScaleValue(userState, (bool)dataValue);
            }

            return isEnable;
        }

        private bool GetDisplayValue(User_State userState)
        {
            // Reading takes two steps, raw byte first and then conversion, mirroring
            // SetScaleValue, which converts before storing.
            byte scale_Value = GetScaleValue(userState);

            bool display_Value = ScaleToDisplayValue(scale_Value);

            return display_Value;
        }

        /// <summary>
        /// The raw byte starts at 0 and is only replaced when the channel type, module and version
        /// match an assignment below, so a read with no match turns into false.
        /// </summary>
        private byte GetScaleValue(User_State userState)
        {
            byte scale_Value = 0;

            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In)
            {
                if (userState.module_ID == 43)
                {
                    // Project_Version chooses which static structure holds the data. channel_ID
                    // indexes stInChParam directly, with no range check in this method.
                    if (DataCollection.Project_Version == 0)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 1)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 2)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 3)
                    {
                        
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                       
                    }
                    else if (DataCollection.Project_Version == 5)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 6)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 7)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 8)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 9)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                    else if (DataCollection.Project_Version == 10)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Out) { }

            // Out channels reach here with scale_Value still 0.
            return scale_Value;
        }

        /// <summary>
        /// Writes straight into the shared static structure, so later reads through GetScaleValue
        /// see the new byte at once. Nothing is stored when the channel, module or version does not
        /// match.
        /// </summary>
        private void SetScaleValue(User_State userState,bool enable)
        {
            // The byte is worked out before the branch tests, so it is computed even when nothing
            // ends up being stored.
            byte scale_Value = DisplayToScaleValue(enable);

            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In)
            {
                if (userState.module_ID == 43)
                {
                    if (DataCollection.Project_Version == 0)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 1)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 2)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 3)
                    { }
                    else if (DataCollection.Project_Version == 4)
                    { }
                    else if (DataCollection.Project_Version == 5)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 6)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 7)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 8)
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 9)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                    else if (DataCollection.Project_Version == 10)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stInputSource.enable = scale_Value;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Out) { }
        }

        /// <summary>
        /// Maps 0 to false and 1 to true. Any other byte, such as 2 or 255, also gives false,
        /// because displayValue keeps its default.
        /// </summary>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            bool displayValue = false;

            if (scaleValue == 0)
                displayValue = false;
            else if (scaleValue == 1)
                displayValue = true;

            return displayValue;
        }

        /// <summary>
        /// Produces only 0 or 1, so a round trip through ScaleToDisplayValue returns the same bool.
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
