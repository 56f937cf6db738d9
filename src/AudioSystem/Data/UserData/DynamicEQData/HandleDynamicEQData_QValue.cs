/*
 * Reads and writes the Q value of one dynamic EQ band on an input channel. It converts between the
 * ushort held in the model-specific user data structures and the Q value that is displayed.
 * Data_handle dispatches on the read/write flag in the User_State: a read goes through
 * GetScaleValue and then ScaleToDisplayValue, and a write goes through DisplayToScaleValue and
 * then SetScaleValue. The structure that is touched is chosen by the shared
 * DataCollection.Project_Version, and the band by channel_ID and module_ID minus 35. The two
 * static conversions treat the stored number as a bandwidth in hundredths of an octave above 0.05
 * octave, and they invert each other up to rounding.
 */
using System;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.DynamicEQData
{
    public class HandleDynamicEQData_QValue : HandleDataBase
    {
        /// <summary>
        /// On a read this returns the displayed Q as a boxed double; on a write, or any other flag,
        /// it returns 0.0. user_State must be a User_State. On a write, dataValue must be a boxed
        /// double, because unboxing a boxed int or float here throws InvalidCastException.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            double result = 0.0;
            User_State state = (User_State)user_State;
            if (state.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Read)
            {
                result = GetDisplayValue(state);
            }
            else if (state.readAndWrite_Type == MyEnumClass.ReadAndWrite_Type.Write)
            {
                SetScaleValue(state, (double)dataValue);
            }
            return result;
        }

        #region public method
        /// <summary>
        /// Chains the raw lookup and the conversion, so a stored 95 is shown as a Q of about 1.414.
        /// </summary>
        private double GetDisplayValue(User_State userState)
        {
            ushort scaleValue = GetScaleValue(userState);
            double displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        /// <summary>
        /// Returns the stored qValue of the addressed band, or the initial 0 when no branch below
        /// assigns it. The band index is module_ID - 35, so module_ID 35 is slot 0, and a module_ID
        /// below 35 or past the array gives an out-of-range index.
        /// </summary>
        private ushort GetScaleValue(User_State userState)
        {
            ushort scaleValue = 0;
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)
            {
                // Each branch reads the same field path from a different model's structure. This
                // chain must list the same versions and structures as the one in SetScaleValue, so
                // that a written Q reads back from the same slot.
                if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408A)
                {
                    scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408)
                {
                    scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206)
                {
                    scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206B ||
                         DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206C)
                {

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408B)
                {
                    scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408C)
                {
                    scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408X)
                {
                    scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0404M)
                {
                    scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408M)
                {

                    scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408N)
                {

                    scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutputCh)
            {

            }
            return scaleValue;
        }

        /// <summary>
        /// Converts the displayed Q once, before the version test, and then writes it into the slot
        /// GetScaleValue reads. When no branch matches, nothing is stored and the converted number
        /// is dropped.
        /// </summary>
        private void SetScaleValue(User_State userState, double qValue)
        {
            ushort scaleValue = DisplayToScaleValue(qValue);
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)
            {
                if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408A)
                {
                    StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408)
                {
                    StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206)
                {
                    StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206B ||
                         DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206C)
                {

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408B)
                {
                    StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408C)
                {
                    StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408X)
                {
                    StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0404M)
                {
                    StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408M)
                {
                    StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408N)
                {
                    StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].qValue = scaleValue;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutputCh)
            {

            }
        }
        #endregion

        #region Static方法
        /// <summary>
        /// 计算Q值
        /// </summary>
        /// <param name="scaleValue">下位机内存数值</param>
        public static double ScaleToDisplayValue(ushort scaleValue)
        {
            // temp is the bandwidth in octaves: each scale step adds 0.01 octave on top of 0.05,
            // so a scale of 95 gives 1.0 octave.
            double temp = scaleValue * 0.01 + 0.05;
            // Converts an octave bandwidth N to Q as 2^(N/2)/(2^N - 1). For N = 1.0 this is
            // 1.414/1, so Q ≈ 1.414. A scale of 0 (N = 0.05) gives Q ≈ 28.85, and Q falls as the
            // scale rises.
            double q = Math.Pow(2, temp / 2) / (Math.Pow(2, temp) - 1);
            return q;
        }

        /// <summary>
        /// 由Q值计算的到下位机对应的数值
        /// </summary>
        public static ushort DisplayToScaleValue(double displayValue)
        {
            // Inverse of ScaleToDisplayValue: solving Q = b/(b² - 1) for b = 2^(N/2) gives b = (1
            // + sqrt(1 + 4Q²)) / (2Q). For Q = 1.414, 1 + sqrt(9) = 4, so b = 4/2.828 ≈ 1.414.
            double temp = 1 + Math.Sqrt(1 + 4 * displayValue * displayValue);
            double bw = temp / (2 * displayValue);
            double temp2 = Math.Log(2);
            // 2·ln(b)/ln(2) is 2·log2(b), which recovers the bandwidth in octaves; here it is
            // 2·0.5 = 1.0.
            double temp3 = 2 * Math.Log(bw) / temp2;
            // Removes the 0.05 offset and the 0.01 step: 100·(1.0 - 0.05) = 95.
            double temp4 = 100 * (temp3 - 0.05);
            // Adding 0.5 before the truncating cast rounds positive values to the nearest step.
            // This means a result such as 94.9999 from floating-point error still becomes 95, and
            // 94.6 becomes 95. A Q above about 28.85 makes temp4 negative, which the ushort cannot
            // hold, so Q is expected to stay within the range the scale covers.
            return (ushort)(temp4 + 0.5);
        } 
        #endregion

    }
}
