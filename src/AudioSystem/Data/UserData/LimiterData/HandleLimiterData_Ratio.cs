/*
 * Converts a dynamics ratio parameter between the raw ushort kept in the per-project firmware
 * structures and the double value shown to the user. Data_handle picks the direction from the user
 * state: a read goes through GetDisplayValue, which fetches the raw number with GetScaleValue and
 * then scales it; a write goes through SetScaleValue, which scales first and then stores. All
 * state is shared and static: DataCollection.Project_Version chooses which
 * StructData.StructUserData structure set is touched, and the channel type, module and channel ID
 * choose the slot inside it. Expander and limiter ratios use one encoding and compressor ratios
 * use another, so the module ID must agree between conversion and storage.
 */
namespace AudioSystem.Data.UserData.LimiterData
{
    /// <summary>
    /// Holds no fields of its own; every read and write goes straight to the static project
    /// structures, so two calls see each other's effects at once.
    /// </summary>
    public class HandleLimiterData_Ratio : HandleDataBase
    {
        /// <summary>
        /// Entry point for both directions: user_State must be a boxed User_State, and on a write
        /// dataValue must be a boxed double. A read returns the display value as a boxed double; a
        /// write stores the converted value and returns 0.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            //read: returns the display value from FW data
            //write: converts the display value to FW data

            double returnValue = 0;
            // The explicit cast raises InvalidCastException when the argument is not a User_State,
            // so a wrong object fails here before any structure is touched.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState = (MyCommonFiles.MyModelClass.SystemAndUserState.User_State)user_State;
            // R and W are tested separately; any other enum value falls through both branches and
            // does nothing.
            if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.R)
            {
                // Read path: the result depends on channel type, module and project version
                // together, and any combination that is not mapped yields a fallback value instead
                // of an error.
                returnValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.W)
            {
                // Unboxing with (double) only works on a boxed double; a boxed int, float or
                // decimal throws InvalidCastException even though the number would convert.
                // Nothing from the write is returned.
                SetScaleValue(userState,(double)dataValue);
            }

            // Boxed back into object on return, so a read result reaches the caller as a double
            // inside an object.
            return returnValue;
        }

        //Get FW Display value
        private double GetDisplayValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            //Get Scale Value
            ushort scaleValue = GetScaleValue(userState);

            //Scale to Display
            double result = 0;

            // Expander and limiter share the offset-by-one, hundredths encoding; compressor uses
            // tenths. With a raw value of 300, a limiter reads back as 4.0 and a compressor as
            // 30.0. Any other module leaves result at 0.
            if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_EXPANDER ||
                userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_LIMITER)
            {
                // Input channels use this branch only for the expander and output channels only
                // for the limiter, because GetScaleValue maps nothing else to this encoding. A
                // limiter on an input channel gets a raw 0 and so shows 1.0.
                result = ScaleToDisplayValue_Other(scaleValue);
            }
            else if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_COMPRESSOR)
                result = ScaleToDisplayValue_Compressor(scaleValue);

            // When no module matches, the caller gets 0.0, which is different from the 1.0 an
            // unmapped expander or limiter slot produces.
            return result;
        }

        //get FW data
        private ushort GetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState)
        {
            // Fallback raw value kept when no channel-type, module and version combination
            // matches. It later turns into 1.0 for expander or limiter and 0.0 for compressor, so
            // an unsupported slot looks like a real setting rather than an error.
            ushort value = 0;

            // Input channels map only the expander and the compressor; a limiter request on an
            // input channel leaves value at 0.
            if(userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.INPUT)
            {
                // Each project version owns a separate static structure of the same shape.
                // channel_ID is cast to int and used directly as the index into stInChParam, so it
                // must lie inside that collection's bounds.
                if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_EXPANDER)
                {
                    // The chain is tested in order and the first matching version wins; a version
                    // not listed in this chain leaves value at 0. The same eleven versions appear,
                    // in the same order, in the expander, limiter and output compressor chains
                    // here and in SetScaleValue.
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408A)
                        value = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408)
                        value = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206)
                        value = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        value = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        value = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408B)
                        value = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408C)
                        value = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408X)
                        value = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0404M)
                        value = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408M)
                        value = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408N)
                        value = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio;
                }
                else if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_COMPRESSOR)
                {
                    // Input compressor ratios are mapped for only two versions, DA0408F and
                    // DA0206F; on any other version an input compressor reads 0 and displays 0.0.
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        value = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        value = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.ratio;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OUTPUT)
            {
                // Output channels map only the limiter and the compressor; an expander request on
                // an output channel leaves value at 0.
                if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_LIMITER)
                {
                    // Reads stLimit from stOutChParam, indexed by the same int cast of channel_ID
                    // as on the input side, so the output collection's bounds apply here.
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408A)
                        value = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408)
                        value = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206)
                        value = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        value = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        value = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408B)
                        value = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408C)
                        value = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408X)
                        value = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0404M)
                        value = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408M)
                        value = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408N)
                        value = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio;
                }
                else if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_COMPRESSOR)
                {
                    // Unlike the input side, the output compressor is mapped for all eleven
                    // versions, and it reads stCOMP from the same stOutChParam entry that the
                    // limiter branch reads stLimit from.
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408A)
                        value = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408)
                        value = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206)
                        value = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        value = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        value = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408B)
                        value = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408C)
                        value = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408X)
                        value = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0404M)
                        value = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408M)
                        value = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408N)
                        value = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio;
                }
            }

            // Raw firmware number, not yet scaled; GetDisplayValue picks the scaling from the
            // module ID alone, without looking at the channel type.
            return value;
        }
        //set FW data
        private void SetScaleValue(MyCommonFiles.MyModelClass.SystemAndUserState.User_State userState, double ratio)
        {
            // Mirrors GetScaleValue branch for branch, so a slot that reads as 0 is also one that
            // silently ignores writes; no exception or flag reports that nothing was stored.
            if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.INPUT)
            {
                // The input expander writes the same stExpander.ratio field that the read path
                // takes from stInChParam, so a value written here reads back through the same
                // route.
                if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_EXPANDER)
                {
                    // Converted once before the version chain, so each version branch stores an
                    // identical raw number. For example, a display value of 4.0 becomes 300.
                    ushort value = DisplayToScaleValue_Other(ratio);
                    // Only the first matching version receives the value; a version missing from
                    // the chain drops the write without notice.
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408A)
                        StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408)
                        StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206)
                        StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408B)
                        StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408C)
                        StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408X)
                        StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0404M)
                        StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408M)
                        StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408N)
                        StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stExpander.ratio = value;
                }
                else if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_COMPRESSOR)
                {
                    // Compressor conversion truncates instead of rounding, so 2.57 becomes 25 and
                    // reads back as 2.5. Only DA0408F and DA0206F store it on input channels.
                    ushort value = DisplayToScaleValue_Compressor(ratio);
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                }
            }
            else if (userState.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.OUTPUT)
            {
                // An output expander request matches neither branch and writes nothing, which
                // agrees with the read side where it returns 0.
                if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_LIMITER)
                {
                    // Same hundredths-plus-one encoding as the input expander: a display value of
                    // 2.5 is stored as 150 and reads back as 2.5.
                    ushort value = DisplayToScaleValue_Other(ratio);

                    // Writes stLimit in stOutChParam; channel_ID must be a valid index into that
                    // output collection for the chosen version.
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408A)
                        StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408)
                        StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206)
                        StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408B)
                        StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408C)
                        StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408X)
                        StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0404M)
                        StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408M)
                        StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408N)
                        StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stLimit.ratio = value;
                }
                else if (userState.module_ID == MyCommonFiles.MyModelClass.ModuleDefinition_Module.MIMO_COMPRESSOR)
                {
                    // Unlike the limiter conversion this one truncates, so the write and read for
                    // output compressors follow the tenths encoding without rounding.
                    ushort value = DisplayToScaleValue_Compressor(ratio);
                    // All eleven versions are handled here, the same set as the output compressor
                    // read chain, so every output compressor value written can be read back.
                    if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408A)
                        StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408)
                        StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206)
                        StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408F)
                        StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0206F)
                        StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408B)
                        StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408C)
                        StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408X)
                        StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0404M)
                        StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408M)
                        StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                    else if (DataCollection.Project_Version == (int)ProjectHelpFiles.PublicFunctionClass.Project_Version.DA0408N)
                        StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stCOMP.ratio = value;
                }
            }
        }

        /// <summary>
        /// Expander and limiter decoding: display = raw / 100 + 1, so raw 0 gives 1.0, raw 150
        /// gives 2.5 and the largest ushort, 65535, gives 656.35. It is public and static so other
        /// code can reuse the encoding without an instance.
        /// </summary>
        public static double ScaleToDisplayValue_Other(ushort scaleValue)
        {
            double result = 0;
            // Dividing by the double 100.0 promotes the ushort to double; integer division by 100
            // would drop the hundredths and turn 150 into 1 instead of 1.5.
            result = (double)(scaleValue / 100.0)+ 1;
            return result;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue_Other: raw = (display − 1) × 100, so 2.5 gives 150. The
        /// display value must lie between 1 and 656.35 for the result to fit in a ushort.
        /// </summary>
        public static ushort DisplayToScaleValue_Other(double displayValue)
        {

            ushort result = 0;
            // Math.Round protects against floating-point products that land just below a whole
            // number; without it the cast would truncate such a product down by one hundredth.
            // Math.Round's default midpoint rule rounds exact .5 results to the even neighbour.
            result = (ushort)System.Math.Round((displayValue-1) * 100.0);

            return result;
        }

        /// <summary>
        /// Compressor decoding: display = raw / 10, with no offset, so raw 35 gives 3.5 and raw 0
        /// gives 0.0; the range runs up to 6553.5.
        /// </summary>
        public static double ScaleToDisplayValue_Compressor(ushort scaleValue)
        {
            double result = 0;
            // The 10.0 literal makes this a floating division; with integer division raw 35 would
            // come out as 3 instead of 3.5.
            result = (double)(scaleValue / 10.0);
            return result;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue_Compressor: raw = display × 10, so 3.5 gives 35. The
        /// display value must lie between 0 and 6553.5 to fit in a ushort.
        /// </summary>
        public static ushort DisplayToScaleValue_Compressor(double displayValue)
        {

            ushort result = 0;
            // The cast truncates toward zero with no rounding, so any digit past the tenths is
            // dropped, for example 3.59 gives 35, and a product that lands just under a whole
            // number loses one tenth.
            result = (ushort)(displayValue*10);

            return result;
        }
    }
}
