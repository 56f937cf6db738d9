/*
 * Routes a reverb read or write to the handler for one parameter, chosen by the data_ID carried in
 * the user state. The constructor builds one handler per parameter, and Data_handle reuses those
 * same instances on every call. Each handler converts between the display value and the device
 * scale and hands back the display value. That result is unboxed to its expected type and then
 * boxed again as object for the caller. Enable comes back as a bool, and every other reverb
 * parameter comes back as a double.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Threading;

using MyCommonFiles.MyModelClass;

using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.ReverbData
{
    public class HandleReverbData
    {
        public HandleReverbData_Enable handleReverbData_Enable;
        public HandleReverbData_DirectVol handleReverbData_DirectVol;
        public HandleReverbData_Volume handleReverbData_Volume;
        public HandleReverbData_RoomSize handleReverbData_RoomSize;
        public HandleReverbData_ReverbTime handleReverbData_ReverbTime;
        public HandleReverbData_PreDelay handleReverbData_PreDelay;
        public HandleReverbData_Humidity handleReverbData_Humidity;
        public HandleReverbData_HighDamp handleReverbData_HighDamp;

        /// <summary>
        /// Creates each handler once, so every call with the same ID goes through the same
        /// instance.
        /// </summary>
        public HandleReverbData()
        {
            handleReverbData_Enable = new HandleReverbData_Enable();
            handleReverbData_DirectVol = new HandleReverbData_DirectVol();
            handleReverbData_Volume = new HandleReverbData_Volume();
            handleReverbData_RoomSize = new HandleReverbData_RoomSize();
            handleReverbData_ReverbTime = new HandleReverbData_ReverbTime();
            handleReverbData_PreDelay = new HandleReverbData_PreDelay();
            handleReverbData_Humidity = new HandleReverbData_Humidity();
            handleReverbData_HighDamp = new HandleReverbData_HighDamp();
        }

        public object Data_handle(object user_State, object dataValue)
        {
            // user_State must hold a User_State, or the cast throws before any routing happens.
            User_State userState = (User_State)user_State;

            // IDs 31 to 38 are the reverb parameters, and their numbering does not follow field
            // order: 34 is Reverb Time and 36 is Room Size.
            switch (userState.data_ID)
            {
                case 31: // Enable
                    // The Enable handler returns a boxed bool, so this unboxing cast matches it;
                    // on a write that handler returns false, because only a read assigns its
                    // result.
                    bool enable = (bool)handleReverbData_Enable.Data_handle(userState, dataValue);
                    return enable;

                case 32: // directVol
                    double directVol = (double)handleReverbData_DirectVol.Data_handle(userState, dataValue);
                    return directVol;

                case 33: // Volume
                    double volume = (double)handleReverbData_Volume.Data_handle(userState, dataValue);
                    return volume;

                case 34: // Reverb Time
                    double reverbTime = (double)handleReverbData_ReverbTime.Data_handle(userState, dataValue);
                    return reverbTime;

                case 35: // High Damp
                    double highDamp = (double)handleReverbData_HighDamp.Data_handle(userState, dataValue);
                    return highDamp;

                case 36: // RoomSize
                    double roomSize = (double)handleReverbData_RoomSize.Data_handle(userState, dataValue);
                    return roomSize;

                case 37: // Humidity
                    double humidity = (double)handleReverbData_Humidity.Data_handle(userState, dataValue);
                    return humidity;

                case 38: // Pre Delay
                    double preDelay = (double)handleReverbData_PreDelay.Data_handle(userState, dataValue);
                    return preDelay;

                // Any ID outside 31–38 returns null, so callers must check for null before
                // unboxing.
                default:
                    return null;
            }
        }
    }
}
