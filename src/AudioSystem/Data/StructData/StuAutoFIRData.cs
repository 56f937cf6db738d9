/*
 * Holds the AutoFIR parameter sets for four input and eight output channels, with one value-type
 * StructAutoFIRParam per array slot. The constructor gives every channel a FirOrder of 512 and a
 * matching zeroed coefficient array, 16 default target bands, gain and frequency limits and empty
 * read buffers, while its eight plain and eight phase spectrum arrays stay null.
 * init_spec_data_space allocates all sixteen of those arrays per channel at one size, and it must
 * run before any code indexes them. init_read_spectxt_space sizes the source or target read
 * buffers of the one channel selected in the shared system state.
 */
using System;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Same layout as the AutoEQ container, except that each channel has a single target band set,
    /// a FIR coefficient array, and a phase array next to each spectrum array.
    /// </summary>
    public class StuAutoFIRData
    {
        //AutoFIR imformation
        public StructAutoFIRParam[] stInAutoFIRParam; //AutoFIR INFO
        /// <summary>
        /// Output channel slots 0 to 7, with the same struct copy rule.
        /// </summary>
        public StructAutoFIRParam[] stOutAutoFIRParam; //AutoFIR INFO


        public StuAutoFIRData()
        {
            // The elements start at their defaults, with null references and zero numbers, until
            // the loops below fill them.
            stInAutoFIRParam = new StructAutoFIRParam[4];
            stOutAutoFIRParam = new StructAutoFIRParam[8];

            for (int i = 0; i < 4; i++)
            {
                // FirOrder must be set before DesignFIRCoefs is created, because the coefficient
                // array takes its length from it. In the reverse order the array would get the
                // default length of 0.
                stInAutoFIRParam[i].FirOrder = 512;
                stInAutoFIRParam[i].source_path = "";
                stInAutoFIRParam[i].target_path = "";
                // Only a target band set exists here: 31 slots, with the first 16 filled and slots
                // 16 to 30 left at zero.
                stInAutoFIRParam[i].eqTargetParam = new StructEQParam[31];
                for (int j = 0; j < 16; j++) //EQ Band
                {
                    // The spacing is the same geometric series as the AutoEQ bands: j = 0 gives
                    // about 29.6, j = 7 gives 19.7 × 2^4.70 ≈ 512, and j = 15 gives about 13,310.
                    stInAutoFIRParam[i].eqTargetParam[j].freq = 19.7 * Math.Pow(2, (j + 1) * 0.5875052147058824);
                    stInAutoFIRParam[i].eqTargetParam[j].gain = 0;
                    stInAutoFIRParam[i].eqTargetParam[j].qval = 2;
                    stInAutoFIRParam[i].eqTargetParam[j].enable = 0;
                }
                // Coefficients start as 512 zeros. Changing FirOrder later does not resize this
                // array, so the two must be updated together.
                stInAutoFIRParam[i].DesignFIRCoefs = new double[stInAutoFIRParam[i].FirOrder];
                stInAutoFIRParam[i].OffsetGain = 0;

                // The plain spectrum arrays stay null until init_spec_data_space allocates them.
                stInAutoFIRParam[i].import_source_data = null;
                stInAutoFIRParam[i].base_source_data = null;
                stInAutoFIRParam[i].import_target_data = null;
                stInAutoFIRParam[i].design_target_data = null;
                stInAutoFIRParam[i].target_curve_data = null;
                stInAutoFIRParam[i].autoFIR_target_data = null;
                stInAutoFIRParam[i].autoFIR_design_data = null;
                stInAutoFIRParam[i].final_autoFIR_data = null;
                // Read buffers start empty with len 0, and init_read_spectxt_space allocates them
                // per channel.
                stInAutoFIRParam[i].readSourceSpecData = new StructReadSpecData();
                stInAutoFIRParam[i].readSourceSpecData.len = 0;
                stInAutoFIRParam[i].readSourceSpecData.freq = null;
                stInAutoFIRParam[i].readSourceSpecData.Spec = null;
                stInAutoFIRParam[i].readSourceSpecData.phase = null;
                stInAutoFIRParam[i].readTargetSpecData = new StructReadSpecData();
                stInAutoFIRParam[i].readTargetSpecData.len = 0;
                stInAutoFIRParam[i].readTargetSpecData.freq = null;
                stInAutoFIRParam[i].readTargetSpecData.Spec = null;
                stInAutoFIRParam[i].readTargetSpecData.phase = null;
                stInAutoFIRParam[i].OffsetGain = 0;
                // The gain window of -12 to 12 and the frequency window of 20 to 20000 are shared
                // by all twelve channels.
                stInAutoFIRParam[i].minGain = -12;
                stInAutoFIRParam[i].maxGain = 12;
                stInAutoFIRParam[i].minFreq = 20;
                stInAutoFIRParam[i].maxFreq = 20000;
                // The eight phase arrays also start null and are allocated together with the plain
                // spectrum arrays.
                stInAutoFIRParam[i].base_phase_source_data = null;
                stInAutoFIRParam[i].import_phase_source_data = null;
                stInAutoFIRParam[i].import_phase_target_data = null;
                stInAutoFIRParam[i].design_phase_target_data = null;
                stInAutoFIRParam[i].target_phase_curve_data = null;
                stInAutoFIRParam[i].autoFIR_phase_target_data = null;
                stInAutoFIRParam[i].autoFIR_phase_design_data = null;
                stInAutoFIRParam[i].final_phase_autoFIR_data = null;
            }
            // Output channels get the same defaults as inputs, field for field, although the
            // assignments run in a different order. No assignment depends on another except
            // DesignFIRCoefs, which depends on FirOrder.
            for (int i = 0; i < 8; i++)
            {
                stOutAutoFIRParam[i].FirOrder = 512;
                stOutAutoFIRParam[i].source_path = "";
                stOutAutoFIRParam[i].target_path = "";
                stOutAutoFIRParam[i].eqTargetParam = new StructEQParam[31];
                for (int j = 0; j < 16; j++) //EQ Band
                {
                    stOutAutoFIRParam[i].eqTargetParam[j].freq = 19.7 * Math.Pow(2, (j + 1) * 0.5875052147058824);
                    stOutAutoFIRParam[i].eqTargetParam[j].gain = 0;
                    stOutAutoFIRParam[i].eqTargetParam[j].qval = 2;
                    stOutAutoFIRParam[i].eqTargetParam[j].enable = 0;
                }
                // Each output channel gets its own 512-element coefficient array, never shared
                // with another channel.
                stOutAutoFIRParam[i].DesignFIRCoefs = new double[stOutAutoFIRParam[i].FirOrder];
                stOutAutoFIRParam[i].import_source_data = null;
                stOutAutoFIRParam[i].base_source_data = null;
                stOutAutoFIRParam[i].import_target_data = null;
                stOutAutoFIRParam[i].design_target_data = null;
                stOutAutoFIRParam[i].target_curve_data = null;
                stOutAutoFIRParam[i].autoFIR_target_data = null;
                stOutAutoFIRParam[i].autoFIR_design_data = null;
                stOutAutoFIRParam[i].final_autoFIR_data = null;
                stOutAutoFIRParam[i].readSourceSpecData = new StructReadSpecData();
                stOutAutoFIRParam[i].readSourceSpecData.len = 0;
                stOutAutoFIRParam[i].readSourceSpecData.freq = null;
                stOutAutoFIRParam[i].readSourceSpecData.Spec = null;
                stOutAutoFIRParam[i].readSourceSpecData.phase = null;
                stOutAutoFIRParam[i].readTargetSpecData = new StructReadSpecData();
                stOutAutoFIRParam[i].readTargetSpecData.len = 0;
                stOutAutoFIRParam[i].readTargetSpecData.freq = null;
                stOutAutoFIRParam[i].readTargetSpecData.Spec = null;
                stOutAutoFIRParam[i].readTargetSpecData.phase = null;
                stOutAutoFIRParam[i].base_phase_source_data = null;
                stOutAutoFIRParam[i].import_phase_source_data = null;
                stOutAutoFIRParam[i].import_phase_target_data = null;
                stOutAutoFIRParam[i].design_phase_target_data = null;
                stOutAutoFIRParam[i].target_phase_curve_data = null;
                stOutAutoFIRParam[i].autoFIR_phase_target_data = null;
                stOutAutoFIRParam[i].autoFIR_phase_design_data = null;
                stOutAutoFIRParam[i].final_phase_autoFIR_data = null;
                stOutAutoFIRParam[i].OffsetGain = 0;
                stOutAutoFIRParam[i].minGain = -12;
                stOutAutoFIRParam[i].maxGain = 12;
                stOutAutoFIRParam[i].minFreq = 20;
                stOutAutoFIRParam[i].maxFreq = 20000;

            }
        }
        /// <summary>
        /// Replaces all sixteen spectrum arrays of every input and output channel with new arrays
        /// of length size, discarding earlier data. With a size of 0 they are empty, and a negative
        /// size throws OverflowException. DesignFIRCoefs and the read buffers are left untouched.
        /// </summary>
        public void init_spec_data_space(int size)
        {
            for (int ch = 0; ch < 4; ch++)
            {
                stInAutoFIRParam[ch].import_source_data = new double[size];
                stInAutoFIRParam[ch].base_source_data = new double[size];
                stInAutoFIRParam[ch].import_target_data = new double[size];
                stInAutoFIRParam[ch].design_target_data = new double[size];
                stInAutoFIRParam[ch].target_curve_data = new double[size];
                stInAutoFIRParam[ch].autoFIR_target_data = new double[size];
                stInAutoFIRParam[ch].autoFIR_design_data = new double[size];
                stInAutoFIRParam[ch].final_autoFIR_data = new double[size];
                // The phase arrays get the same length as the plain arrays, so one index is valid
                // across all sixteen.
                stInAutoFIRParam[ch].base_phase_source_data = new double[size];
                stInAutoFIRParam[ch].import_phase_source_data = new double[size];
                stInAutoFIRParam[ch].import_phase_target_data = new double[size];
                stInAutoFIRParam[ch].design_phase_target_data = new double[size];
                stInAutoFIRParam[ch].target_phase_curve_data = new double[size];
                stInAutoFIRParam[ch].autoFIR_phase_target_data = new double[size];
                stInAutoFIRParam[ch].autoFIR_phase_design_data = new double[size];
                stInAutoFIRParam[ch].final_phase_autoFIR_data = new double[size];

                // After this loop all sixteen arrays read 0 at every index for each input channel.
                for (int i = 0; i < size; i++)
                {
                    stInAutoFIRParam[ch].import_source_data[i] = 0;
                    stInAutoFIRParam[ch].base_source_data[i] = 0;
                    stInAutoFIRParam[ch].import_target_data[i] = 0;
                    stInAutoFIRParam[ch].design_target_data[i] = 0;
                    stInAutoFIRParam[ch].target_curve_data[i] = 0;
                    stInAutoFIRParam[ch].autoFIR_target_data[i] = 0;
                    stInAutoFIRParam[ch].autoFIR_design_data[i] = 0;
                    stInAutoFIRParam[ch].final_autoFIR_data[i] = 0;
                    stInAutoFIRParam[ch].base_phase_source_data[i] = 0;
                    stInAutoFIRParam[ch].import_phase_source_data[i] = 0;
                    stInAutoFIRParam[ch].import_phase_target_data[i] = 0;
                    stInAutoFIRParam[ch].design_phase_target_data[i] = 0;
                    stInAutoFIRParam[ch].target_phase_curve_data[i] = 0;
                    stInAutoFIRParam[ch].autoFIR_phase_target_data[i] = 0;
                    stInAutoFIRParam[ch].autoFIR_phase_design_data[i] = 0;
                    stInAutoFIRParam[ch].final_phase_autoFIR_data[i] = 0;
                }
            }
            // Output channels are handled identically, each with its own arrays.
            for (int ch = 0; ch < 8; ch++)
            {
                stOutAutoFIRParam[ch].import_source_data = new double[size];
                stOutAutoFIRParam[ch].base_source_data = new double[size];
                stOutAutoFIRParam[ch].import_target_data = new double[size];
                stOutAutoFIRParam[ch].design_target_data = new double[size];
                stOutAutoFIRParam[ch].target_curve_data = new double[size];
                stOutAutoFIRParam[ch].autoFIR_target_data = new double[size];
                stOutAutoFIRParam[ch].autoFIR_design_data = new double[size];
                stOutAutoFIRParam[ch].final_autoFIR_data = new double[size];
                stOutAutoFIRParam[ch].base_phase_source_data = new double[size];
                stOutAutoFIRParam[ch].import_phase_source_data = new double[size];
                stOutAutoFIRParam[ch].import_phase_target_data = new double[size];
                stOutAutoFIRParam[ch].design_phase_target_data = new double[size];
                stOutAutoFIRParam[ch].target_phase_curve_data = new double[size];
                stOutAutoFIRParam[ch].autoFIR_phase_target_data = new double[size];
                stOutAutoFIRParam[ch].autoFIR_phase_design_data = new double[size];
                stOutAutoFIRParam[ch].final_phase_autoFIR_data = new double[size];

                for (int i = 0; i < size; i++)
                {
                    stOutAutoFIRParam[ch].import_source_data[i] = 0;
                    stOutAutoFIRParam[ch].base_source_data[i] = 0;
                    stOutAutoFIRParam[ch].import_target_data[i] = 0;
                    stOutAutoFIRParam[ch].design_target_data[i] = 0;
                    stOutAutoFIRParam[ch].target_curve_data[i] = 0;
                    stOutAutoFIRParam[ch].autoFIR_target_data[i] = 0;
                    stOutAutoFIRParam[ch].autoFIR_design_data[i] = 0;
                    stOutAutoFIRParam[ch].final_autoFIR_data[i] = 0;
                    stOutAutoFIRParam[ch].base_phase_source_data[i] = 0;
                    stOutAutoFIRParam[ch].import_phase_source_data[i] = 0;
                    stOutAutoFIRParam[ch].import_phase_target_data[i] = 0;
                    stOutAutoFIRParam[ch].design_phase_target_data[i] = 0;
                    stOutAutoFIRParam[ch].target_phase_curve_data[i] = 0;
                    stOutAutoFIRParam[ch].autoFIR_phase_target_data[i] = 0;
                    stOutAutoFIRParam[ch].autoFIR_phase_design_data[i] = 0;
                    stOutAutoFIRParam[ch].final_phase_autoFIR_data[i] = 0;
                }
            }
        }
        /// <summary>
        /// Prepares one channel's source (type 0) or target (type 1) read buffers for a new
        /// spectrum, and any other type value returns without change. It works on whichever channel
        /// the shared system state has selected.
        /// </summary>
        public void init_read_spectxt_space(byte type, int size)
        {
            // A new User_State is built from DataCollection's singleton state on each call. Its
            // channel_Type and channel_ID choose the array and the slot, and an ID outside 0 to 3
            // for inputs or 0 to 7 for outputs throws IndexOutOfRangeException.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userSet = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            switch (type)
            {
                case 0: //source
                    // Any channel type other than Input selects the output array.
                    if (userSet.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
                    {
                        // The arrays are kept only if freq is already longer than size; otherwise
                        // freq, Spec and phase are all recreated at exactly size. For example, a
                        // 300-element buffer survives a request for 256, while a request for 300
                        // or 512 replaces it with fresh zeros.
                        if (stInAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.freq == null
                            || stInAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.freq.Length <= size)
                        {
                            stInAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.freq = new double[size];
                            stInAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.Spec = new double[size];
                            stInAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.phase = new double[size];
                        }
                        // len returns to 0 on both paths, so reused arrays count as empty even
                        // though old values remain in them.
                        stInAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.len = 0;
                    }
                    else
                    {
                        // The selected output channel's source buffers follow the same reuse rule.
                        if (stOutAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.freq == null
                            || stOutAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.freq.Length <= size)
                        {
                            stOutAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.freq = new double[size];
                            stOutAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.Spec = new double[size];
                            stOutAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.phase = new double[size];
                        }
                        stOutAutoFIRParam[(int)userSet.channel_ID].readSourceSpecData.len = 0;
                    }
                    break;
                // Target buffers are handled the same way but are separate from the source
                // buffers, so one channel can hold both.
                case 1: //target
                    if (userSet.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
                    {
                        if (stInAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.freq == null
                            || stInAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.freq.Length <= size)
                        {
                            stInAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.freq = new double[size];
                            stInAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.Spec = new double[size];
                            stInAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.phase = new double[size];
                        }
                        stInAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.len = 0;
                    }
                    else
                    {
                        // The selected output channel's target buffers follow the same reuse rule
                        // and len reset.
                        if (stOutAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.freq == null
                            || stOutAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.freq.Length <= size)
                        {
                            stOutAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.freq = new double[size];
                            stOutAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.Spec = new double[size];
                            stOutAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.phase = new double[size];
                        }
                        stOutAutoFIRParam[(int)userSet.channel_ID].readTargetSpecData.len = 0;
                    }
                    break;
            }
        }


    }
}
