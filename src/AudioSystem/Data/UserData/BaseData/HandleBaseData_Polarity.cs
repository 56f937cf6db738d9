/*
 * Reads and writes the polarity flag of one input or output channel in static struct data reached
 * through the StructUserData import, converting between a bool for display and the byte stored
 * there. Data_handle casts its argument to User_State and, by readAndWrite_Type, either reads
 * through GetDisplayValue (GetScaleValue then ScaleToDisplayValue) or writes through SetScaleValue
 * (DisplayToScaleValue then a store). Both accessors pick the struct by
 * DataCollection.Project_Version, from 0 to 10, pick the channel array by channel_Type, and index
 * it with channel_ID. Unlike the mute handler, the byte maps directly: 1 means reversed polarity
 * (true) and 0 means normal (false).
 */
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using static AudioSystem.Data.StructData.StructUserData;

namespace AudioSystem.Data.UserData.BaseData
{
    /// <summary>
    /// 处理 - 基础数据 - Polarity:[]
    /// </summary>
    public class HandleBaseData_Polarity : HandleDataBase
    {
        /// <summary>
        /// Overrides HandleDataBase. user_State must be a User_State, and on a write dataValue must
        /// be a boxed bool; any other type throws InvalidCastException and a null throws
        /// NullReferenceException. A read returns the channel's polarity as a boxed bool; for
        /// example, a stored byte 1 comes back as true.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // Stays false unless the read branch runs, so a write, or a readAndWrite_Type that is
            // neither Read nor Write, always returns false, which looks the same as a read of
            // normal polarity.
            bool data = false;
            User_State _user_State = (User_State)user_State;
            if (_user_State.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Read)
            {
                // Read path: fetches the stored byte for this channel and converts it, leaving the
                // data untouched.
                data = GetDisplayValue(_user_State);
            }
            else if (_user_State.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Write)
            {
                // Write path: the bool becomes its stored byte and is assigned into the shared
                // struct, where later reads of the same channel find it.
                SetScaleValue(_user_State, (bool)dataValue);
            }

            // Returned as a boxed bool; callers must cast it back to bool.
            return data;
        }

        /// <summary>
        /// 获取显示值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private bool GetDisplayValue(User_State userState)
        {
            // Raw byte from the struct; 0 when no version or channel branch matched.
            byte scaleValue = GetScaleValue(userState);
            // Direct mapping: byte 1 becomes true and byte 0 becomes false; any other byte also
            // becomes false.
            bool displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        /// <summary>
        /// 获取刻度值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private byte GetScaleValue(User_State userState)
        {
            // Default kept when no branch matches: a Project_Version outside 0 to 10, or a
            // channel_Type that is neither Input nor Output, returns 0, which ScaleToDisplayValue
            // turns into false, so such a channel reads as normal polarity, the opposite of the
            // mute handler's default.
            byte dataValue = 0;
            // Input channels come from stInChParam; channel_ID is cast to int and used directly as
            // the index, so it must lie within that collection's bounds for the selected struct or
            // the access throws.
            if (userState.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                // Each Project_Version value from 0 to 10 selects exactly one struct object, and
                // the branches differ only in that object and match the mute handler's mapping, so
                // a new version needs a branch in all four chains here and in that handler too.
                if (DataCollection.Project_Version == 0)
                {
                    dataValue = stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    dataValue = stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    dataValue = stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    dataValue = stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    dataValue = stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    dataValue = stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    dataValue = stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    dataValue = stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    dataValue = stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    dataValue = stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    // Last recognised version; any other value skips every branch and leaves
                    // dataValue at 0.
                    dataValue = stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.Output)
            {
                // Same version-to-struct mapping as the input chain, but reading stOutChParam,
                // where channel_ID indexes the output channels.
                if (DataCollection.Project_Version == 0)
                {
                    dataValue = stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    dataValue = stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    dataValue = stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    dataValue = stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    dataValue = stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    dataValue = stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    dataValue = stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    dataValue = stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    dataValue = stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    dataValue = stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    dataValue = stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity;
                }
            }
            // Raw stored byte, converted to the displayed bool by the caller.
            return dataValue;
        }

        /// <summary>
        /// 设置刻度值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private void SetScaleValue(User_State userState, bool polarity)
        {
            // Converted once before the branches, so every version stores the same byte: true
            // becomes 1 and false becomes 0.
            byte scaleValue = DisplayToScaleValue(polarity);

            // Picks the input or output collection exactly as GetScaleValue does, so a value
            // written here is the one a later read of the same channel returns.
            if (userState.channel_Type == MyEnumClass.Channel_Type.Input)
            {
                // With a Project_Version outside 0 to 10 or an unknown channel_Type no branch
                // assigns, so the write is silently dropped and a later read under the same
                // conditions returns 0, that is, false.
                if (DataCollection.Project_Version == 0)
                {
                    stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.Output)
            {
                // Writes go into stOutChParam at the same channel_ID index; an out-of-range ID
                // throws here just as on read.
                if (DataCollection.Project_Version == 0)
                {
                    stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stBase.polarity = scaleValue;
                }
            }
        }

        /// <summary>
        /// 刻度值转显示值
        /// </summary>
        /// <param name="scaleValue"></param>
        /// <returns></returns>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            // Starting value kept for any byte other than 0 or 1, so for example 2 or 255 reads as
            // false.
            bool displayValue = false;

            if (scaleValue == 0)//关闭反相
            {
                displayValue = false;
            }
            else if (scaleValue == 1)//开启反相
            {
                displayValue = true;
            }
            // Accepts any byte, whereas DisplayToScaleValue only ever produces 0 or 1, so only
            // those two values round-trip unchanged.
            return displayValue;
        }
        /// <summary>
        /// 显示值转刻度值
        /// </summary>
        /// <param name="displayValue"></param>
        /// <returns></returns>
        public static byte DisplayToScaleValue(bool displayValue)
        {
            byte scaleValue = 0;

            // Direct encoding, the reverse of the mute handler's: true is stored as 1 and false as
            // 0; this must mirror ScaleToDisplayValue so that writing true and reading it back
            // yields true.
            if (displayValue == true)
            {
                scaleValue = 1;
            }
            else
            {
                scaleValue = 0;
            }
            // Always 0 or 1, because both branches overwrite the initial 0.
            return scaleValue;
        }
    }
}
