/*
 * Dispatches a FIR filter parameter request to one of six sub-handlers by the request's data_ID
 * and hands back whatever that sub-handler returns. IDs outside 43–49 return null. Each
 * sub-handler is created once in the constructor and reused for every call.
 */
using MyCommonFiles.MyModelClass;

namespace AudioSystem.Data.UserData.FIRData
{
    public class HandleFIRData
    {
        /// <summary>
        /// All six fields start null and are filled by the constructor. Data_handle uses them
        /// without null checks, so none may be set back to null.
        /// </summary>
        public HandleFIRData_Enable handleFIRData_Enable = null;
        public HandleFIRData_Type handleFIRData_Type = null;
        public HandleFIRData_WinType handleFIRData_WinType = null;
        public HandleFIRData_Order handleFIRData_Order = null;
        public HandleFIRData_Beta handleFIRData_Beta = null;
        public HandleFIRData_Freq handleFIRData_Freq = null;

        public HandleFIRData()
        {
            handleFIRData_Enable = new HandleFIRData_Enable();
            handleFIRData_Type = new HandleFIRData_Type();
            handleFIRData_WinType = new HandleFIRData_WinType();
            handleFIRData_Order = new HandleFIRData_Order();
            handleFIRData_Beta = new HandleFIRData_Beta();
            handleFIRData_Freq = new HandleFIRData_Freq();
        }

        /// <summary>
        /// user_State must be a User_State or the cast throws. Each branch unboxes the
        /// sub-handler's result to that parameter's type, so a differently typed result throws
        /// InvalidCastException.
        /// </summary>
        public object Data_handle(object user_State, object dataValue)
        {
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;

            switch (userState.data_ID)
            {
                case 43:
                    bool isFIRD_Enable = (bool)handleFIRData_Enable.Data_handle(userState, dataValue);
                    return isFIRD_Enable;

                case 44:
                    int iFIR_Type = (int)handleFIRData_Type.Data_handle(userState, dataValue);
                    return iFIR_Type;

                case 45:
                    int FIR_WinType = (int)handleFIRData_WinType.Data_handle(userState, dataValue);
                    return FIR_WinType;

                case 49:
                    int FIR_Order = (int)handleFIRData_Order.Data_handle(userState, dataValue);
                    return FIR_Order;

                case 48:
                    double FIR_Beta = (double)handleFIRData_Beta.Data_handle(userState, dataValue);
                    return FIR_Beta;

                // IDs 46 and 47 share one frequency handler, which gets the whole userState and
                // still sees which ID was asked for.
                case 46:
                case 47:
                    double FIR_CutOffF = (double)handleFIRData_Freq.Data_handle(userState, dataValue);
                    return FIR_CutOffF;

                default:
                    return null;
            }
        }
    }
}
