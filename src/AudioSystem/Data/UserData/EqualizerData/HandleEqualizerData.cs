/*
 * Routes one equalizer parameter request to the handler that owns it, chosen by the data_ID
 * carried in the user state. The six sub-handlers are created once in the constructor and reused,
 * so any state they keep lasts as long as this object. Each result is unboxed to the type expected
 * for that parameter and boxed again as object. An unrecognised ID returns null instead of
 * throwing.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.EqualizerData
{
    public class HandleEqualizerData
    {
        public HandleEqualizerData_Enable handleEqualizerData_Enable;
        public HandleEqualizerData_Type handleEqualizerData_Type;
        public HandleEqualizerData_Freq handleEqualizerData_Freq;
        public HandleEqualizerData_Gain handleEqualizerData_Gain;
        public HandleEqualizerData_QValue handleEqualizerData_QValuel;
        public HandleEqualizerData_Slope handleEqualizerData_Slope;

        public HandleEqualizerData()
        {
            handleEqualizerData_Enable = new HandleEqualizerData_Enable();
            handleEqualizerData_Type = new HandleEqualizerData_Type();
            handleEqualizerData_Freq = new HandleEqualizerData_Freq();
            handleEqualizerData_Gain = new HandleEqualizerData_Gain();
            handleEqualizerData_QValuel = new HandleEqualizerData_QValue();
            handleEqualizerData_Slope = new HandleEqualizerData_Slope();
        }

        /// <summary>
        /// user_State must be a User_State instance, or the cast throws InvalidCastException.
        /// dataValue is passed on unchanged, so its meaning depends on the sub-handler; it defaults
        /// to null for callers that only read.
        /// </summary>
        public object Data_handle(object user_State, object dataValue = null)
        {
            User_State userState = (User_State)user_State;
            int responseValueInt;
            // IDs 50 through 55 map, in order, to enable, type, slope, Q value, gain and
            // frequency. For example, data_ID 53 goes to handleEqualizerData_QValuel, and its
            // result must be a boxed double or the unboxing cast throws InvalidCastException.
            switch (userState.data_ID)
            {
                case 50:
                    bool responseValueBool = (bool)handleEqualizerData_Enable.Data_handle(userState, dataValue);
                    return responseValueBool;
                case 51:
                    responseValueInt = (int)handleEqualizerData_Type.Data_handle(userState, dataValue);
                    return responseValueInt;
                case 52:
                    responseValueInt = (int)handleEqualizerData_Slope.Data_handle(userState, dataValue);
                    return responseValueInt;
                case 53:
                    double responseValueDouble = (double)handleEqualizerData_QValuel.Data_handle(userState, dataValue);
                    return responseValueDouble;
                case 54:
                    responseValueDouble = (double)handleEqualizerData_Gain.Data_handle(userState, dataValue);
                    return responseValueDouble;
                case 55:
                    responseValueDouble = (double)handleEqualizerData_Freq.Data_handle(userState, dataValue);
                    return responseValueDouble;
                // Callers must treat null as "ID not handled here", because every matched case
                // returns a value type.
                default:
                    return null;
            }
        }
    }
}
