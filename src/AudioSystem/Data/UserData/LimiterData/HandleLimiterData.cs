/*
 * Routes a limiter read or write to the handler for one parameter, chosen by data_ID across three
 * channels. IDs 15–19 belong to Ch1, 20–25 to Ch2 and 26–30 to Ch3. The three IDs of a parameter
 * share one handler instance, which the constructor builds once. Each handler's result is unboxed
 * to its expected type and then returned boxed as object.
 */
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Threading;

using MyCommonFiles.MyModelClass;

using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.LimiterData
{
    public class HandleLimiterData
    {
        private HandleLimiterData_Enable handleLimiterData_Enable;
        private HandleLimiterData_Threshold handleLimiterData_Threshold;
        private HandleLimiterData_StartTime handleLimiterData_StartTime;
        private HandleLimiterData_ReleaseTime handleLimiterData_ReleaseTime;
        private HandleLimiterData_Ratio handleLimiterData_Ratio;
        private HandleLimiterData_DirectionType handleLimiterData_DirectionType;

        public HandleLimiterData()
        {
            handleLimiterData_Enable = new HandleLimiterData_Enable();
            handleLimiterData_Threshold = new HandleLimiterData_Threshold();
            handleLimiterData_StartTime = new HandleLimiterData_StartTime();
            handleLimiterData_ReleaseTime = new HandleLimiterData_ReleaseTime();
            handleLimiterData_Ratio = new HandleLimiterData_Ratio();
            handleLimiterData_DirectionType = new HandleLimiterData_DirectionType();
        }

        public object Data_handle(object user_State, object dataValue)
        {
            // user_State must be a User_State, or the cast throws before any routing happens.
            User_State userState = (User_State)user_State;

            switch (userState.data_ID)
            {
                case 15: // Ch1 Enable
                case 20: // Ch2 Enable
                case 26: // Ch3 Enable
                    // One handler receives the IDs of all three channels together with the full
                    // userState; the dispatcher passes no separate channel argument.
                    bool enable = (bool)handleLimiterData_Enable.Data_handle(userState, dataValue);
                    return enable;

                case 19: // Ch1 Threshold
                case 24: // Ch2 Threshold
                case 30: // Ch3 Threshold
                    double thresholdvalue = (double)handleLimiterData_Threshold.Data_handle(userState, dataValue);
                    return thresholdvalue;

                case 16: // Ch1 Start Time
                case 21: // Ch2 Start Time
                case 27: // Ch3 Start Time
                    double startTimeValue = (double)handleLimiterData_StartTime.Data_handle(userState, dataValue);
                    return startTimeValue;

                case 17: // Ch1 Release Time
                case 22: // Ch2 Release Time
                case 28: // Ch3 Release Time
                    double releaseTimeValue = (double)handleLimiterData_ReleaseTime.Data_handle(userState, dataValue);
                    return releaseTimeValue;

                // Only Ch1 and Ch3 have a Ratio; ID 25, the matching Ch2 slot, is Direction Type
                // instead.
                case 18: // Ch1 Ratio
                case 29: // Ch3 Ratio
                    double ratioValue = (double)handleLimiterData_Ratio.Data_handle(userState, dataValue);
                    return ratioValue;

                case 25: // Ch2 Direction Type
                    // Direction Type is unboxed as an int, so its handler must return a boxed int
                    // or this cast throws.
                    int directionType = (int)handleLimiterData_DirectionType.Data_handle(userState, dataValue);
                    return directionType;

                default:
                    // Unknown IDs, such as the reverb IDs 31–38, return null here.
                    return null;
            }
        }
    }
}
