/*
 * Converts an equalizer band's Q value between the figure shown to the user and the step value
 * kept in the model user-data structs, and reads or writes that stored step. Data_handle routes a
 * read through GetDisplayValue, GetScaleValue and ScaleToDisplayValue, and a write through
 * SetScaleValue and DisplayToScaleValue. The converters treat step × 0.01 + 0.05 as a bandwidth in
 * octaves and map it to Q, and each converter is the algebraic inverse of the other.
 * DataCollection.Project_Version chooses the model struct, and channel_Type, channel_ID and
 * module_ID choose the channel and band, as in the gain handler.
 */
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.IO.Ports;

namespace AudioSystem.Data.UserData.EqualizerData
{
    /// <summary>
    /// 均衡器Q值数据处理
    /// </summary>
    public class HandleEqualizerData_QValue : HandleDataBase
    {
        /// <summary>
        /// Same contract as the gain handler. user_State must hold a User_State. A read returns Q
        /// boxed as a double, and a write returns 0.0 after storing. Other readAndWrite_Type values
        /// change nothing and return 0.0.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            // Left at 0 on the write path, so a write never echoes the stored Q.
            double returnValue = 0x00;
            User_State userState = (User_State)user_State;

            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                // Read path: the stored step for the addressed band is fetched and turned into Q.
                returnValue = this.GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                // dataValue must be a boxed double for this unboxing cast. The Q must also be
                // above zero, because DisplayToScaleValue divides by it.
                this.SetScaleValue(userState, (double)dataValue);
            }

            return returnValue;
        }

        /// <summary>
        /// 获取调节器，显示值
        /// </summary>
        /// <returns></returns>
        private double GetDisplayValue(User_State userState)
        {
            //获取比例值
            UInt16 scaleValue = this.GetScaleValue(userState);

            //比例值转显示值
            double displayValue = ScaleToDisplayValue(scaleValue);

            // A larger stored step gives a smaller Q, because a wider bandwidth means a broader
            // band.
            return displayValue;
        }

        /// <summary>
        /// 获取调节器，比例值
        /// </summary>
        /// <returns></returns>
        private UInt16 GetScaleValue(User_State userState)
        {
            // Stays 0 for an unmatched channel type or a Project_Version outside 0x00–0x0A, and a
            // step of 0 reads back as a Q of about 28.85 rather than as any error value.
            UInt16 scaleValue = 0x00;

            // Input and output channels share one version table, so keep both halves here, and the
            // matching halves in SetScaleValue, aligned when a model is added.
            if (userState.channel_Type == Channel_Type.In)
            {
                // Version values 0x00–0x0A each select one model's struct, checked in order.
                if (DataCollection.Project_Version == 0x00)
                {
                    // qValue sits in the same stEqualizer element as the gain, at index module_ID
                    // - 4, so module_ID 4 addresses the first band and module_ID must be at least
                    // 4. channel_ID indexes stInChParam directly.
                    scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].
                        stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x01)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].
                      stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x02)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].
                      stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x03)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x04)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x05)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x06)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x07)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x08)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x09)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue;
                }
                else if(DataCollection.Project_Version == 0x0A)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue;
                }
            }
            else if (userState.channel_Type == Channel_Type.Out)
            {
                // Output-channel version of the table above, reading stOutChParam with the same
                // band offset.
                if (DataCollection.Project_Version == 0x00)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].
                    stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x01)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x02)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x03)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x04)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x05)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x06)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x07)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x08)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x09)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
                else if (DataCollection.Project_Version == 0x0A)
                {
                    scaleValue = Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue;
                }
            }

            // Raw step count; GetDisplayValue turns it into Q.
            return scaleValue;
        }

        /// <summary>
        /// 设置调节器，比例值
        /// </summary>
        /// <returns></returns>
        private void SetScaleValue(User_State userState,double qValue)
        {
            //显示值转比例值
            UInt16 scaleValue = DisplayToScaleValue(qValue);

            // The step is computed once before branching. If no version or channel type matches,
            // the write is dropped with nothing reported.
            if (userState.channel_Type == Channel_Type.In)
            {
                // Struct names and version order mirror GetScaleValue, so a step stored here is
                // read back only under the same version.
                if (DataCollection.Project_Version == 0x00)
                {
                    // Stored in place in the shared struct, so the next read of this version,
                    // channel and band returns the Q of the rounded step, not the exact Q that was
                    // passed in.
                    Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x01)
                {
                    Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].
                    stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x02)
                {
                    Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x03)
                {
                    Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x04)
                {
                    Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x05)
                {
                    Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x06)
                {
                    Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x07)
                {
                    Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x08)
                {
                    Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if(DataCollection.Project_Version == 0x09)
                {
                    Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x0A)
                {
                    Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
            }
            else if (userState.channel_Type == Channel_Type.Out)
            {
                // Output-channel counterpart of the block above, writing stOutChParam with the
                // same module_ID - 4 offset.
                if (DataCollection.Project_Version == 0x00)
                {
                    Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].
                     stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x01)
                {
                    Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].
                    stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x02)
                {
                    Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x03)
                {
                    Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x04)
                {
                    Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x05)
                {
                    Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x06)
                {
                    Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x07)
                {
                    Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].
                   stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x08)
                {
                    Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].
                  stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x09)
                {
                    Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
                else if (DataCollection.Project_Version == 0x0A)
                {
                    Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].
                 stEqualizer[userState.module_ID - 4].qValue = scaleValue;
                }
            }
        }

        /// <summary>
        /// 均衡器Q值比例值转显示值
        /// </summary>
        /// <returns></returns>
        static public double ScaleToDisplayValue(UInt16 scaleValue)
        {
            // x is the bandwidth in octaves: 0.05 at step 0, rising 0.01 per step, and Q = 2^(x/2)
            // / (2^x - 1). Step 95 gives x = 1.0 and Q ≈ 1.414. Step 195 gives x = 2.0 and Q ≈
            // 0.667. Step 0 gives Q ≈ 28.85. Because the step is unsigned, x is never below 0.05
            // and the denominator stays above zero.
            double displayValue = 0x00;

            double x = scaleValue * 0.01 + 0.05;
            displayValue = Math.Pow(2.0f, x / 2.0f) / (Math.Pow(2.0f, x) - 1);

            return displayValue;
        }

        /// <summary>
        /// 均衡器Q值显示值转比例值
        /// </summary>
        /// <returns></returns>
        static public UInt16 DisplayToScaleValue(double displayValue)
        {
            // Solves Q = y / (y² - 1) for y = 2^(x/2) through the quadratic Q·y² - y - Q = 0,
            // taking the positive root y = (1 + √(1 + 4Q²)) / (2Q). c = 2·log2(y) recovers x, and
            // d turns x back into steps. For example, Q = 1.414 gives a ≈ 3.9997, b ≈ 1.4143, c ≈
            // 1.0000 and d ≈ 95.0. displayValue must be above zero, because b divides by
            // 2·displayValue.
            UInt16 scaleValue = 0x00;

            double a = 1 + Math.Sqrt(1 + 4 * displayValue * displayValue);
            double b = a / (2 * displayValue);
            double ln2 = Math.Log(2);
            double c = 2 * Math.Log(b) / ln2;
            double d = 100 * (c - 0.05);
            // Adding 0.5 before the truncating cast rounds a positive d to the nearest step, so
            // floating-point drift such as 94.997 still gives 95. A Q above about 28.85 makes d
            // fall below zero, which is outside the step range starting at 0.
            scaleValue = (UInt16)(d + 0.5f);

            // Returned without clamping, so the caller stores whatever step the cast produced.
            return scaleValue;
        }
    }
}
