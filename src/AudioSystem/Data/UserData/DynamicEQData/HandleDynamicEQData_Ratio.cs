/*
 * Reads and writes the ratio of one dynamic EQ band on an input channel. It maps between a ushort
 * in the user data structures and a displayed ratio using a linear rule. Data_handle sends a read
 * through GetScaleValue and ScaleToDisplayValue, and a write through DisplayToScaleValue and
 * SetScaleValue. Both paths pick the model structure from the shared
 * DataCollection.Project_Version and the band from channel_ID and module_ID minus 35, so a read
 * after a write with the same state reaches the same field. The displayed ratio moves in steps of
 * 0.01, starting at 1.
 */
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData.DynamicEQData
{
    public class HandleDynamicEQData_Ratio : HandleDataBase
    {
        /// <summary>
        /// A read yields the ratio as a boxed double; a write stores the value and yields 0.0. On a
        /// write, dataValue must be a boxed double: a boxed int such as 2 throws
        /// InvalidCastException when unboxed, so callers must pass 2.0.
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
        /// Composes the lookup and the linear conversion, so a stored 150 is shown as 2.5.
        /// </summary>
        private double GetDisplayValue(User_State userState)
        {
            ushort scaleValue = GetScaleValue(userState);
            double displayValue = ScaleToDisplayValue(scaleValue);
            return displayValue;
        }

        /// <summary>
        /// Returns the raw ratio field of the addressed band, or 0 when no version branch assigns
        /// it, and 0 is shown as a ratio of 1. The index module_ID - 35 puts module_ID 35 at slot 0
        /// and module_ID 36 at slot 1.
        /// </summary>
        private ushort GetScaleValue(User_State userState)
        {
            ushort scaleValue = 0;
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)
            {
                // This version chain must list the same models and structures as the chain in
                // SetScaleValue, or a written ratio would not read back.
                if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408A)
                {
                    scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408)
                {
                    scaleValue = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206)
                {
                    scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206B ||
                         DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206C)
                {

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408B)
                {
                    scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408C)
                {
                    scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408X)
                {
                    scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0404M)
                {
                    scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408M)
                {

                    scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408N)
                {

                    scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutputCh)
            {

            }
            return scaleValue;
        }

        /// <summary>
        /// Converts first, then stores into the slot chosen by the same channel-type and version
        /// tests as GetScaleValue. Versions that match no branch leave the structures unchanged.
        /// </summary>
        private void SetScaleValue(User_State userState, double ratio)
        {
            ushort scaleValue = DisplayToScaleValue(ratio);
            if (userState.channel_Type == MyEnumClass.Channel_Type.InCh)
            {
                if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408A)
                {
                    StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408)
                {
                    StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206)
                {
                    StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206B ||
                         DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0206C)
                {

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408B)
                {
                    StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408C)
                {
                    StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408X)
                {
                    StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0404M)
                {
                    StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408M)
                {
                    StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;

                }
                else if (DataCollection.Project_Version == (int)MyEnumClass.ProjectVersionType.DA0408N)
                {
                    StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID]
                        .stDynamicEQ[userState.module_ID - 35].ratio = scaleValue;
                }
            }
            else if (userState.channel_Type == MyEnumClass.Channel_Type.OutputCh)
            {

            }
        }
        #endregion

        #region Static方法
        /// <summary>
        /// 计算Ratio值
        /// </summary>
        /// <param name="scaleValue">下位机内存数值</param>
        public static double ScaleToDisplayValue(ushort scaleValue)
        {
            double value = 0.0;
            // A linear map with 100 steps per unit above a floor of 1: 150 becomes 1.5 + 1 = 2.5,
            // and the largest ushort, 65535, becomes 656.35.
            value = (scaleValue / 100.0) + 1;
            return value;
        }

        /// <summary>
        /// 由Ratio值计算的到下位机对应的数值
        /// </summary>
        public static ushort DisplayToScaleValue(double displayValue)
        {
            ushort value = 0;
            // Math.Round without a mode rounds halves to the even neighbour. So 1.125 gives 12.5,
            // which stores 12, while 1.135 gives 13.5, which stores 14; a ratio of 2.5 gives
            // exactly 150. A ratio below 1 gives a negative product that the ushort cast cannot
            // represent, so the display value is expected to be at least 1.
            value = (ushort)System.Math.Round((displayValue - 1) * 100);
            return value;
        }
        #endregion

    }
}
