/*
 * Reads and writes a per-channel on/off flag, stored as a byte named aes_enable, in whichever
 * device data structure DataCollection.Project_Version selects, and routes base-data requests to
 * per-type handlers. HandleBaseData_AES.Data_handle checks the user state's read/write type. A
 * read goes through GetScaleValue, which picks the structure by version and the input or output
 * array by channel type, and then through ScaleToDisplayValue, which turns the byte into a bool; a
 * write runs the other way through DisplayToScaleValue and SetScaleValue. Every access indexes the
 * chosen parameter array with channel_ID, so that ID must fit the array for the current version.
 * HandleBaseData builds one handler for each of four data types and switches on data_ID to pick
 * one.
 */
using System;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;

namespace AudioSystem.Data.UserData.BaseData
{
    /// <summary>
    /// Handler for the aes_enable flag; it has no fields, so every read and write lands in the
    /// shared version-specific structures.
    /// </summary>
    public class HandleBaseData_AES : HandleDataBase
    {
        /// <summary>
        /// Returns a boxed bool holding the stored flag on a read, and false on a write or any
        /// other readAndWrite_Type, so the write result is not the value just stored; user_State
        /// must be a User_State or the cast throws InvalidCastException.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            bool result = false;
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;
            // Only ReadData and WriteData do any work; on a write dataValue is unboxed to bool, so
            // a null or non-bool value throws before anything is stored.
            if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.ReadData)//获取显示值
            {
                result = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.WriteData)
                SetScaleValue(userState, (bool)dataValue);
            // After a write this is still the initial false, not the flag that was written.
            return result;
        }

        /// <summary>
        /// Read path: fetch the raw byte for this channel and map it to a bool, for example a
        /// stored 1 gives true and a stored 0 gives false.
        /// </summary>
        private bool GetDisplayValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);
            bool displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }


        /// <summary>
        /// 获取比例值（由当前版本确定）
        /// </summary>
        /// <returns></returns>
        private byte GetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            // Stays 0 when the channel type is neither InCh nor OutCh or when Project_Version is
            // outside 0 to 10, so such reads report false instead of throwing.
            byte scaleValue = 0x00;   
            // Each version maps to its own structure type, so the same field is reached through a
            // separate branch per version; this version list has to match the one in
            // SetScaleValue, or a flag written into one structure would be read from another.
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)//输入通道
            {
                    if (DataCollection.Project_Version == 0)
                    {
                        // channel_ID indexes stInChParam with no range check in this method, so an
                        // ID beyond the selected version's channel count fails here.
                        scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable ;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable ;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable;
                    }



            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutCh)//输出通道
            {
                    // Output channels read the same aes_enable field from stOutChParam, using the
                    // same version-to-structure mapping as the input branch.
                    if (DataCollection.Project_Version == 0)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable ;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable ;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable;
                    }
            }
            // This is the raw stored byte; the bool conversion happens in the caller.
            return scaleValue;
        }

        /// <summary>
        /// Write path: converts the bool to 0 or 1 first, then stores it in the structure for the
        /// current version and channel type; for a channel type other than InCh or OutCh, or a
        /// version outside 0 to 10, nothing is written and no error is raised.
        /// </summary>
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState,bool aes_enable)
        {
            byte scaleValue = DisplayToScaleValue(aes_enable);

            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)//输入通道
            {
                    if (DataCollection.Project_Version == 0)
                    {
                        // Assigning through the indexed element updates the stored structure in
                        // place, so the next GetScaleValue for this channel and version returns
                        // this byte.
                        StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue ;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue ;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }


            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutCh)//输出通道
            {
                    // Output-channel writes mirror the input branch, with stOutChParam as the
                    // target.
                    if (DataCollection.Project_Version == 0)
                    {
                        StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue ;
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue ;
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue ;
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue ;
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stBase.aes_enable = scaleValue;
                    }
            }

        }

        /// <summary>
        /// 比例值转显示值
        /// </summary>
        /// <returns></returns>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            // Only 1 maps to true; 0 and any other byte, such as 2 or 0xFF, map to false, so a
            // stored value outside 0 and 1 reads as off.
            bool displayValue = false;
            if (scaleValue == 0)
                displayValue = false;
            else if (scaleValue == 1)
                displayValue = true;
            return displayValue;
        }

        /// <summary>
        /// 显示值转比例值
        /// </summary>
        /// <returns></returns>
        public static byte DisplayToScaleValue(bool displayValue)
        {
            // Yields only 0 or 1, so a flag written through SetScaleValue reads back as the same
            // bool for the same version and channel.
            byte scaleValue = 0;
            if (displayValue == false)
                scaleValue = 0;
            else if (displayValue == true)
                scaleValue = 1;
            return scaleValue;
        }

    }

    /// <summary>
    /// Dispatcher for base data: the user state's data_ID, cast to BaseData_Type, selects one of
    /// the four handlers created in the constructor.
    /// </summary>
    public class HandleBaseData
    {
        /// <summary>
        /// Public and assigned in the constructor; if one is later set to null, its case in
        /// Data_handle throws NullReferenceException.
        /// </summary>
        public HandleBaseData_Mute handleBaseData_Mute;
        public HandleBaseData_Gain handleBaseData_Gain;
        public HandleBaseData_Polarity handleBaseData_Polarity;
        public HandleBaseData_Delay handleBaseData_Delay;

        /// <summary>
        /// dataValue defaults to null, which suits reads; on a write its expected type depends on
        /// the handler chosen. user_State must be a User_State or the cast throws.
        /// </summary>
        public object Data_handle(object user_State,object dataValue = null)
        {
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;//用户工作状态
            //判断用户操作的ModuleOperate种类——然后交由对应的类进行处理
            switch((MyEnumClass.BaseData_Type)userState.data_ID)
            {
                case MyEnumClass.BaseData_Type.Mute:
                    {
                        // The unboxing cast requires the Mute handler to return a boxed bool, and
                        // any other type throws InvalidCastException; the bool is boxed again on
                        // return.
                        bool result = (bool)handleBaseData_Mute.Data_handle(userState, dataValue);
                        return result;
                    }
                case MyEnumClass.BaseData_Type.Gain:
                    {
                        // Gain and Delay results are unboxed as Double, so those handlers must
                        // return a boxed double; a boxed float or int would throw.
                        Double result = (Double)handleBaseData_Gain.Data_handle(userState, dataValue);
                        return result;
                    }
                case MyEnumClass.BaseData_Type.Polarity:
                    {
                        bool result = (bool)handleBaseData_Polarity.Data_handle(userState, dataValue);
                        return result;
                    }
                case MyEnumClass.BaseData_Type.Delay:
                    {
                        Double result = (Double)handleBaseData_Delay.Data_handle(userState, dataValue);
                        return result;
                    }
                default:
                    // Any data_ID outside the four cases yields null, so callers must check for
                    // null before unboxing.
                    return null;
            }
        }

        /// <summary>
        /// Creates all four handlers up front, so Data_handle can call them without creating them
        /// on demand.
        /// </summary>
        public HandleBaseData()
        {
            handleBaseData_Mute = new HandleBaseData_Mute();
            handleBaseData_Gain = new HandleBaseData_Gain();
            handleBaseData_Polarity = new HandleBaseData_Polarity();
            handleBaseData_Delay = new HandleBaseData_Delay();
        }
    }

}
