/*
 * Routes an IIR-related user data request to one of four sub-handlers, chosen by the request's
 * data_ID, and returns whatever that sub-handler yields for the read or write. The constructor
 * creates the four sub-handlers once and reuses them for every call, so any state they hold lasts
 * across requests.
 */
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.IIRData
{
    public class HandleIIRData
    {
        private HandleIIRData_Enable handleIIRData_Enable;
        private HandleIIRData_Freq handleIIRData_Freq;
        private HandleIIRData_Type handleIIRData_Type;
        private HandleIIRData_Slope handleIIRData_Slope;

        /// <summary>
        /// user_State must be a User_State or the cast throws. Data IDs other than the four IIR
        /// ones return null without touching any sub-handler. Each cast unboxes, so the matching
        /// sub-handler must return exactly a bool, an int or a double.
        /// </summary>
        public object Data_handle(object user_State, object dataValue = null)
        {
            User_State userState = (User_State)user_State;

            switch (userState.data_ID)
            {
                case (byte)Data_ID.IIRBand_Enable:
                    bool iirEnableValue = (bool)handleIIRData_Enable.Data_handle(userState, dataValue);
                    return iirEnableValue;
                case (byte)Data_ID.IIR_Type:
                    int iirTypeValue = (int)handleIIRData_Type.Data_handle(userState, dataValue);
                    return iirTypeValue;
                case (byte)Data_ID.IIR_Slope:
                    int iirSlopeValue= (int)handleIIRData_Slope.Data_handle(userState, dataValue);
                    return iirSlopeValue;
                case (byte)Data_ID.IIR_Freq:
                    double iirFreq = (double)handleIIRData_Freq.Data_handle(userState, dataValue);
                    return iirFreq;
                default:
                    return null;
            }
        }

        public HandleIIRData()
        {
            handleIIRData_Enable = new HandleIIRData_Enable();
            handleIIRData_Freq = new HandleIIRData_Freq();
            handleIIRData_Type = new HandleIIRData_Type();
            handleIIRData_Slope = new HandleIIRData_Slope();
        }
       
    }
}
