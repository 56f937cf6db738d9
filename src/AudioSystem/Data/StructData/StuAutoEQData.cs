/*
 * Holds the default and working AutoEQ parameter sets for four input and eight output channels,
 * with each channel in its own slot of an array of value-type StructAutoEQParam. The constructor
 * gives every channel the same band defaults, gain and frequency limits and empty read buffers,
 * and leaves the eight per-channel spectrum arrays null. Code that indexes those arrays needs
 * init_spec_data_space to have run first, because that method allocates all of them at one size.
 * init_read_spectxt_space sizes the source or target read buffers of the one channel selected in
 * the shared system state, and it resets that channel's fill count.
 */
using System;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Instances are plain containers, and all their state sits in the two public arrays, which
    /// other code reads and writes directly.
    /// </summary>
    public class StuAutoEQData
    {
        //AutoEQ imformation
        public StructAutoEQParam[] stInAutoEQParam;
        /// <summary>
        /// Output channel entries, indexed by channel ID 0 to 7, with the same struct copy rule as
        /// the input array.
        /// </summary>
        public StructAutoEQParam[] stOutAutoEQParam;

        public StuAutoEQData()
        {
            // Creating an array of structs yields default elements, with null references and zero
            // numbers, so each field that needs a value or a buffer is set in the loops below.
            stInAutoEQParam = new StructAutoEQParam[4];
            stOutAutoEQParam = new StructAutoEQParam[8];

            // Each input channel gets identical defaults, and i only selects the slot.
            for (int i = 0; i < 4; i++)
            {
                stInAutoEQParam[i].source_path = "";
                stInAutoEQParam[i].target_path = "";
                // The band array has 31 slots, but only the first 16 are filled here, so slots 16
                // to 30 keep their default zero values.
                stInAutoEQParam[i].eqTargetParam = new StructEQParam[31];
                for (int j = 0; j < 16; j++) //EQ Band
                {
                    // Band frequencies form a geometric series in which each step multiplies by
                    // 2^0.5875052, about 1.503. So j = 0 gives 19.7 × 1.503 ≈ 29.6, and j = 15
                    // gives 19.7 × 2^9.40 ≈ 13,310.
                    stInAutoEQParam[i].eqTargetParam[j].freq = 19.7 * Math.Pow(2, (j + 1) * 0.5875052147058824);
                    stInAutoEQParam[i].eqTargetParam[j].gain = 0;
                    // All 16 filled bands start with qval 2, gain 0 and enable 0.
                    stInAutoEQParam[i].eqTargetParam[j].qval = 2;
                    stInAutoEQParam[i].eqTargetParam[j].enable = 0;
                }
                // The design band set gets its own 31-slot array with the same 16 starting values,
                // so edits to target bands never alias design bands.
                stInAutoEQParam[i].eqDesignParam = new StructEQParam[31];
                for (int j = 0; j < 16; j++) //EQ Band
                {
                    stInAutoEQParam[i].eqDesignParam[j].freq = 19.7 * Math.Pow(2, (j + 1) * 0.5875052147058824);
                    stInAutoEQParam[i].eqDesignParam[j].gain = 0;
                    stInAutoEQParam[i].eqDesignParam[j].qval = 2;
                    stInAutoEQParam[i].eqDesignParam[j].enable = 0;
                }
                stInAutoEQParam[i].OffsetGain = 0;

                // The eight spectrum arrays stay null until init_spec_data_space allocates them,
                // and indexing them before that throws NullReferenceException.
                stInAutoEQParam[i].inport_source_data = null;
                stInAutoEQParam[i].base_source_data = null;
                stInAutoEQParam[i].inport_target_data = null;
                stInAutoEQParam[i].design_target_data = null;
                stInAutoEQParam[i].target_curve_data = null;
                stInAutoEQParam[i].autoeq_target_data = null;
                stInAutoEQParam[i].autoeq_design_data = null;
                stInAutoEQParam[i].final_autoeq_data = null;
                // Read buffers start with len 0 and null arrays, and init_read_spectxt_space
                // allocates freq, Spec and phase for the selected channel on demand.
                stInAutoEQParam[i].readSourceSpecData = new StructReadSpecData();
                stInAutoEQParam[i].readSourceSpecData.len = 0;
                stInAutoEQParam[i].readSourceSpecData.freq = null;
                stInAutoEQParam[i].readSourceSpecData.Spec = null;
                stInAutoEQParam[i].readSourceSpecData.phase = null;
                stInAutoEQParam[i].readTargetSpecData = new StructReadSpecData();
                stInAutoEQParam[i].readTargetSpecData.len = 0;
                stInAutoEQParam[i].readTargetSpecData.freq = null;
                stInAutoEQParam[i].readTargetSpecData.Spec = null;
                stInAutoEQParam[i].readTargetSpecData.phase = null;
                stInAutoEQParam[i].OffsetGain = 0;
                // The same gain window (-12 to 12) and frequency window (20 to 20000) apply to all
                // twelve channels, and of the scalar defaults only nEQnum differs between inputs
                // and outputs.
                stInAutoEQParam[i].minGain = -12;
                stInAutoEQParam[i].maxGain = 12;
                stInAutoEQParam[i].minFreq = 20;
                stInAutoEQParam[i].maxFreq = 20000;
                stInAutoEQParam[i].startEqIdx = 0;
                // Inputs take nEQnum 7 with startEqIdx 0, while outputs take 15 with the same
                // start index.
                stInAutoEQParam[i].nEQnum = 7;
            }
            // The eight output channels get the same defaults as the inputs, each with its own
            // separate 31-slot target and design arrays, and differ only in nEQnum.
            for (int i = 0; i < 8; i++)
            {
                stOutAutoEQParam[i].source_path = "";
                stOutAutoEQParam[i].target_path = "";
                stOutAutoEQParam[i].eqTargetParam = new StructEQParam[31];
                for (int j = 0; j < 16; j++) //EQ Band
                {
                    stOutAutoEQParam[i].eqTargetParam[j].freq = 19.7 * Math.Pow(2, (j + 1) * 0.5875052147058824);
                    stOutAutoEQParam[i].eqTargetParam[j].gain = 0;
                    stOutAutoEQParam[i].eqTargetParam[j].qval = 2;
                    stOutAutoEQParam[i].eqTargetParam[j].enable = 0;
                }
                stOutAutoEQParam[i].eqDesignParam = new StructEQParam[31];
                for (int j = 0; j < 16; j++) //EQ Band
                {
                    stOutAutoEQParam[i].eqDesignParam[j].freq = 19.7 * Math.Pow(2, (j + 1) * 0.5875052147058824);
                    stOutAutoEQParam[i].eqDesignParam[j].gain = 0;
                    stOutAutoEQParam[i].eqDesignParam[j].qval = 2;
                    stOutAutoEQParam[i].eqDesignParam[j].enable = 0;
                }
                stOutAutoEQParam[i].inport_source_data = null;
                stOutAutoEQParam[i].base_source_data = null;
                stOutAutoEQParam[i].inport_target_data = null;
                stOutAutoEQParam[i].design_target_data = null;
                stOutAutoEQParam[i].target_curve_data = null;
                stOutAutoEQParam[i].autoeq_target_data = null;
                stOutAutoEQParam[i].autoeq_design_data = null;
                stOutAutoEQParam[i].final_autoeq_data = null;
                stOutAutoEQParam[i].readSourceSpecData = new StructReadSpecData();
                stOutAutoEQParam[i].readSourceSpecData.len = 0;
                stOutAutoEQParam[i].readSourceSpecData.freq = null;
                stOutAutoEQParam[i].readSourceSpecData.Spec = null;
                stOutAutoEQParam[i].readSourceSpecData.phase = null;
                stOutAutoEQParam[i].readTargetSpecData = new StructReadSpecData();
                stOutAutoEQParam[i].readTargetSpecData.len = 0;
                stOutAutoEQParam[i].readTargetSpecData.freq = null;
                stOutAutoEQParam[i].readTargetSpecData.Spec = null;
                stOutAutoEQParam[i].readTargetSpecData.phase = null;
                stOutAutoEQParam[i].OffsetGain = 0;
                stOutAutoEQParam[i].minGain = -12;
                stOutAutoEQParam[i].maxGain = 12;
                stOutAutoEQParam[i].minFreq = 20;
                stOutAutoEQParam[i].maxFreq = 20000;
                stOutAutoEQParam[i].startEqIdx = 0;
                stOutAutoEQParam[i].nEQnum = 15;
            }
        }


        /// <summary>
        /// Allocates all eight spectrum arrays for every input and output channel at the given size
        /// and replaces any earlier arrays, so their previous contents are dropped. A size of 0
        /// yields empty arrays, and a negative size throws OverflowException on the first
        /// allocation.
        /// </summary>
        public void init_spec_data_space(int size)
        {
            // The channel loops use fixed counts of 4 and then 8, matching the array lengths set
            // in the constructor.
            for (int ch = 0; ch < 4; ch++)
            {
                stInAutoEQParam[ch].inport_source_data = new double[size];
                stInAutoEQParam[ch].base_source_data = new double[size];
                stInAutoEQParam[ch].inport_target_data = new double[size];
                stInAutoEQParam[ch].design_target_data = new double[size];
                stInAutoEQParam[ch].target_curve_data = new double[size];
                stInAutoEQParam[ch].autoeq_target_data = new double[size];
                stInAutoEQParam[ch].autoeq_design_data = new double[size];
                stInAutoEQParam[ch].final_autoeq_data = new double[size];

                // After this loop every element of the eight arrays reads 0, so each channel
                // starts from an all-zero spectrum regardless of earlier calls.
                for (int i = 0; i < size; i++)
                {
                    stInAutoEQParam[ch].inport_source_data[i] = 0;
                    stInAutoEQParam[ch].base_source_data[i] = 0;
                    stInAutoEQParam[ch].inport_target_data[i] = 0;
                    stInAutoEQParam[ch].design_target_data[i] = 0;
                    stInAutoEQParam[ch].target_curve_data[i] = 0;
                    stInAutoEQParam[ch].autoeq_target_data[i] = 0;
                    stInAutoEQParam[ch].autoeq_design_data[i] = 0;
                    stInAutoEQParam[ch].final_autoeq_data[i] = 0;
                }
            }
            // Output channels receive the same treatment, each with its own arrays of the same
            // size.
            for (int ch = 0; ch < 8; ch++)
            {
                stOutAutoEQParam[ch].inport_source_data = new double[size];
                stOutAutoEQParam[ch].base_source_data = new double[size];
                stOutAutoEQParam[ch].inport_target_data = new double[size];
                stOutAutoEQParam[ch].design_target_data = new double[size];
                stOutAutoEQParam[ch].target_curve_data = new double[size];
                stOutAutoEQParam[ch].autoeq_target_data = new double[size];
                stOutAutoEQParam[ch].autoeq_design_data = new double[size];
                stOutAutoEQParam[ch].final_autoeq_data = new double[size];

                for (int i = 0; i < size; i++)
                {
                    stOutAutoEQParam[ch].inport_source_data[i] = 0;
                    stOutAutoEQParam[ch].base_source_data[i] = 0;
                    stOutAutoEQParam[ch].inport_target_data[i] = 0;
                    stOutAutoEQParam[ch].design_target_data[i] = 0;
                    stOutAutoEQParam[ch].target_curve_data[i] = 0;
                    stOutAutoEQParam[ch].autoeq_target_data[i] = 0;
                    stOutAutoEQParam[ch].autoeq_design_data[i] = 0;
                    stOutAutoEQParam[ch].final_autoeq_data[i] = 0;
                }
            }
        }
        /// <summary>
        /// Prepares the freq, Spec and phase read buffers of one channel before a spectrum is read
        /// into them. Type 0 picks the source buffers, type 1 picks the target buffers, and any
        /// other value changes nothing. The channel comes from the shared system state rather than
        /// from a parameter, so it must be selected there before the call.
        /// </summary>
        public void init_read_spectxt_space(byte type, int size)
        {
            // A new User_State is built from DataCollection's singleton systemSate on each call.
            // Its channel_Type picks the input or output array and its channel_ID, cast to int,
            // picks the slot, so an ID outside 0 to 3 for inputs or 0 to 7 for outputs throws
            // IndexOutOfRangeException.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State userSet = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);

            switch (type)
            {
                case 0: //source
                    // Any channel type other than Input falls through to the output array.
                    if (userSet.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
                    {
                        // Only freq is checked, but Spec and phase are replaced along with it, so
                        // the three arrays keep one length. Buffers are reused only when they are
                        // strictly longer than size: with an existing length of 100, a size of 50
                        // keeps the 100-element arrays and their old values, while a size of 100
                        // or 200 allocates fresh zeroed arrays of that size.
                        if (stInAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.freq == null
                            || stInAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.freq.Length <= size)
                        {
                            stInAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.freq = new double[size];
                            stInAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.Spec = new double[size];
                            stInAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.phase = new double[size];
                        }
                        // len is reset to 0 whether or not the arrays were replaced, so any values
                        // left in reused arrays fall outside the counted range.
                        stInAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.len = 0;
                    }
                    else
                    {
                        // The selected output channel's source buffers follow the same sizing
                        // rule.
                        if (stOutAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.freq == null
                            || stOutAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.freq.Length <= size)
                        {
                            stOutAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.freq = new double[size];
                            stOutAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.Spec = new double[size];
                            stOutAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.phase = new double[size];
                        }
                        stOutAutoEQParam[(int)userSet.channel_ID].readSourceSpecData.len = 0;
                    }
                    break;
                // Target buffers follow the identical rule and are kept apart from the source
                // buffers, so one channel can hold a source and a target spectrum at once.
                case 1: //target
                    if (userSet.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input)
                    {
                        if (stInAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.freq == null
                            || stInAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.freq.Length <= size)
                        {
                            stInAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.freq = new double[size];
                            stInAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.Spec = new double[size];
                            stInAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.phase = new double[size];
                        }
                        stInAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.len = 0;
                    }
                    else
                    {
                        if (stOutAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.freq == null
                            || stOutAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.freq.Length <= size)
                        {
                            stOutAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.freq = new double[size];
                            stOutAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.Spec = new double[size];
                            stOutAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.phase = new double[size];
                        }
                        stOutAutoEQParam[(int)userSet.channel_ID].readTargetSpecData.len = 0;
                    }
                    break;
            }
        }

    }
}
