/*
 * Builds and seeds an in-memory parameter image for a processor with 4 inputs and 8 outputs, held
 * in nested structs with sequential, Pack = 1 layout and fixed-length marshalled arrays. The
 * constructor allocates every array and nested struct first, then writes defaults. Both steps run
 * only when DataCollection.Project_Version is 6; for any other version both public fields keep
 * default struct values with null arrays. Defaults are applied per input channel and per output
 * channel, then to the mixer matrix and the channel names. Several section initializers are public
 * so one section of one channel can be reset later, which needs the version-6 allocation to exist.
 */
using AudioSystem.Data.UserData;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AudioSystem.Data.StructData
{
    public class StuDA0408C
    {
        /// <summary>
        /// These sizes drive both the array allocations and the SizeConst of the marshalling
        /// attributes, so the allocated arrays must have exactly these lengths for the declared
        /// layout to marshal.
        /// </summary>
        public const int IN_CH_MAX = 4;
        public const int OUT_CH_MAX = 8;
        public const int IN_EQ_MAX = 7;
        public const int OUT_EQ_MAX = 15;
        public const int IN_DYNEQ_MAX = 3;
        public const int FIR_TAPS = 512;
        /// <summary>
        /// Names are stored as zero-padded UTF-8 bytes of this length; StructChannelName repeats 25
        /// as a literal instead of using this constant.
        /// </summary>
        public const int NAME_SIZE = 25;

        /// <summary>
        /// Holds the per-channel parameters, the 32-entry mixer and the channel names; being a
        /// struct field, writes through it change this instance in place.
        /// </summary>
        public StructUserData structUserData;
        /// <summary>
        /// Coefficients are kept apart from the user data but are indexed by the same channel
        /// numbers, with 512 floats per channel.
        /// </summary>
        public StructFIRCoefsData structFIRCoefsData;

        /// <summary>
        /// Allocation must come before InitUserData, because every initializer writes into array
        /// elements that InstantiationDataStruct creates.
        /// </summary>
        public StuDA0408C()
        {
            InstantiationDataStruct();
            if (DataCollection.Project_Version == 6)
                InitUserData();
        }

        /// <summary>
        /// Array elements of struct type are variables, so assignments such as
        /// stInChParam[i].stBase = ... update the element inside the array and not a copy.
        /// </summary>
        private void InstantiationDataStruct()
        {
            if (DataCollection.Project_Version == 6)
            {
                structUserData = new StructUserData();
                structFIRCoefsData = new StructFIRCoefsData();
                structUserData.stInChParam = new StructInData[IN_CH_MAX];
                structUserData.stOutChParam = new StructOutData[OUT_CH_MAX];
                // The mixer is one flat array of 4 × 8 = 32 crosspoints, laid out row by row per
                // input (see InitUserData).
                structUserData.stMixer = new StructMixer[IN_CH_MAX * OUT_CH_MAX];
                structUserData.stChName = new StructChannelNameData();

                structFIRCoefsData.stInFIRCoefs = new StructFIRCoefs[IN_CH_MAX];
                structFIRCoefsData.stOutFIRCoefs = new StructFIRCoefs[OUT_CH_MAX];
                // The literals 4 and 8 equal IN_CH_MAX and OUT_CH_MAX and must stay in step with
                // the SizeConst values on StructChannelNameData.
                structUserData.stChName.InChName = new StructChannelName[4];
                structUserData.stChName.OutChName = new StructChannelName[8];
                for (int i = 0; i < IN_CH_MAX; i++)
                {
                    structUserData.stInChParam[i].stBase = new StructBase();
                    structUserData.stInChParam[i].stInputSource = new StructInputSource();
                    structUserData.stInChParam[i].stExpander = new StructLimiter();
                    // Each input gets 3 dynamic EQ bands and 7 static EQ bands, each band object
                    // created separately.
                    structUserData.stInChParam[i].stDynamicEQ = new StructDynamicEQ[IN_DYNEQ_MAX];
                    for (int j = 0; j < IN_DYNEQ_MAX; j++)
                    {
                        structUserData.stInChParam[i].stDynamicEQ[j] = new StructDynamicEQ();
                    }
                    structUserData.stInChParam[i].stEqualizer = new StructEqualizer[IN_EQ_MAX];
                    for (int j = 0; j < IN_EQ_MAX; j++)
                    {
                        structUserData.stInChParam[i].stEqualizer[j] = new StructEqualizer();
                    }
                    structUserData.stInChParam[i].stFIR = new StructFIR();
                    // The coefficient buffer for input i sits in structFIRCoefsData, not in
                    // stInChParam[i].stFIR, which holds only the FIR settings.
                    structFIRCoefsData.stInFIRCoefs[i].firCoefs = new float[FIR_TAPS];
                    structUserData.stChName.InChName[i].ChannelName = new byte[NAME_SIZE];
                }

                for (int i = 0; i < OUT_CH_MAX; i++)
                {
                    structUserData.stOutChParam[i].stBase = new StructBase();
                    structUserData.stOutChParam[i].stCOMP = new StructLimiter();
                    structUserData.stOutChParam[i].stLimit = new StructLimiter();
                    // Two crossover slots per output: InitOutputHighpassData writes slot 0 and
                    // InitOutputLowpassData writes slot 1.
                    structUserData.stOutChParam[i].stXover = new StructXover[2];
                    for (int k = 0; k < 2; k++)
                    {
                        structUserData.stOutChParam[i].stXover[k] = new StructXover();
                    }
                    structUserData.stOutChParam[i].stEqualizer = new StructEqualizer[OUT_EQ_MAX];
                    for (int j = 0; j < OUT_EQ_MAX; j++)
                    {
                        structUserData.stOutChParam[i].stEqualizer[j] = new StructEqualizer();
                    }
                    structUserData.stOutChParam[i].stFIR = new StructFIR();
                    structFIRCoefsData.stOutFIRCoefs[i].firCoefs = new float[FIR_TAPS];
                    structUserData.stChName.OutChName[i].ChannelName = new byte[NAME_SIZE];
                }
            }
        }

        /// <summary>
        /// Resets every channel section, then zeroes all mixer gains and writes the default names;
        /// it does not touch structFIRCoefsData, whose buffers stay zero-filled from allocation.
        /// </summary>
        private void InitUserData()
        {
            for (int index = 0; index < IN_CH_MAX; index++)
            {
                InitInputData(index);
            }

            for (int index = 0; index < OUT_CH_MAX; index++)
            {
                InitOutputData(index);
            }

            // Entry index is i * 8 + j, so input 2 to output 5 lands at 21, and each entry records
            // its own input and output numbers next to a value of 0.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    structUserData.stMixer[i * 8 + j].in_index = (byte)(i);
                    structUserData.stMixer[i * 8 + j].out_index = (byte)(j);
                    structUserData.stMixer[i * 8 + j].value = 0;
                }
            }
            init_ch_name();
        }

        /// <summary>
        /// Produces "InA".."InD" and "Out1".."Out8". Each name is copied byte by byte and the rest
        /// of the 25-byte buffer is zero-filled, so "Out8" leaves bytes 4 to 24 as 0. Only the
        /// first four letters of cflag are used.
        /// </summary>
        private void init_ch_name()
        {
            char[] cflag = new char[] { 'A', 'B', 'C', 'D', 'E', 'F' };

            for (int i = 0; i < 4; i++)
            {
                string str = "In" + cflag[i].ToString();
                byte[] bytes = Encoding.UTF8.GetBytes(str);
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bytes.Length)
                        structUserData.stChName.InChName[i].ChannelName[j] = bytes[j];
                    else
                        structUserData.stChName.InChName[i].ChannelName[j] = 0;
                }
            }
            for (int i = 0; i < 8; i++)
            {
                string str = "Out" + (i + 1).ToString();
                byte[] bytes = Encoding.UTF8.GetBytes(str);
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bytes.Length)
                        structUserData.stChName.OutChName[i].ChannelName[j] = bytes[j];
                    else
                        structUserData.stChName.OutChName[i].ChannelName[j] = 0;
                }
            }
        }
        #region Input Data Initialization
        /// <summary>
        /// Sections write disjoint fields, so their order does not matter; the frequency shifter is
        /// not part of this chain and keeps the default zero value it got at allocation.
        /// </summary>
        private void InitInputData(int index)
        {
            InitInputBaseData(index);
            InitInputInputSourceData(index);
            InitInputExpanderData(index);
            InitInputDynamicEQData(index);
            InitInputEqualizerData(index);
            InitInputFIRData(index);
        }
        private void InitInputBaseData(int index)
        {
            structUserData.stInChParam[index].stBase.mute = 0;
            structUserData.stInChParam[index].stBase.polarity = 0;
            structUserData.stInChParam[index].stBase.gain = 800;
            structUserData.stInChParam[index].stBase.delay = 0;
        }
        private void InitInputInputSourceData(int index)
        {
            structUserData.stInChParam[index].stInputSource.sourceSelect = 0;
            structUserData.stInChParam[index].stInputSource.freq = 10;
            structUserData.stInChParam[index].stInputSource.gain = 800;
            structUserData.stInChParam[index].stInputSource.enable = 0;
        }
        private void InitInputExpanderData(int index)
        {
            structUserData.stInChParam[index].stExpander.threshold = 0;
            structUserData.stInChParam[index].stExpander.startTime = 0;
            structUserData.stInChParam[index].stExpander.releaseTime = 0;
            structUserData.stInChParam[index].stExpander.ratio = 0;
            structUserData.stInChParam[index].stExpander.enable = 0;
            structUserData.stInChParam[index].stExpander.detectionType = 0;
        }

        /// <summary>
        /// Public per-channel reset. index must be 0 to 3, and the arrays must have been allocated
        /// under version 6, or the array access throws.
        /// </summary>
        public void InitInFreqShifterData(int index)
        {
            structUserData.stInChParam[index].stFreqSft.enable = 0;
            structUserData.stInChParam[index].stFreqSft.dir = 0;
            structUserData.stInChParam[index].stFreqSft.freq = 0;
        }

        /// <summary>
        /// Band centres follow 19.7 × 2^((i+1) × step) with the result truncated to ushort. Here
        /// step × 4 = 9.98758865, so the three bands sit at one, two and three quarters of that
        /// exponent span: i = 0 gives 2^2.4969 ≈ 5.645, × 19.7 ≈ 111.2, stored as 111; i = 2 gives
        /// about 3543.
        /// </summary>
        public void InitInputDynamicEQData(int index)
        {
            for (int i = 0; i < IN_DYNEQ_MAX; i++)
            {
                structUserData.stInChParam[index].stDynamicEQ[i].freq = (ushort)(Math.Pow(2, (i + 1) * 2.4968971625) * 19.7);
                structUserData.stInChParam[index].stDynamicEQ[i].gain = 200;
                // All bands share one Q, converted from the display value by the dynamic-EQ
                // converter, not by the equalizer converter used for static bands.
                structUserData.stInChParam[index].stDynamicEQ[i].qValue = AudioSystem.Data.UserData.DynamicEQData.HandleDynamicEQData_QValue.DisplayToScaleValue(28.852);
                structUserData.stInChParam[index].stDynamicEQ[i].slope = 0;
                structUserData.stInChParam[index].stDynamicEQ[i].type = 0;
                structUserData.stInChParam[index].stDynamicEQ[i].mode = 0;
                structUserData.stInChParam[index].stDynamicEQ[i].threshold = 160;
                structUserData.stInChParam[index].stDynamicEQ[i].startTime = 0;
                structUserData.stInChParam[index].stDynamicEQ[i].releaseTime = 0;
                structUserData.stInChParam[index].stDynamicEQ[i].ratio = 0;
                structUserData.stInChParam[index].stDynamicEQ[i].enable = 0;
            }
        }

        /// <summary>
        /// The same span is split into 8 steps (1.24844858125 × 8 = 9.98758865), giving bands 1 to
        /// 7. Band 0 is 2^1.2484 ≈ 2.376 × 19.7 ≈ 46.8, stored as 46.
        /// </summary>
        public void InitInputEqualizerData(int index)
        {
            for (int j = 0; j < IN_EQ_MAX; j++)
            {
                structUserData.stInChParam[index].stEqualizer[j].freq = (ushort)(Math.Pow(2, (j + 1) * 1.24844858125) * 19.7);
                structUserData.stInChParam[index].stEqualizer[j].gain = 200;
                structUserData.stInChParam[index].stEqualizer[j].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                structUserData.stInChParam[index].stEqualizer[j].slope = 0;
                structUserData.stInChParam[index].stEqualizer[j].type = 0;
                structUserData.stInChParam[index].stEqualizer[j].enable = 0;
            }
        }
        /// <summary>
        /// Input and output FIR settings use identical defaults, with the filter disabled.
        /// </summary>
        private void InitInputFIRData(int index)
        {
            structUserData.stInChParam[index].stFIR.firType = 0;
            structUserData.stInChParam[index].stFIR.freqL = 20000;
            structUserData.stInChParam[index].stFIR.freqH = 20;
            structUserData.stInChParam[index].stFIR.beta = 0;
            structUserData.stInChParam[index].stFIR.order = 0;
            structUserData.stInChParam[index].stFIR.winType = 0;
            structUserData.stInChParam[index].stFIR.enable = 0;
        }
        #endregion

        #region Output Data Initialization
        private void InitOutputData(int index)
        {
            InitOutputBaseData(index);
            InitOutputCOMPData(index);
            InitOutputLimitData(index);
            InitOutputHighpassData(index);
            InitOutputLowpassData(index);
            InitOutputEqualizerData(index);
            InitOutputFIRData(index);
        }
        private void InitOutputBaseData(int index)
        {
            structUserData.stOutChParam[index].stBase.mute = 0;
            structUserData.stOutChParam[index].stBase.polarity = 0;
            structUserData.stOutChParam[index].stBase.gain = 800;
            structUserData.stOutChParam[index].stBase.delay = 0;
        }
        /// <summary>
        /// The compressor differs from the limiter defaults only in ratio, 10 here against 0; both
        /// thresholds are 160.
        /// </summary>
        private void InitOutputCOMPData(int index)
        {
            structUserData.stOutChParam[index].stCOMP.threshold = 160;
            structUserData.stOutChParam[index].stCOMP.startTime = 0;
            structUserData.stOutChParam[index].stCOMP.releaseTime = 0;
            structUserData.stOutChParam[index].stCOMP.ratio = 10;
            structUserData.stOutChParam[index].stCOMP.enable = 0;
            structUserData.stOutChParam[index].stCOMP.detectionType = 0;
        }
        private void InitOutputLimitData(int index)
        {
            structUserData.stOutChParam[index].stLimit.threshold = 160;
            structUserData.stOutChParam[index].stLimit.startTime = 0;
            structUserData.stOutChParam[index].stLimit.releaseTime = 0;
            structUserData.stOutChParam[index].stLimit.ratio = 0;
            structUserData.stOutChParam[index].stLimit.detectionType = 0;
            structUserData.stOutChParam[index].stLimit.enable = 0;
        }
        /// <summary>
        /// Slot 0 of stXover is treated as the high-pass slot and starts at 20, disabled.
        /// </summary>
        public void InitOutputHighpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[0].freq = 20;
            structUserData.stOutChParam[index].stXover[0].type = 0;
            structUserData.stOutChParam[index].stXover[0].slope = 0;
            structUserData.stOutChParam[index].stXover[0].enable = 0;
        }
        /// <summary>
        /// Slot 1 of stXover is treated as the low-pass slot and starts at 20000, disabled.
        /// </summary>
        public void InitOutputLowpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[1].freq = 20000;
            structUserData.stOutChParam[index].stXover[1].type = 0;
            structUserData.stOutChParam[index].stXover[1].slope = 0;
            structUserData.stOutChParam[index].stXover[1].enable = 0;
        }
        /// <summary>
        /// The span is split into 16 steps (0.624224290625 × 16 = 9.98758865), and bands 1 to 15
        /// are used. Band 0 is 2^0.6242 ≈ 1.541 × 19.7 ≈ 30.4, stored as 30. index must be 0 to 7.
        /// </summary>
        public void InitOutputEqualizerData(int index)
        {
            for (int j = 0; j < OUT_EQ_MAX; j++)
            {
                structUserData.stOutChParam[index].stEqualizer[j].freq = (ushort)(Math.Pow(2, (j + 1) * 0.624224290625) * 19.7);
                structUserData.stOutChParam[index].stEqualizer[j].gain = 200;
                structUserData.stOutChParam[index].stEqualizer[j].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                structUserData.stOutChParam[index].stEqualizer[j].slope = 0;
                structUserData.stOutChParam[index].stEqualizer[j].type = 0;
                structUserData.stOutChParam[index].stEqualizer[j].enable = 0;
            }
        }
        private void InitOutputFIRData(int index)
        {
            structUserData.stOutChParam[index].stFIR.firType = 0;
            structUserData.stOutChParam[index].stFIR.freqL = 20000;
            structUserData.stOutChParam[index].stFIR.freqH = 20;
            structUserData.stOutChParam[index].stFIR.beta = 0;
            structUserData.stOutChParam[index].stFIR.order = 0;
            structUserData.stOutChParam[index].stFIR.winType = 0;
            structUserData.stOutChParam[index].stFIR.enable = 0;
        }
        #endregion

        #region Channel Name Struct
        /// <summary>
        /// One fixed 25-byte name buffer; the array must be exactly 25 long when marshalled.
        /// </summary>
        public struct StructChannelName
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
            public byte[] ChannelName;
        }

        /// <summary>
        /// All 4 input names come first, then the 8 output names, for 12 × 25 = 300 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public StructChannelName[] InChName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public StructChannelName[] OutChName;
        }
        #endregion

        #region FIR Coefficient Struct
        /// <summary>
        /// 512 four-byte floats, 2048 bytes per channel.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FIR_TAPS)]
            public float[] firCoefs;
        }

        /// <summary>
        /// Inputs come before outputs, 12 buffers of 2048 bytes, 24576 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructFIRCoefs[] stInFIRCoefs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructFIRCoefs[] stOutFIRCoefs;
        }
        #endregion

        #region Input Struct Define
        /// <summary>
        /// Field order is the marshalled byte order, so moving a field, even stFreqSft between the
        /// EQ array and the FIR settings, changes the layout of the whole block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructInData
        {
            public StructBase stBase;
            public StructInputSource stInputSource;
            public StructLimiter stExpander;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_DYNEQ_MAX)]
            public StructDynamicEQ[] stDynamicEQ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_EQ_MAX)]
            public StructEqualizer[] stEqualizer;
            public StructFreqShift stFreqSft;
            public StructFIR stFIR;
        }
        #endregion

        #region Output Struct Define
        /// <summary>
        /// Marshalled order is base, compressor, limiter, two crossovers, 15 EQ bands, then FIR
        /// settings; reordering changes the byte layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructOutData
        {
            public StructBase stBase;
            public StructLimiter stCOMP;
            public StructLimiter stLimit;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public StructXover[] stXover;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_EQ_MAX)]
            public StructEqualizer[] stEqualizer;
            public StructFIR stFIR;
        }
        #endregion

        #region User Data Struct Define
        /// <summary>
        /// Marshalled order is all input channels, all output channels, the 32 mixer entries, then
        /// the name block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructInData[] stInChParam;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructOutData[] stOutChParam;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX * OUT_CH_MAX)]
            public StructMixer[] stMixer;
            public StructChannelNameData stChName;
        }
        #endregion
    }
}
