/*
 * Converts the reverb time between a display value with one decimal place and a device byte
 * counting tenths. A read fetches the byte and divides it by ten. A write multiplies by ten,
 * truncates the result to a byte, and routes it by channel and the shared firmware version. Both
 * conversions are public statics, so callers can apply the same tenths rule directly.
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
    public class HandleReverbData_ReverbTime : HandleDataBase
    {
        /// <summary>
        /// On a write, dataValue must be a boxed double; only a read sets the returned value, so a
        /// write returns 0.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double reverbTime = 0;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read) // Read
            {
                reverbTime = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write) // Write
            {
                SetScaleValue(userState, ((double)dataValue));
            }

            return reverbTime;
        }

        private double GetDisplayValue(User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);
            // Unlike the one-to-one reverb parameters, this read divides by ten instead of
            // returning the raw byte.
            double displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        private byte GetScaleValue(User_State userState)
        {
            byte scaleValue = 0;

            // Ch1 alone is routed by version; versions 1 to 4 share a branch and any other version
            // falls to default.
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

        private void SetScaleValue(User_State userState, double reverbTime)
        {
            byte scaleValue = DisplayToScaleValue(reverbTime);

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

        public static double ScaleToDisplayValue(byte scaleValue)
        {
            double displayValue = 0;

            // A scale of 25 shows as 2.5, and the largest byte, 255, gives the largest display
            // value, 25.5.
            displayValue = ((double)scaleValue) / 10;

            return displayValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue for display values with at most one decimal place.
        /// </summary>
        public static byte DisplayToScaleValue(double displayValue)
        {
            byte scaleValue = 0;

            // 2.5 becomes 25; because the cast truncates, a product that lands just under a whole
            // number loses one tenth, and inputs above 25.5 or below 0 leave the byte range.
            scaleValue = (byte)(displayValue * 10);

            return scaleValue;
        }
    }
}
