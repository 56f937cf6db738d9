/*
 * Reads and writes the type field of one of two crossover entries on an output channel. The stored
 * byte and the value shown to callers are the same number. Data_handle chooses the path from
 * readAndWrite_Type: a read runs GetScaleValue then ScaleToDisplayValue, and a write runs
 * DisplayToScaleValue then SetScaleValue. The device structure comes from
 * DataCollection.Project_Version (0–10) and the crossover entry from module_ID (38 → stXover[0],
 * 39 → stXover[1]), with the channel indexed by channel_ID. Requests for other channel types,
 * modules or versions store nothing and read as 0.
 */
using MyCommonFiles.MyModelClass;
using AudioSystem.Data.StructData;

namespace AudioSystem.Data.UserData.IIRData
{
    /// <summary>
    /// Same layout as the slope handler next to it; only the field touched and the two converters
    /// differ.
    /// </summary>
    public class HandleIIRData_Type : HandleDataBase
    {
        /// <summary>
        /// A read returns the stored type as an int. A write, or any other readAndWrite_Type,
        /// returns 0, and 0 can also be a real stored type, so the result cannot tell a write from
        /// a read. user_State must be a User_State instance.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            int returnValue = 0;
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;

            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read)
            {
                returnValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write)
            {
                // dataValue must be a boxed int; unboxing any other boxed numeric type throws
                // InvalidCastException.
                SetScaleValue(userState, (int)dataValue);
            }

            return returnValue;
        }

        /// <summary>
        /// Reads the raw byte and passes it through the identity converter, so stored 2 is returned
        /// as 2.
        /// </summary>
        private int GetDisplayValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);
            int displayValue = ScaleToDisplayValue(scaleValue);

            return displayValue;
        }

        private byte GetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            // Stays 0 when no branch below matches; since the converter is the identity, such
            // requests read as 0, unlike the slope handler's 6.
            byte scaleValue = 0;

            // Only output channels carry these crossover entries here; other channel types fall
            // through unchanged.
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OutCh)
            {
                // Module 38 reads crossover entry 0 and module 39 reads entry 1; SetScaleValue
                // uses the same mapping.
                if (userState.module_ID == 38)
                {
                    // The version picks the device structure, and every case reads the same path
                    // in a different structure. Versions outside 0–10 match no case and leave the
                    // value at 0.
                    switch (DataCollection.Project_Version)
                    {
                        case 0:
                            scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 1:
                            scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 2:
                            scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 3:
                            scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 4:
                            scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 5:
                            scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 6:
                            scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 7:
                            scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 8:
                            scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 9:
                            scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                        case 10:
                            scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type;
                            break;
                    }
                }
                else if (userState.module_ID == 39)
                {
                    // Same eleven-way version choice, reading crossover entry 1.
                    switch (DataCollection.Project_Version)
                    {
                        case 0:
                            scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 1:
                            scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 2:
                            scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 3:
                            scaleValue = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 4:
                            scaleValue = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 5:
                            scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 6:
                            scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 7:
                            scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 8:
                            scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 9:
                            scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                        case 10:
                            scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type;
                            break;
                    }
                }
            }

            return scaleValue;
        }

        /// <summary>
        /// Converts before checking the channel, module and version. A request that matches no
        /// branch discards the value silently, and the caller still gets 0 from Data_handle.
        /// </summary>
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState, int type)
        {
            byte scaleValue = DisplayToScaleValue(type);

            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OutCh)
            {
                if (userState.module_ID == 38)
                {
                    // Writes land in the same static structure the read path uses, so a following
                    // read with the same version, channel and module returns this byte.
                    switch (DataCollection.Project_Version)
                    {
                        case 0:
                            StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 1:
                            StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 2:
                            StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 3:
                            StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 4:
                            StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 5:
                            StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 6:
                            StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 7:
                            StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 8:
                            StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 9:
                            StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                        case 10:
                            StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[0].type = scaleValue;
                            break;
                    }
                }
                else if (userState.module_ID == 39)
                {
                    // Mirror of the module 38 block, writing crossover entry 1.
                    switch (DataCollection.Project_Version)
                    {
                        case 0:
                            StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 1:
                            StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 2:
                            StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 3:
                            StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 4:
                            StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 5:
                            StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 6:
                            StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 7:
                            StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 8:
                            StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 9:
                            StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                        case 10:
                            StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[1].type = scaleValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Identity mapping: each byte 0–255 is shown as the same int.
        /// </summary>
        public static int ScaleToDisplayValue(byte scaleValue)
        {
            int displayValue = scaleValue;
            return displayValue;
        }

        /// <summary>
        /// Keeps values 0–255 unchanged: 3 is stored as 3. Ints outside that range do not fit in a
        /// byte, so what is stored is not the value passed in.
        /// </summary>
        public static byte DisplayToScaleValue(int displayValue)
        {
            byte scaleValue = (byte)displayValue;
            return scaleValue;
        }
    }
}
