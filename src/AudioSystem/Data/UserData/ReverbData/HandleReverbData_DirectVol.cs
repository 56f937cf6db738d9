/*
 * Converts the reverb direct-volume parameter between the double shown to the user and a 16-bit
 * device value. Data_handle takes either the read path or the write path. The read path fetches
 * the scale value and widens it to a double. The write path narrows the double and routes it by
 * channel and firmware version. Routing reads the shared DataCollection.Project_Version, so that
 * value has to be set before either path runs.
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
    public class HandleReverbData_DirectVol : HandleDataBase
    {
        /// <summary>
        /// dataValue is used only on a write, and it must then be a boxed double; a boxed int or
        /// float makes the unboxing cast throw.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double directVol = 0;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read) // Read
            {
                directVol = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write) // Write
            {
                SetScaleValue(userState, ((double)dataValue));
            }

            // A write, or any readAndWrite_Type other than Read or Write, returns the initial 0.
            return directVol;
        }

        private double GetDisplayValue(User_State userState)
        {
            ushort scaleValue = GetScaleValue(userState);
            // The display scale equals the device scale here, so 300 on the device shows as 300.0.
            double displayValue = scaleValue;
            return displayValue;
        }

        private ushort GetScaleValue(User_State userState)
        {
            ushort scaleValue = 0;

            // Only Ch1 is routed by version; versions 1 to 7 share one branch by falling through,
            // and any other version goes to default.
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
                    case 5: // V5
                    case 6: // V6
                    case 7: // V7
                        break;
                }
            }
            else if (userState.channel_Type == Channel_Type.Ch2)
            {
            }

            return scaleValue;
        }

        private void SetScaleValue(User_State userState, double directVol)
        {
            // The cast truncates toward zero, so 12.9 becomes 12; values outside 0–65535 do not
            // fit a ushort.
            ushort scaleValue = (ushort)directVol;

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
                    case 5: // V5
                    case 6: // V6
                    case 7: // V7
                        break;
                }
            }
            else if (userState.channel_Type == Channel_Type.Ch2)
            {
            }
        }
    }
}
