/*
 * Converts the reverb on/off switch between a bool shown to the user and a device byte of 0 or 1.
 * A read fetches the byte and maps it to a bool. A write maps the bool to a byte and routes it by
 * channel and the shared firmware version. The two static mappings are public, so other code can
 * apply the same 0/1 rule.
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
    public class HandleReverbData_Enable : HandleDataBase
    {
        /// <summary>
        /// On a write, dataValue must be a boxed bool, or the unboxing cast throws.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            bool enable = false;

            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read) // Read
            {
                enable = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write) // Write
            {
                SetScaleValue(userState, ((bool)dataValue));
            }

            // Only a read assigns the result, so a write returns false.
            return enable;
        }

        private bool GetDisplayValue(User_State userState)
        {
            byte scaleValue = GetScaleValue(userState);
            bool displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        private byte GetScaleValue(User_State userState)
        {
            byte scaleValue = 0;

            // Only Ch1 is routed by version; versions 1 to 5 share one branch, and any other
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
                    case 5: // V5
                        break;
                }
            }
            else if (userState.channel_Type == Channel_Type.Ch2)
            {
            }

            return scaleValue;
        }

        private void SetScaleValue(User_State userState, bool enable)
        {
            // The conversion runs before routing, so every branch sees the 0/1 byte rather than
            // the bool.
            byte scaleValue = DisplayToScaleValue(enable);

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
                        break;
                }
            }
            else if (userState.channel_Type == Channel_Type.Ch2)
            {
            }
        }

        /// <summary>
        /// Reads 0 as off and 1 as on; any other byte, such as 2, also reads as off, because the
        /// result starts as false.
        /// </summary>
        public static bool ScaleToDisplayValue(byte scaleValue)
        {
            bool displayValue = false;

            if (scaleValue == 0)
                displayValue = false;
            else if (scaleValue == 1)
                displayValue = true;

            return displayValue;
        }

        /// <summary>
        /// Always yields 0 or 1, so a value that is written and then read back round-trips
        /// unchanged.
        /// </summary>
        public static byte DisplayToScaleValue(bool displayValue)
        {
            byte scaleValue = 0;

            if (displayValue == true)
                scaleValue = 1;
            else
                scaleValue = 0;

            return scaleValue;
        }
    }
}
