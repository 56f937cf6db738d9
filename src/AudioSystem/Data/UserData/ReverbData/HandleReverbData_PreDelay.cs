/*
 * Converts the reverb pre-delay parameter between a double shown to the user and one device byte,
 * with equal scales on both sides. Data_handle either reads, widening the fetched byte to a
 * double, or writes, truncating the double to a byte. The write is then routed by channel and the
 * shared DataCollection.Project_Version.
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
    public class HandleReverbData_PreDelay : HandleDataBase
    {
        /// <summary>
        /// dataValue matters only on a write, where it must be a boxed double or the cast throws;
        /// that path returns the initial 0.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double preDelay = 0;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read) // Read
            {
                preDelay = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write) // Write
            {
                SetScaleValue(userState, ((double)dataValue));
            }

            return preDelay;
        }

        private double GetDisplayValue(User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);
            // A device byte of 20 shows as 20.0, so displayed values stay within 0 to 255.
            double displayValue = scaleValue;
            return displayValue;
        }

        private byte GetScaleValue(User_State userState)
        {
            byte scaleValue = 0;

            // Ch1 alone is routed by version; versions 1 to 4 share one branch, others reach
            // default, and Ch2 bypasses the switch.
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

        private void SetScaleValue(User_State userState, double preDelay)
        {
            // The fraction is dropped, so 20.9 becomes 20; inputs below 0 or above 255 are outside
            // the byte range.
            byte scaleValue = (byte)preDelay;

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
