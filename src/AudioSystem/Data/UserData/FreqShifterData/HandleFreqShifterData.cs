/*
 * Routes frequency shifter requests to one of three handlers by the request's data ID and returns
 * what that handler produces, cast to that handler's result type. The handlers are created once in
 * the constructor and reused on every call.
 */
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.FreqShifterData
{
    /// <summary>
    /// 频率平移器模块的总控
    /// </summary>
    public class HandleFreqShifterData
    {
        //频率平移器启动
        private HandleFreqShift_Enable handleFreqShift_Enable;
        //频率平移器方向
        private HandleFreqShift_Direction handleFreqShift_Direction;
        //频率平移器频率
        private HandleFreqShiftData_Freq handleFreqShift_Freq;

        public object Data_handle(object user_State, object dataValue = null)
        {
            User_State userState = (User_State)user_State;
            switch (userState.data_ID)
            {
                //频率平移器启动
                case 0x43:
                    bool readValue0 = (bool)handleFreqShift_Enable.Data_handle(userState, dataValue);
                    return readValue0;
                //频率平移器方向
                case 0x45:
                    int readValue1 = (int)handleFreqShift_Direction.Data_handle(userState, dataValue);
                    return readValue1;
                //频率平移器频率
                case 0x44:
                    // The frequency handler must return a boxed int, or this cast throws.
                    int readValue3 = (int)handleFreqShift_Freq.Data_handle(userState, dataValue);
                    return readValue3;

            }
            // Any data ID other than 0x43, 0x44 or 0x45 returns null without reaching a handler.
            return null;
        }

        public HandleFreqShifterData()
        {
            handleFreqShift_Enable = new HandleFreqShift_Enable();
            handleFreqShift_Direction = new HandleFreqShift_Direction();
            handleFreqShift_Freq = new HandleFreqShiftData_Freq();
        }
    }
}
