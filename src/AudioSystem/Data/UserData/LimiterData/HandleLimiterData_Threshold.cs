/*
 * Converts dynamics thresholds between stored ushort steps and display values for three modules.
 * Module 42 is an input-channel expander, module 41 an output-channel limiter, and module 40 a
 * compressor on either channel type. Data_handle reads or writes according to the read/write type
 * in User_State. GetScaleValue and SetScaleValue pick the field in the static user-data structure
 * chosen by DataCollection.Project_Version, channel type, module and channel_ID. Each module has
 * its own linear formula with a half-step resolution, and GetDisplayValue and SetScaleValue must
 * apply the same formula per module so that a value read back matches what was written.
 */
namespace AudioSystem.Data.UserData.LimiterData
{
    public class HandleLimiterData_Threshold:HandleDataBase
    {
        /// <summary>
        /// On Read it returns the display threshold as a boxed double. On Write it returns 0, since
        /// click_On is never set there. dataValue must be a boxed double on Write; a boxed int or
        /// float makes the unboxing cast throw.
        /// </summary>
        public override object Data_handle(object user_State,object dataValue)
        {
            double click_On = 0;

            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;

            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Read)
            {
                click_On = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write)
            {
                SetScaleValue(userState,(double)dataValue);
            }

            return click_On;
        }

        /// <summary>
        /// The conversion is chosen by module only, not by channel type, so a combination that
        /// reads nothing still gets converted. For example, raw 0 gives -100 for module 42, and -60
        /// for modules 40 and 41. Any other module returns 0.0.
        /// </summary>
        private double GetDisplayValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            ushort scale_Value = GetScaleValue(userState);
            double display_Value = 0.0;

            if (userState.module_ID == 42)
            {
                // Expander formula: raw 120 gives 120 / 2 - 100 = -40.
                display_Value = ScaleToDisplayValue_Expander(scale_Value);
            }
            else if (userState.module_ID == 40 || userState.module_ID == 41)
            {
                // Limiter and compressor share one formula: raw 100 gives 100 / 2 - 60 = -10.
                display_Value = ScaleToDisplayValue_CompressorOrLimiter(scale_Value);
            }

            return display_Value;
        }

        /// <summary>
        /// Returns the raw ushort for the channel type and module, or 0 if no branch assigns it.
        /// channel_ID is used directly as the index into stInChParam or stOutChParam.
        /// </summary>
        private ushort GetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            ushort scale_Value = 0;

            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In)
            {
                // Expander thresholds are read only from input channels, with a field for every
                // version from 0 to 10.
                if(userState.module_ID == 42)
                {
                    // Each version reads the same stExpander.threshold field path, differing only
                    // in which static structure holds it.
                    if(DataCollection.Project_Version==0)
                       scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 1)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 2)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 3)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 4)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 5)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 6)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 7)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 8)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 9)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                    else if (DataCollection.Project_Version == 10)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold;
                }
                else if (userState.module_ID == 40)
                {
                    // An input-channel compressor threshold is read only for versions 3 and 4.
                    // Every other version returns 0 here.
                    if (DataCollection.Project_Version == 0)
                    {
                        
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        
                    }
                    else if (DataCollection.Project_Version == 3)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 4)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 5)
                    {
                        
                    }
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Out)
            {
                // On output channels, module 41 reads stLimit and module 40 reads stCOMP. Both
                // cover versions 0 to 10.
                if (userState.module_ID == 41)
                {
                    if (DataCollection.Project_Version == 0)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 1)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 2)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 3)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 4)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 5)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 6)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 7)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 8)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 9)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                    else if (DataCollection.Project_Version == 10)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold;
                }
                else if (userState.module_ID == 40)
                {
                    // Same compressor field as the input branch, but taken from stOutChParam, so
                    // one module ID reaches different arrays depending on channel type.
                    if (DataCollection.Project_Version == 0)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 1)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 2)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 3)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 4)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 5)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 6)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 7)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 8)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 9)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                    else if (DataCollection.Project_Version == 10)
                        scale_Value = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold;
                }
            }

            // Any combination not matched above returns 0 unchanged.
            return scale_Value;
        }

        /// <summary>
        /// Converts the display threshold with the formula for the module before storing it. The
        /// branches mirror GetScaleValue, so a read after a write of the same combination sees the
        /// stored step. Combinations with no matching branch store nothing and do not throw.
        /// </summary>
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState,double threshold)
        {
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In)
            {
                if (userState.module_ID == 42)
                {
                    // Expander conversion: -40 gives (100 + -40) * 2 = 120, which GetDisplayValue
                    // turns back into -40.
                    ushort scale_Value = DisplayToScaleValue_Expander(threshold);

                    if (DataCollection.Project_Version == 0)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 1)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 2)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 3)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 4)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 5)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 6)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 7)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 8)
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 9)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 10)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stExpander.threshold = scale_Value;
                }
                else if (userState.module_ID == 40)
                {
                    // Compressor conversion: -10 gives (60 + -10) * 2 = 100. Only versions 3 and 4
                    // store the result on input channels.
                    ushort scale_Value = DisplayToScaleValue_CompressorOrLimiter(threshold);

                    if (DataCollection.Project_Version == 0)
                    {
                        
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        
                    }
                    else if (DataCollection.Project_Version == 3)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 4)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 5)
                    {
                       
                    }
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Out)
            {
                if (userState.module_ID == 41)
                {
                    // Limiter thresholds use the same conversion as compressors, matching the
                    // shared branch in GetDisplayValue.
                    ushort scale_Value = DisplayToScaleValue_CompressorOrLimiter(threshold);

                    if (DataCollection.Project_Version == 0)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 1)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 2)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 3)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 4)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 5)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 6)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 7)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 8)
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 9)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 10)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stLimit.threshold = scale_Value;
                }
                else if (userState.module_ID == 40)
                {
                    // Output compressor writes cover versions 0 to 10, like the output limiter
                    // branch above.
                    ushort scale_Value = DisplayToScaleValue_CompressorOrLimiter(threshold);

                    if (DataCollection.Project_Version == 0)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 1)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 2)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 3)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 4)
                        AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 5)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 6)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 7)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 8)
                        AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 9)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                    else if (DataCollection.Project_Version == 10)
                        AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stCOMP.threshold = scale_Value;
                }
            }
        }

        /// <summary>
        /// Noise-gate formula with a -120 offset: raw 200 gives 200 / 2 - 120 = -20.
        /// </summary>
        public static double ScaleToDisplayValue_NoiseGate(ushort scaleValue)
        {
            double displayValue = 0;

            displayValue = (double)scaleValue / 2 - 120;

            return displayValue;
        }

        public static ushort DisplayToScaleValue_NoiseGate(double displayValue)
        {
            ushort scaleValue = 0;

            // The cast to ushort drops the fraction. For example, -20.3 gives (99.7) * 2 = 199.4,
            // stored as 199, which reads back as -20.5.
            scaleValue = (ushort)((120 + displayValue) * 2);

            return scaleValue;
        }

        /// <summary>
        /// Each raw step is half a display unit, so raw 0 is the lowest value, -100.
        /// </summary>
        public static double ScaleToDisplayValue_Expander(ushort scaleValue)
        {
            double displayValue = 0;

            displayValue = (double)scaleValue / 2 - 100;

            return displayValue;
        }

        public static ushort DisplayToScaleValue_Expander(double displayValue)
        {
            ushort scaleValue = 0;

            // Round trips are exact only for multiples of 0.5. For example, -39.8 gives 120.4,
            // stored as 120, which reads back as -40.
            scaleValue = (ushort)((100 + displayValue) * 2);

            return scaleValue;
        }

        public static double ScaleToDisplayValue_CompressorOrLimiter(ushort scaleValue)
        {
            double displayValue = 0;

            // Raw 0 gives -60, the lowest value the limiter and compressor formula can represent.
            displayValue = (double)scaleValue / 2 - 60;

            return displayValue;
        }

        public static ushort DisplayToScaleValue_CompressorOrLimiter(double displayValue)
        {
            ushort scaleValue = 0;

            // For inputs of -60 or more the result is non-negative. -60 gives 0 and 0 gives 120,
            // and any fraction is truncated by the cast.
            scaleValue = (ushort)((60 + displayValue) * 2);

            return scaleValue;
        }
    }
}
