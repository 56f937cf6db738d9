/*
 * Holds the full parameter image of a four-input, eight-output device as packed sequential structs
 * that marshal to a flat byte layout. A second struct holds FIR coefficient tables for every input
 * and every output. Each input carries a base block, input source, expander, dynamic EQ bands,
 * equalizer bands, a frequency shifter and FIR settings. Outputs carry base, compressor, limiter,
 * a two-element crossover, equalizer bands and FIR settings. The constructor allocates all nested
 * arrays and, only when DataCollection.Project_Version is 1, writes defaults through InitUserData:
 * inputs, then outputs, then the mixer grid, then names.
 */
using AudioSystem.Data.UserData;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Both public fields are filled only when the version test passes; otherwise every array
    /// inside them stays null.
    /// </summary>
    public class StuDA0408
    {
        /// <summary>
        /// These counts size the channel arrays, the name tables and the mixer grid (4 * 8 = 32
        /// cells).
        /// </summary>
        public const int IN_CH_MAX = 4;
        public const int OUT_CH_MAX = 8;

        /// <summary>
        /// Band counts per input and output channel. The initializers loop over exactly these
        /// counts and derive each band's frequency from its index.
        /// </summary>
        public const int IN_EQ_MAX = 7;
        public const int OUT_EQ_MAX = 15;
        public const int IN_DYNEQ_MAX = 3;
        /// <summary>
        /// Twelve tables of FIR_TAPS floats (four inputs plus eight outputs), so StructFIRCoefsData
        /// marshals to 12 * 512 * 4 = 24576 bytes.
        /// </summary>
        public const int FIR_TAPS = 512;

        /// <summary>
        /// Fixed byte length of every channel name. init_ch_name zero-fills bytes past the text.
        /// </summary>
        public const int NAME_SIZE = 25;

        public StructUserData structUserData;
        /// <summary>
        /// InitUserData never writes this block, so all coefficients stay 0.0 after construction.
        /// </summary>
        public StructFIRCoefsData structFIRCoefsData;

        public struct StructChannelName
        {
            /// <summary>
            /// ByValArray embeds NAME_SIZE bytes inline, and InstantiationDataStruct allocates each
            /// name buffer at that length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NAME_SIZE)]
            public byte[] ChannelName;
        }
        /// <summary>
        /// Sequential layout with Pack = 1 leaves no padding, so marshaled offsets follow field
        /// order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FIR_TAPS)]
            public float[] firCoefs;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructChannelName[] InChName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructChannelName[] OutChName;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            /// <summary>
            /// Input tables are laid out before output tables; indexes run 0 to IN_CH_MAX - 1 and 0
            /// to OUT_CH_MAX - 1 separately.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructFIRCoefs[] stInFIRCoefs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructFIRCoefs[] stOutFIRCoefs;
        }

        /// <summary>
        /// The marshaled byte layout of an input follows this field order exactly, including
        /// IN_DYNEQ_MAX dynamic EQ bands before the equalizer bands.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructInData
        {
            #pragma warning disable CS0649

            public StructBase stBase;
            public StructInputSource stInputSource;
            public StructLimiter stExpander;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_DYNEQ_MAX)]
            public StructDynamicEQ[] stDynamicEQ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_EQ_MAX)]
            public StructEqualizer[] stEqualizer;
            /// <summary>
            /// InstantiationDataStruct does not assign this field, and InitInFreqShifterData is the
            /// method that writes it.
            /// </summary>
            public StructFreqShift stFreqSft;
            public StructFIR stFIR;

            #pragma warning restore CS0649
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructOutData
        {
            #pragma warning disable CS0649

            public StructBase stBase;
            public StructLimiter stCOMP;
            public StructLimiter stLimit;
            /// <summary>
            /// Element 0 is filled by InitOutputHighpassData and element 1 by
            /// InitOutputLowpassData.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public StructXover[] stXover;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_EQ_MAX)]
            public StructEqualizer[] stEqualizer;
            public StructFIR stFIR;

            #pragma warning restore CS0649
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData
        {
            #pragma warning disable CS0649
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructInData[] stInChParam;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructOutData[] stOutChParam;
            /// <summary>
            /// Flat mixer grid holding IN_CH_MAX * OUT_CH_MAX = 32 cells in row-major order.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (IN_CH_MAX * OUT_CH_MAX))]
            public StructMixer[] stMixer;
            public StructChannelNameData stChName;
            #pragma warning restore CS0649
        }

        public StuDA0408()
        {
            InstantiationDataStruct();
            // Same version test as InstantiationDataStruct. Without it, InitUserData would index
            // null arrays.
            if (DataCollection.Project_Version == 1)
                InitUserData();
        }
        private void InstantiationDataStruct()
        {
            // For any project version other than 1 nothing is allocated, and both public fields
            // keep their defaults.
            if (DataCollection.Project_Version == 1)
            {
                structUserData = new StructUserData();
                structFIRCoefsData = new StructFIRCoefsData();

                structUserData.stInChParam = new StructInData[IN_CH_MAX];
                structUserData.stOutChParam = new StructOutData[OUT_CH_MAX];
                structUserData.stMixer = new StructMixer[IN_CH_MAX * OUT_CH_MAX];
                structUserData.stChName = new StructChannelNameData();
                structFIRCoefsData.stInFIRCoefs = new StructFIRCoefs[IN_CH_MAX];
                structFIRCoefsData.stOutFIRCoefs = new StructFIRCoefs[OUT_CH_MAX];
                structUserData.stChName.InChName = new StructChannelName[IN_CH_MAX];
                structUserData.stChName.OutChName = new StructChannelName[OUT_CH_MAX];

                // stInChParam elements are structs held in the array, so each assignment fills the
                // slot in place.
                for (int ch = 0; ch < IN_CH_MAX; ch++)
                {
                    structUserData.stInChParam[ch].stBase = new StructBase();
                    structUserData.stInChParam[ch].stInputSource = new StructInputSource();
                    structUserData.stInChParam[ch].stExpander = new StructLimiter();
                    structUserData.stInChParam[ch].stDynamicEQ = new StructDynamicEQ[IN_DYNEQ_MAX];
                    for (int i = 0; i < IN_DYNEQ_MAX; i++)
                    {
                        structUserData.stInChParam[ch].stDynamicEQ[i] = new StructDynamicEQ();
                    }
                    structUserData.stInChParam[ch].stEqualizer = new StructEqualizer[IN_EQ_MAX];
                    for (int i = 0; i < IN_EQ_MAX; i++)
                    {
                        structUserData.stInChParam[ch].stEqualizer[i] = new StructEqualizer();
                    }
                    structUserData.stInChParam[ch].stFIR = new StructFIR();
                    // Every input gets its own coefficient table in the separate FIR block, and
                    // new float arrays start at 0.0.
                    structFIRCoefsData.stInFIRCoefs[ch].firCoefs = new float[FIR_TAPS];
                    structUserData.stChName.InChName[ch].ChannelName = new byte[NAME_SIZE];
                }
                for (int ch = 0; ch < OUT_CH_MAX; ch++)
                {
                    structUserData.stOutChParam[ch].stBase = new StructBase();
                    structUserData.stOutChParam[ch].stCOMP = new StructLimiter();
                    structUserData.stOutChParam[ch].stLimit = new StructLimiter();
                    structUserData.stOutChParam[ch].stXover = new StructXover[2];
                    for (int i = 0; i < 2; i++)
                    {
                        structUserData.stOutChParam[ch].stXover[i] = new StructXover();
                    }
                    structUserData.stOutChParam[ch].stEqualizer = new StructEqualizer[OUT_EQ_MAX];
                    for (int i = 0; i < OUT_EQ_MAX; i++)
                    {
                        structUserData.stOutChParam[ch].stEqualizer[i] = new StructEqualizer();
                    }
                    structUserData.stOutChParam[ch].stFIR = new StructFIR();
                    structFIRCoefsData.stOutFIRCoefs[ch].firCoefs = new float[FIR_TAPS];
                    structUserData.stChName.OutChName[ch].ChannelName = new byte[NAME_SIZE];
                }
            }
        }
        /// <summary>
        /// Requires the arrays from InstantiationDataStruct. Writes all inputs, all outputs, the
        /// mixer grid, then names.
        /// </summary>
        private void InitUserData()
        {
            for (int inCh = 0; inCh < IN_CH_MAX; inCh++)
            {
                InitInputData(inCh);
            }

            for (int iCh = 0; iCh < OUT_CH_MAX; iCh++)
            {
                InitOutputData(iCh);
            }

            for (int inCh = 0; inCh < IN_CH_MAX; inCh++)
            {
                for (int outCh = 0; outCh < OUT_CH_MAX; outCh++)
                {
                    // The literal 8 equals OUT_CH_MAX, giving row-major cells. inCh 3, outCh 7
                    // maps to 3 * 8 + 7 = 31, the last of 32 cells. The index stays in range only
                    // while the two agree.
                    structUserData.stMixer[inCh * 8 + outCh].in_index = (byte)inCh;
                    structUserData.stMixer[inCh * 8 + outCh].out_index = (byte)outCh;
                    structUserData.stMixer[inCh * 8 + outCh].value = 0;
                }
            }

            init_ch_name();
        }

        /// <summary>
        /// Stores inputs as letter names and outputs as numbered names, as UTF-8 bytes padded with
        /// zeros to NAME_SIZE.
        /// </summary>
        private void init_ch_name()
        {
            // Six letters allow up to six inputs. With IN_CH_MAX 4 the names are InA through InD.
            char[] inChTable = new char[] { 'A', 'B', 'C', 'D', 'E', 'F' };
            for (int inCh = 0; inCh < IN_CH_MAX; inCh++)
            {
                string str = $"In{inChTable[inCh]}";
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);

                // 複製到 byte[NAME_SIZE]
                for (int i = 0; i < NAME_SIZE; i++)
                {
                    // Example: InD encodes to 3 bytes, so bytes 3 to 24 become 0. Text of
                    // NAME_SIZE bytes or more is cut at 25 with no trailing 0.
                    if (i < bytes.Length)
                       structUserData.stChName.InChName[inCh].ChannelName[i] = bytes[i];
                    else
                       structUserData.stChName.InChName[inCh].ChannelName[i] = 0;   // 末端補 0
                }
            }
            for (int outCh = 0; outCh < OUT_CH_MAX; outCh++)
            {
                // Outputs are numbered from 1, so channel 0 is Out1 and channel 7 is Out8.
                string str = $"Out{outCh+1}";
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);

                // 複製到 byte[NAME_SIZE]
                for (int i = 0; i < NAME_SIZE; i++)
                {
                    if (i < bytes.Length)
                        structUserData.stChName.OutChName[outCh].ChannelName[i] = bytes[i];
                    else
                        structUserData.stChName.OutChName[outCh].ChannelName[i] = 0;   // 末端補 0
                }
            }
        }

        /// <summary>
        /// index must be below IN_CH_MAX. The frequency shifter is not among the sections reset
        /// here.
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
        /// <summary>
        /// Raw stored values written without conversion: gain 800, every other field 0.
        /// </summary>
        private void InitInputBaseData(int index)
        {
            structUserData.stInChParam[index].stBase.mute = 0;
            structUserData.stInChParam[index].stBase.polarity = 0;
            structUserData.stInChParam[index].stBase.gain = 800;
            structUserData.stInChParam[index].stBase.delay = 0;
        }
        /// <summary>
        /// Source selection 0, freq 10 and gain 800, all written as raw stored values, with the
        /// block disabled.
        /// </summary>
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
        /// Public reset for one input's frequency shifter: enable, dir and freq all become 0.
        /// </summary>
        public void InitInFreqShifterData(int index)
        {
            structUserData.stInChParam[index].stFreqSft.enable = 0;
            structUserData.stInChParam[index].stFreqSft.dir = 0;
            structUserData.stInChParam[index].stFreqSft.freq = 0;
        }

        /// <summary>
        /// Public, so one input's dynamic bands can be reset alone after allocation. Threshold
        /// starts at 160 and ratio at 0.
        /// </summary>
        public void InitInputDynamicEQData(int index)
        {
            for (int i = 0; i < IN_DYNEQ_MAX; i++)
            {
                // Frequency grows geometrically with the band index. i = 0 gives 19.7 * 2^2.4969 ≈
                // 111.2, stored as 111 because the ushort cast drops the fraction. i = 2 gives
                // about 3543.
                structUserData.stInChParam[index].stDynamicEQ[i].freq = (ushort)(19.7 * System.Math.Pow(2.0, (i + 1) * 2.4968971625));
                structUserData.stInChParam[index].stDynamicEQ[i].gain = 200;
                // Q uses the dynamic EQ helper's DisplayToScaleValue, not the equalizer one, on
                // the same display value 28.852.
                structUserData.stInChParam[index].stDynamicEQ[i].qValue = UserData.DynamicEQData.HandleDynamicEQData_QValue.DisplayToScaleValue(28.852);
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
        /// Public per-channel reset of the input equalizer bands. index must be below IN_CH_MAX.
        /// </summary>
        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < IN_EQ_MAX; i++)
            {
                // Smaller step over seven bands. i = 0 gives 19.7 * 2^1.2484 ≈ 46.8, stored as 46,
                // and i = 6 gives about 8418.
                structUserData.stInChParam[index].stEqualizer[i].freq = (ushort)(19.7 * System.Math.Pow(2.0, (i + 1) * 1.24844858125));
                structUserData.stInChParam[index].stEqualizer[i].gain = 200;
                structUserData.stInChParam[index].stEqualizer[i].qValue = UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                structUserData.stInChParam[index].stEqualizer[i].slope = 0;
                structUserData.stInChParam[index].stEqualizer[i].type = 0;
                structUserData.stInChParam[index].stEqualizer[i].enable = 0;
            }
        }
        /// <summary>
        /// Resets only the settings. The input's tap values live in structFIRCoefsData.stInFIRCoefs
        /// and are left as they are.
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

        /// <summary>
        /// index must be below OUT_CH_MAX. Output sections are reset in their declaration order.
        /// </summary>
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
        /// Element 0 starts disabled at 20, and element 1 (see InitOutputLowpassData) starts
        /// disabled at 20000.
        /// </summary>
        public void InitOutputHighpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[0].freq = 20;
            structUserData.stOutChParam[index].stXover[0].type = 0;
            structUserData.stOutChParam[index].stXover[0].slope = 0;
            structUserData.stOutChParam[index].stXover[0].enable = 0;
        }
        public void InitOutputLowpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[1].freq = 20000;
            structUserData.stOutChParam[index].stXover[1].type = 0;
            structUserData.stOutChParam[index].stXover[1].slope = 0;
            structUserData.stOutChParam[index].stXover[1].enable = 0;
        }
        /// <summary>
        /// Public per-channel reset of all OUT_EQ_MAX output bands.
        /// </summary>
        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < OUT_EQ_MAX; i++)
            {
                // Smallest step, spread over fifteen bands. i = 0 gives 19.7 * 2^0.6242 ≈ 30.4,
                // stored as 30, and i = 14 gives about 12975.
                structUserData.stOutChParam[index].stEqualizer[i].freq = (ushort)(19.7 * System.Math.Pow(2.0, (i + 1) * 0.624224290625));
                structUserData.stOutChParam[index].stEqualizer[i].gain = 200;
                structUserData.stOutChParam[index].stEqualizer[i].qValue = UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                structUserData.stOutChParam[index].stEqualizer[i].slope = 0;
                structUserData.stOutChParam[index].stEqualizer[i].type = 0;
                structUserData.stOutChParam[index].stEqualizer[i].enable = 0;
            }
        }
        /// <summary>
        /// Settings only. The output's taps live in structFIRCoefsData.stOutFIRCoefs.
        /// </summary>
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
    }
}
