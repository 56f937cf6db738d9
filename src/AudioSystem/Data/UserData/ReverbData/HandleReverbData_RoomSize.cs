/*
 * Converts the reverb room-size parameter between a double shown to the user and one device byte,
 * with no scale factor between them. A read widens the fetched byte to a double. A write truncates
 * the double to a byte and routes it by channel and the shared DataCollection.Project_Version.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Threading;

using MyCommonFiles.MyModelClass;

using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass.MyEnumClass;


namespace AudioSystem.Data.UserData.ReverbData
{
    public class HandleReverbData_RoomSize : HandleDataBase
    {
        /// <summary>
        /// A write needs dataValue to be a boxed double, or the unboxing cast throws, and it
        /// returns the initial 0 because only a read assigns.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double roomSize = 0;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read) // Read
            {
                roomSize = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write) // Write
            {
                SetScaleValue(userState, ((double)dataValue));
            }

            return roomSize;
        }

        private double GetDisplayValue(User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);
            // A device byte of 80 shows as 80.0, so displayed sizes range from 0 to 255.
            double displayValue = scaleValue;
            return displayValue;
        }

        private byte GetScaleValue(User_State userState)
        {
            byte scaleValue = 0;

            // Only Ch1 is routed by version; versions 1 to 4 share one branch by falling through,
            // others go to default, and Ch2 skips the switch.
            if (userState.channel_Type == Channel_Type.Ch1)
            {
                switch (DataCollection.Project_Version)
                {
                    default: // do nothing
                        break;

                    case 0: // V0
                        break;

                    case 1: // V1
                    case 2: // V2
                    case 3: // V3
                    case 4: // V4
                        break;
                }
            }
            else if (userState.channel_Type == Channel_Type.Ch2)
            {
            }

            return scaleValue;
        }

        private void SetScaleValue(User_State userState, double roomSize)
        {
            // The cast truncates, so 80.4 becomes 80; inputs below 0 or above 255 fall outside
            // what a byte holds.
            byte scaleValue = (byte)roomSize;

            if (userState.channel_Type == Channel_Type.Ch1)
            {
                switch (DataCollection.Project_Version)
                {
                    default: // do nothing
                        break;

                    case 0: // V0
                        break;

                    case 1: // V1
                    case 2: // V2
                    case 3: // V3
                    case 4: // V4
                        break;
                }
            }
            else if (userState.channel_Type == Channel_Type.Ch2)
            {
            }
        }
    }
}
