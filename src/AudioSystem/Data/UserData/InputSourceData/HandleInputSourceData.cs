/*
 * Routes one input-source parameter request to the sub-handler chosen by User_State.data_ID: 6
 * goes to enable, 7 to source select, 8 to gain and 9 to frequency. The caller's value passes
 * through unchanged. Each sub-handler is built once in the constructor and reused for every call.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.InputSourceData
{
    public class HandleInputSourceData
    {
        public HandleInputSourceData_Enable handleInputSourceData_Enable;
        public HandleInputSourceData_SourceSelect handleInputSourceData_SourceSelect;
        public HandleInputSourceData_Gain handleInputSourceData_Gain;
        public HandleInputSourceData_Freq handleInputSourceData_Freq;

        public HandleInputSourceData()
        {
            handleInputSourceData_Enable = new HandleInputSourceData_Enable();
            handleInputSourceData_SourceSelect = new HandleInputSourceData_SourceSelect();
            handleInputSourceData_Gain = new HandleInputSourceData_Gain();
            handleInputSourceData_Freq = new HandleInputSourceData_Freq();
        }

        public object Data_handle(object user_State, object dataValue)
        {
            User_State userState = (User_State)user_State;

            // The cast on each result throws InvalidCastException if a sub-handler returns a
            // different type. For example, case 7 needs a boxed int. Any other ID returns null.
            switch (userState.data_ID)
            {
                case 6:
                    bool data_Bool=(bool)handleInputSourceData_Enable.Data_handle(userState, dataValue);
                    return data_Bool;
                case 7:
                    int data_Int = (int)handleInputSourceData_SourceSelect.Data_handle(userState, dataValue);
                    return data_Int;
                case 8:
                    double data_Gain = (double)handleInputSourceData_Gain.Data_handle(userState, dataValue);
                    return data_Gain;
                case 9:
                    double data_Freq = (double)handleInputSourceData_Freq.Data_handle(userState, dataValue);
                    return data_Freq;
                default:
                    return null;
            }
        }
    }
}
