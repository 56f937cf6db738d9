/*
 * Routes a dynamic-EQ parameter request to the handler for that one parameter, chosen by the
 * request's data_ID. The constructor creates one handler per parameter. Data_handle passes the
 * same User_State and optional value straight through, then re-boxes the handler's result as a
 * bool, int or double depending on the parameter. It returns null when the ID is not one of the
 * dynamic-EQ cases.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.Data.UserData.DynamicEQData
{
    public class HandleDynamicEQData
    {
        /// <summary>
        /// One handler per dynamic-EQ parameter. All eleven are created in the constructor, and
        /// each is used by exactly one case in Data_handle, so setting a field to null afterwards
        /// makes its case throw a NullReferenceException.
        /// </summary>
        public HandleDynamicEQData_Enable handleDynamicEQData_Enable;
        public HandleDynamicEQData_Type handleDynamicEQData_Type;
        public HandleDynamicEQData_Freq handleDynamicEQData_Freq;
        public HandleDynamicEQData_Gain handleDynamicEQData_Gain;
        public HandleDynamicEQData_QValue handleDynamicEQData_QValue;
        public HandleDynamicEQData_Slope handleDynamicEQData_Slope;
        public HandleDynamicEQData_Mode handleDynamicEQData_Mode;
        public HandleDynamicEQData_Threshold handleDynamicEQData_Threshold;
        public HandleDynamicEQData_StartTime handleDynamicEQData_StartTime;
        public HandleDynamicEQData_ReleaseTime handleDynamicEQData_ReleaseTime;
        public HandleDynamicEQData_Ratio handleDynamicEQData_Ratio;
        /// <summary>
        /// user_State must be a User_State, or the cast throws InvalidCastException. dataValue
        /// defaults to null, which suits reads, and is handed on unchanged for the chosen handler
        /// to interpret.
        /// </summary>
        public object Data_handle(object user_State, object dataValue = null)
        {
            User_State userStateTemp = (User_State)user_State;

            // data_ID is compared as an int, so each Enum_Data_ID member is cast to int for the
            // match. For example, a data_ID equal to (int)Enum_Data_ID.DynamicEQ_Gain goes to the
            // gain handler and comes back as a double.
            switch (userStateTemp.data_ID)
            {
                /* DynamicEQ */
                case (int)Enum_Data_ID.DynamicEQ_Enable:
                    // Each case unboxes the handler's object result to one exact type before
                    // returning it boxed again. A handler that returns any other boxed type, or
                    // null, makes its line throw instead of passing the value on.
                    bool ret1 = (bool)handleDynamicEQData_Enable.Data_handle(userStateTemp, dataValue); return ret1;
                case (int)Enum_Data_ID.DynamicEQ_Type:
                    int ret2 = (int)handleDynamicEQData_Type.Data_handle(userStateTemp, dataValue); return ret2;
                case (int)Enum_Data_ID.DynamicEQ_Slope:
                    int ret3 = (int)handleDynamicEQData_Slope.Data_handle(userStateTemp, dataValue); return ret3;
                case (int)Enum_Data_ID.DynamicEQ_Mode:
                    int ret4 = (int)handleDynamicEQData_Mode.Data_handle(userStateTemp, dataValue); return ret4;
                case (int)Enum_Data_ID.DynamicEQ_QValue:
                    double ret5 = (double)handleDynamicEQData_QValue.Data_handle(userStateTemp, dataValue); return ret5;
                case (int)Enum_Data_ID.DynamicEQ_Gain:
                    double ret6 = (double)handleDynamicEQData_Gain.Data_handle(userStateTemp, dataValue); return ret6;
                case (int)Enum_Data_ID.DynamicEQ_Freq:
                    double ret7 = (double)handleDynamicEQData_Freq.Data_handle(userStateTemp, dataValue); return ret7;
                case (int)Enum_Data_ID.DynamicEQ_StartTime:
                    double ret8 = (double)handleDynamicEQData_StartTime.Data_handle(userStateTemp, dataValue); return ret8;
                case (int)Enum_Data_ID.DynamicEQ_ReleaseTime:
                    double ret9 = (double)handleDynamicEQData_ReleaseTime.Data_handle(userStateTemp, dataValue); return ret9;
                case (int)Enum_Data_ID.DynamicEQ_Ratio:
                    double ret10 = (double)handleDynamicEQData_Ratio.Data_handle(userStateTemp, dataValue); return ret10;
                case (int)Enum_Data_ID.DynamicEQ_Threshold:
                    double ret11 = (double)handleDynamicEQData_Threshold.Data_handle(userStateTemp, dataValue); return ret11;
                // An ID outside the eleven dynamic-EQ cases is not treated as an error here; the
                // caller simply receives null.
                default:
                    return null;
            }
        }


        /// <summary>
        /// Builds every per-parameter handler up front, so Data_handle can be called as soon as the
        /// object exists.
        /// </summary>
        public HandleDynamicEQData()
        {
            handleDynamicEQData_Enable = new HandleDynamicEQData_Enable();
            handleDynamicEQData_Type = new HandleDynamicEQData_Type();
            handleDynamicEQData_Freq = new HandleDynamicEQData_Freq();
            handleDynamicEQData_Gain = new HandleDynamicEQData_Gain();
            handleDynamicEQData_QValue = new HandleDynamicEQData_QValue();
            handleDynamicEQData_Slope = new HandleDynamicEQData_Slope();
            handleDynamicEQData_Mode = new HandleDynamicEQData_Mode();
            handleDynamicEQData_Threshold = new HandleDynamicEQData_Threshold();
            handleDynamicEQData_StartTime = new HandleDynamicEQData_StartTime();
            handleDynamicEQData_ReleaseTime = new HandleDynamicEQData_ReleaseTime();
            handleDynamicEQData_Ratio = new HandleDynamicEQData_Ratio();
        }
    }
    
}
