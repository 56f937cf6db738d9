/*
 * Reads and writes two per-channel settings, an on/off flag (stFreqSft.enable) and a frequency
 * value (stFreqSft.freq), in the device structure that DataCollection.Project_Version selects.
 * Each handler's Data_handle reads or writes according to the user state's readAndWrite_Type.
 * Reads go through GetScaleValue and then ScaleToDisplayValue, and writes go through
 * DisplayToScaleValue and then SetScaleValue. Data is only touched for input channels whose
 * module_ID is 48 and for versions 1 and 5 to 10; other cases read as 0 or false and ignore
 * writes. Both handlers index stInChParam with channel_ID, so the ID must fit the selected
 * version's array.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;

namespace AudioSystem.Data.UserData.FreqShifterData
{
    /// <summary>
    /// Handler for the enable flag; it has no fields and works only on the shared structures.
    /// </summary>
    public class HandleFreqShift_Enable : HandleDataBase
    {
        /// <summary>
        /// Returns the stored flag as a boxed bool on a read and false otherwise, including after a
        /// write; a write unboxes dataValue to bool, so a null or non-bool value throws.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            bool result = false;
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;
            if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.ReadData)//获取显示值
                result = GetDisplayValue(userState);
            else if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.WriteData)
                SetScaleValue(userState, (bool)dataValue);
            return result;
        }

        /// <summary>
        /// Read path, for example a stored 1 becomes true and a stored 0 becomes false.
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
            // Left at 0 on every path that reads nothing, so those cases come back as false
            // without error.
            byte scaleValue = 0x00;
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)//输入通道
            {
                // Only module_ID 48 on an input channel is read; any other module, and every
                // output channel, returns 0.
                if (userState.module_ID == 48)//混频器
                {
                    //由于数据结构不一致，所以要按照版本赋值
                    if (DataCollection.Project_Version == 0)
                    {
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        // Each listed version reads from its own structure type; the empty
                        // branches for versions 0, 2, 3 and 4 read nothing and leave 0.
                        scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable;
                    }
                    else if (DataCollection.Project_Version == 2 ||
                        DataCollection.Project_Version == 3 ||
                        DataCollection.Project_Version == 4)
                    {
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable;
                    }
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutCh)//输出通道
            {
            }
            // Raw stored byte; the caller turns it into a bool.
            return scaleValue;
        }

        /// <summary>
        /// Write path: the bool becomes 0 or 1 and goes into the same structure GetScaleValue
        /// reads, so a value written here reads back unchanged; the paths that read 0 there write
        /// nothing here.
        /// </summary>
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState,bool enable)
        {
            byte scaleValue = DisplayToScaleValue(enable);
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)//输入通道
            {
                if (userState.module_ID == 48)//混频器
                {
                    //由于数据结构不一致，所以要按照版本赋值
                    if (DataCollection.Project_Version == 0)
                    {
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        // Assigns in place into the shared structure element for channel_ID.
                        StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2 ||
                        DataCollection.Project_Version == 3 ||
                        DataCollection.Project_Version == 4)
                    {
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFreqSft.enable = scaleValue;
                    }
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutCh)//输出通道
            {
            }

        }

        /// <summary>
        /// 比例值转显示值（由当前模块确定）
        /// 比例值 0/1，对应的显示值 false/true
        /// </summary>
        /// <returns></returns>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            // Only 1 gives true; 0 and any other byte give false.
            bool displayValue = false;
            if (scaleValue == 0)
                displayValue = false;
            else if (scaleValue == 1)
                displayValue = true;
            return displayValue;
        }

        /// <summary>
        /// 显示值转比例值
        /// 比例值 0/1，对应的显示值 false/true
        /// </summary>
        /// <returns></returns>
        public static byte DisplayToScaleValue(bool displayValue)
        {
            // Yields only 0 or 1, matching the two values ScaleToDisplayValue recognizes.
            byte scaleValue = 0;
            if (displayValue == false)
                scaleValue = 0;
            else if (displayValue == true)
                scaleValue = 1;
            return scaleValue;
        }

    }

    /// <summary>
    /// Handler for the frequency value; reads widen the stored number to int, and writes narrow the
    /// int to a byte before storing it.
    /// </summary>
    public class HandleFreqShiftData_Freq : HandleDataBase
    {
        /// <summary>
        /// Returns the stored number as a boxed int on a read and 0 otherwise; a write unboxes
        /// dataValue as int, so a boxed long, short or double throws InvalidCastException even when
        /// its value would fit.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // Starts at 0, which is what writes and unrecognized readAndWrite_Type values return.
            int result = 0;
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;
            if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.ReadData)//获取显示值
                result = GetDisplayValue(userState);
            else if (userState.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.WriteData)
                SetScaleValue(userState, (int)dataValue);
            return result;
        }

        /// <summary>
        /// The ushort from GetScaleValue widens to int without loss, and ScaleToDisplayValue
        /// returns it unchanged, so the display value equals the stored number.
        /// </summary>
        private int GetDisplayValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            int scaleValue = GetScaleValue(userState);
            int displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        /// <summary>
        /// 获取比例值（由当前版本确定）
        /// </summary>
        /// <returns></returns>
        private ushort GetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            // Held as int so each branch can assign the field directly; it is cast to ushort only
            // on return.
            int scaleValue = 0x00;
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)//输入通道
            {
                // Same gate as the enable handler: input channel and module_ID 48 only.
                if (userState.module_ID == 48)//混频器
                {
                    //由于数据结构不一致，所以要按照版本赋值
                    if (DataCollection.Project_Version == 0)
                    {
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        // Each listed version reads from its own structure type; versions 0, 2, 3
                        // and 4 read nothing and return 0.
                        scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq;
                    }
                    else if (DataCollection.Project_Version == 2 ||
                        DataCollection.Project_Version == 3 ||
                        DataCollection.Project_Version == 4)
                    {
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq;
                    }
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutCh)//输出通道
            {
            }
            // The ushort cast keeps only the low 16 bits, so an int of 70000 would become 4464;
            // byte-sized values stored by SetScaleValue pass through unchanged.
            return (ushort)scaleValue;
        }

        /// <summary>
        /// Write path: the int is narrowed to a byte before any version check, so only its low 8
        /// bits reach the structure.
        /// </summary>
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState, int freq)
        {
            // For example 200 stores 200, 300 stores 44 (300 minus 256), and -1 stores 255,
            // because the cast is unchecked by default.
            byte scaleValue = DisplayToScaleValue(freq);
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)//输入通道
            {
                if (userState.module_ID == 48)//混频器
                {
                    //由于数据结构不一致，所以要按照版本赋值
                    if (DataCollection.Project_Version == 0)
                    {
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        // Stores into the selected version's structure; the paths with empty
                        // branches write nothing.
                        StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 2 ||
                        DataCollection.Project_Version == 3 ||
                        DataCollection.Project_Version == 4)
                    {
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFreqSft.freq = scaleValue;
                    }
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutCh)//输出通道
            {
            }

        }

        /// <summary>
        /// 比例值转显示值
        /// </summary>
        /// <returns></returns>
        public static int ScaleToDisplayValue(int scaleValue)
        {
            int displayValue = 0;
            // Identity mapping: the display value is the stored number itself.
            displayValue = scaleValue;
            return displayValue;
        }

        /// <summary>
        /// 显示值转比例值
        /// </summary>
        /// <returns></returns>
        public static byte DisplayToScaleValue(int displayValue)
        {
            byte scaleValue = 0;
            // Plain cast with no clamping, so values outside 0 to 255 wrap instead of failing.
            scaleValue = (byte)displayValue;
            return scaleValue;
        }

    }

}
