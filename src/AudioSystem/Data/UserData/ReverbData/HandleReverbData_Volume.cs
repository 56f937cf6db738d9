/*
 * Converts the reverb volume between the double shown to the user and a 16-bit device value,
 * one-to-one. Data_handle either reads, widening the fetched ushort to a double, or writes,
 * truncating the double to a ushort. The write is then routed by channel and the shared
 * DataCollection.Project_Version.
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
    public class HandleReverbData_Volume : HandleDataBase
    {
        /// <summary>
        /// On a write, dataValue must be a boxed double or the cast throws; a write, or any type
        /// other than Read or Write, returns 0.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double volume = 0;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read) // Read
            {
                volume = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write) // Write
            {
                SetScaleValue(userState, ((double)dataValue));
            }

            return volume;
        }

        private double GetDisplayValue(User_State userState)
        {
            ushort scaleValue = GetScaleValue(userState);
            // A device value of 1000 shows as 1000.0, so displayed values range from 0 to 65535.
            double displayValue = scaleValue;
            return displayValue;
        }

        private ushort GetScaleValue(User_State userState)
        {
            ushort scaleValue = 0;

            // Only Ch1 is routed by version; versions 1 to 4 share one branch and any other
            // version goes to default.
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

        private void SetScaleValue(User_State userState, double volume)
        {
            // Truncates toward zero, so 999.7 becomes 999; inputs below 0 or above 65535 do not
            // fit a ushort.
            ushort scaleValue = (ushort)volume;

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
