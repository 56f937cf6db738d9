/*
 * Reads and writes the on/off flag of one of two IIR slots on an output channel, which is stored
 * as a byte in the global per-project user data structures. Data_handle looks at the read/write
 * type in User_State. A read fetches the byte and turns it into a bool; a write turns a bool into
 * 0 or 1 and stores it. GetScaleValue and SetScaleValue find the storage the same way: the channel
 * type must be OutChannel, module_ID 38 or 39 picks stXover[0] or stXover[1], channel_ID indexes
 * stOutChParam, and DataCollection.Project_Version picks the StructUserData instance. The two
 * branch trees must stay identical, or a written value will not be the one read back.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.Data.UserData.IIRData
{
    /// <summary>
    /// Overrides Data_handle from HandleDataBase so this handler can be driven through the base
    /// type with boxed arguments.
    /// </summary>
    public class HandleIIRData_Enable : HandleDataBase
    {
        /// <summary>
        /// On Read the stored flag comes back boxed as a bool. On Write the stored flag is replaced
        /// and false is returned, so the return value of a write carries no information.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // This default is the result for every write, and also for a readAndWrite_Type that is
            // neither Read nor Write; in that last case no storage is touched at all.
            bool displayValue = false;
            // A direct cast rather than as, so an argument that is not a User_State fails here
            // with InvalidCastException instead of as a null later on.
            User_State userState = (User_State)user_State;
            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                displayValue= GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                // Unboxing needs an actual boxed bool. A boxed int 1 or a string throws
                // InvalidCastException here, before anything is stored.
                SetScaleValue(userState, (bool)dataValue);
            }
            return displayValue;
        }

        /// <summary>
        /// Two steps: fetch the raw byte from the selected project struct, then map it to a bool
        /// with ScaleToDisplayValue.
        /// </summary>
        private bool GetDisplayValue(User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);
            bool displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        /// <summary>
        /// Walks channel type, module ID and project type to find the stored byte. Any combination
        /// not matched below leaves scaleValue at 0, which ScaleToDisplayValue turns into false. So
        /// an unlisted project type, or a module ID other than 38 or 39, reads as disabled rather
        /// than throwing.
        /// </summary>
        private byte GetScaleValue(User_State userState)
        {
            byte scaleValue = 0;

            if (userState.channel_Type == Channel_Type.XinHao)
            {          
                if (userState.module_ID == 38)
                {
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {

                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data
                        || DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data
                        || DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data
                        || DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data
                        )
                    {

                    }
                }
                else if (userState.module_ID == 39)
                {
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {

                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data
                         )
                    {

                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.OutChannel)
            {
                //显示层用户操作
                if (userState.module_ID == 38)//添加IIR1
                {
                    // The project type chooses the struct instance, and the enum names do not
                    // match the struct names one to one. For example, DA1206Data uses
                    // stuDA0408FData and DA0806Busbar uses stuDA0408BData. This table must match
                    // the one in SetScaleValue and the two in HandleIIRData_Freq.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        // channel_ID indexes stOutChParam with no range check in this method. Slot
                        // 0 of stXover belongs to module 38.
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable;
                    }
                }
                else if (userState.module_ID == 39)//添加IIR2
                {
                    // Module 39 uses the same project table as module 38 but reads stXover[1]. For
                    // example, module_ID 39 and channel_ID 2 on DA0408Data read
                    // stuDA0408Data.structUserData.stOutChParam[2].stXover[1].enable.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable;
                    }
                }
            }
            // The raw byte is returned as stored, without checks, so a value above 1 reaches
            // ScaleToDisplayValue unchanged.
            return scaleValue;
        }

        /// <summary>
        /// Converts the bool to a byte first, then writes it into the same slot GetScaleValue
        /// reads, chosen by the same channel, module and project checks. A combination that matches
        /// nothing leaves all stored data unchanged and raises no error.
        /// </summary>
        private void SetScaleValue(User_State userState, bool enable)
        {
            // Only 0 or 1 is ever stored from here, because DisplayToScaleValue produces nothing
            // else.
            byte scaleValue = DisplayToScaleValue(enable);

            if (userState.channel_Type == Channel_Type.XinHao)
            {          
                if (userState.module_ID == 38)
                {
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {

                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data
                         )
                    {

                    }
                }
                else if (userState.module_ID == 39)
                {
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {

                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data
                         || DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data
                         )
                    {
                        
                    }
                }
            }
            else if (userState.channel_Type == Channel_Type.OutChannel)
            {
                //显示层用户操作
                if (userState.module_ID == 38)//添加IIR1
                {
                    // Each assignment changes the global StructUserData instance in place. The
                    // next GetScaleValue call on the same slot sees the new value.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        // Slot 0 for module 38. The project-to-struct mapping must stay identical
                        // to GetScaleValue, or a write would land where reads never look.
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[0].enable = scaleValue;
                    }
                }
                else if (userState.module_ID == 39)//添加IIR2
                {
                    // Module 39 writes stXover[1]. For example, enable true on DA0804M channel 0
                    // stores 1 in stuDA0404MData.structUserData.stOutChParam[0].stXover[1].enable.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        // This is the last project type checked; any project type not listed in
                        // this chain falls through without a write.
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[1].enable = scaleValue;
                    }
                }
            }
        }

        /// <summary>
        /// Public and static, so the mapping can be used without an instance. Only 1 maps to true;
        /// 0 and every other byte, such as 2 or 255, map to false.
        /// </summary>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            bool displayValue = false;
            // Tests 0 and 1 explicitly; the initial false already covers every other value.
            if (scaleValue == 0)
                displayValue = false;
            else if (scaleValue == 1)
                displayValue = true;
            return displayValue;
        }

        /// <summary>
        /// The inverse of ScaleToDisplayValue for the two codes it accepts: true gives 1 and false
        /// gives 0. So writing true and then reading the same slot returns true.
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
