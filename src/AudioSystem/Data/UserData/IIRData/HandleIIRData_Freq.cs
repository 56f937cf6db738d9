/*
 * Reads and writes the frequency of one of two IIR slots on an output channel, which is stored as
 * a ushort in the global per-project user data structures. Data_handle looks at the read/write
 * type. A read returns the stored ushort widened to double with no scaling; a write truncates the
 * incoming double to a ushort and stores it. GetScaleValue and SetScaleValue find the field the
 * same way HandleIIRData_Enable does: OutChannel only, module_ID 38 or 39 for stXover[0] or
 * stXover[1], channel_ID into stOutChParam, and DataCollection.Project_Version for the struct
 * instance. Both branch trees must stay in step with each other and with the enable handler.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.Data.UserData.IIRData
{
    /// <summary>
    /// Overrides Data_handle from HandleDataBase, taking boxed arguments like the other handlers of
    /// that base type.
    /// </summary>
    public class HandleIIRData_Freq : HandleDataBase
    {
        /// <summary>
        /// On Read the stored frequency comes back boxed as a double. On Write the field is
        /// replaced and 0 is returned, so a write's return value carries no information.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // This default is the result for every write, and for a readAndWrite_Type other than
            // Read or Write, in which case nothing is read or stored.
            double displayValue = 0;
            // A direct cast, so an argument that is not a User_State fails here with
            // InvalidCastException.
            User_State userState = (User_State)user_State;
            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                displayValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                // The boxed value must be exactly a double. A boxed int such as 1000 throws
                // InvalidCastException at this unboxing cast, even though int converts to double
                // implicitly outside of boxing.
                SetScaleValue(userState, (double)dataValue);
            }
            return displayValue;
        }

        /// <summary>
        /// No unit conversion takes place: the stored integer is the displayed value. A stored 1000
        /// reads back as 1000.0, and the result is always a whole number from 0 to 65535.
        /// </summary>
        private double GetDisplayValue(User_State userState)
        {
            ushort scaleValue = GetScaleValue(userState);
            double displayValue = scaleValue;
            return displayValue;
        }

        /// <summary>
        /// The same lookup as in HandleIIRData_Enable, but it returns the freq field. An unmatched
        /// channel type, module ID or project type leaves the initial 0, so a read of such a slot
        /// reports 0 rather than failing.
        /// </summary>
        private ushort GetScaleValue(User_State userState)
        {
            ushort scaleValue = 0;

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
                if (userState.module_ID == 38)
                {
                    // The project type selects the struct. For example, DA1007Data reads
                    // stuDA0206FData and DA0804Z reads stuDA0408MData. Adding a project type means
                    // adding it here, in SetScaleValue, and in both lookup methods of the enable
                    // handler.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        // Module 38 maps to stXover[0]. channel_ID indexes stOutChParam with no
                        // range check in this method.
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        // DA0806Busbar uses stuDA0408BData, a different instance from the
                        // stuDA0408AData used by DA0408Busbar, so the two busbar types keep
                        // separate frequency settings.
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq;
                    }
                }
                else if (userState.module_ID == 39)//添加IIR2
                {
                    // Module 39 maps to stXover[1]. For example, module_ID 39 and channel_ID 3 on
                    // DA0408Mixer read
                    // stuDA0408CData.structUserData.stOutChParam[3].stXover[1].freq.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        scaleValue = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        scaleValue = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        scaleValue = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        scaleValue = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        scaleValue = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        scaleValue = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        scaleValue = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        scaleValue = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        scaleValue = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        scaleValue = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        // This is the last project type in the chain; any project type missing
                        // from it returns the initial 0.
                        scaleValue = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq;
                    }
                }
            }
            // Returned without checks; whatever the last write stored in this slot comes back as
            // it is.
            return scaleValue;
        }

        /// <summary>
        /// Truncates the double to a ushort, then writes it into the slot GetScaleValue reads. A
        /// combination that matches nothing leaves the stored data unchanged and reports nothing.
        /// </summary>
        private void SetScaleValue(User_State userState,double freq)
        {
            // The explicit cast drops the fraction toward zero, so 999.9 is stored as 999 and
            // reads back as 999.0. In the default unchecked context, a value below 0, above 65535
            // or NaN gives an unspecified result rather than an exception, and no clamping is done
            // in this method.
            ushort scaleValue = (ushort)freq;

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
                if (userState.module_ID == 38)
                {
                    // Each assignment changes the global instance in place, and the next read of
                    // the same slot sees the new value.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        // The struct mapping must match GetScaleValue exactly; otherwise a write
                        // lands in a struct that the read does not consult.
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[0].freq = scaleValue;
                    }
                }
                else if (userState.module_ID == 39)//添加IIR2
                {
                    // Module 39 writes stXover[1]. For example, 250.0 on DA0806MX channel 1 stores
                    // 250 in stuDA0408NData.structUserData.stOutChParam[1].stXover[1].freq.
                    if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Busbar)
                    {
                        StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Data)
                    {
                        StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0206Data)
                    {
                        StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1206Data)
                    {
                        StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA1007Data)
                    {
                        StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806Busbar)
                    {
                        StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0408Mixer)
                    {
                        StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804LvR)
                    {
                        StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804M)
                    {
                        StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0804Z)
                    {
                        StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                    else if (DataCollection.Project_Version == DataCollection.Project_Type.DA0806MX)
                    {
                        // This is the final case; a project type not listed in this chain makes
                        // the write leave all stored data as it was.
                        StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stXover[1].freq = scaleValue;
                    }
                }
            }
        }
    }
}
