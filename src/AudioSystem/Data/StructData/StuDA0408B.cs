/*
 * Keeps the full parameter set for 4 input and 8 output channels in marshal-ready structures and
 * fills it with fixed default values. The nested structs use sequential layout with 1-byte packing
 * and fixed-length arrays, so the interop marshaler maps them to one contiguous byte block with no
 * padding. The constructor first allocates every nested array. It then writes defaults channel by
 * channel, fills the input-to-output mixer grid and sets the channel names. Allocation has to come
 * first because every default writer indexes into those arrays. Both steps run only when
 * DataCollection.Project_Version is 5; for any other version both fields keep default values with
 * null arrays.
 */
using AudioSystem.Data.UserData;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AudioSystem.Data.StructData
{
    public class StuDA0408B
    {
        /// <summary>
        /// These counts size the MarshalAs SizeConst values and also the arrays allocated at run
        /// time, so the two must stay equal or marshaling of the structs fails.
        /// </summary>
        public const int IN_CH_MAX = 4;
        public const int OUT_CH_MAX = 8;
        public const int IN_EQ_MAX = 7;
        public const int OUT_EQ_MAX = 15;
        public const int IN_DYNEQ_MAX = 3;
        /// <summary>
        /// Each FIR coefficient block holds 512 floats, which is 2048 bytes per channel; all 12
        /// channels (4 in + 8 out) together take 24576 bytes.
        /// </summary>
        public const int FIR_TAPS = 512;
        /// <summary>
        /// Channel names are fixed 25-byte buffers, and init_ch_name zero-pads shorter text.
        /// </summary>
        public const int NAME_SIZE = 25;

        /// <summary>
        /// Per-input-channel parameters with Pack = 1, so the fields are laid out back to back in
        /// declaration order; reordering or retyping a field changes the byte image.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructInData
        {
            public StructBase stBase;                                   //Base
            public StructInputSource stInputSource;                     //InputSource
            public StructLimiter stExpander;                            //Expander
            /// <summary>
            /// The literal 3 has to equal IN_DYNEQ_MAX, which InstantiationDataStruct uses to size
            /// this array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public StructDynamicEQ[] stDynamicEQ;                       //DynamicEQ
            /// <summary>
            /// The literal 7 has to equal IN_EQ_MAX, the length allocated for this array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public StructEqualizer[] stEqualizer;                       //Equalizer
            public StructFreqShift stFreqSft;                           //Freq_Shifter
            public StructFIR stFIR;                                     //FIR
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructOutData
        {
            public StructBase stBase;                                   //Base
            public StructLimiter stCOMP;                                //COMP
            public StructLimiter stLimit;                               //Limit
            /// <summary>
            /// Two crossover slots: InitOutputHighpassData sets up index 0 and
            /// InitOutputLowpassData sets up index 1.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public StructXover[] stXover;                               //Xover
            /// <summary>
            /// The literal 15 has to equal OUT_EQ_MAX, the length allocated for this array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
            public StructEqualizer[] stEqualizer;                       //Equalizer
            public StructFIR stFIR;                                     //FIR
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = StuDA0408B.FIR_TAPS)]
            public float[] firCoefs;
        };

        /// <summary>
        /// FIR taps are kept outside structUserData, with all input channels first and then all
        /// output channels, each a full 512-float block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = StuDA0408B.IN_CH_MAX)]
            public StructFIRCoefs[] stInFIRCoefs;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = StuDA0408B.OUT_CH_MAX)]
            public StructFIRCoefs[] stOutFIRCoefs;
        };

        /// <summary>
        /// Raw name bytes as written by init_ch_name: UTF-8 text followed by zero bytes up to
        /// NAME_SIZE.
        /// </summary>
        public struct StructChannelName
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NAME_SIZE)]
            public byte[] ChannelName;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructChannelName[] InChName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructChannelName[] OutChName;
        };

        /// <summary>
        /// Byte order of the user data: 4 input blocks, then 8 output blocks, then 32 mixer cells,
        /// then the names.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructInData[] stInChParam;
            
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructOutData[] stOutChParam;                       
            
            /// <summary>
            /// 4 × 8 = 32 cells, stored row by row per input, so the cell for input i and output j
            /// sits at i * OUT_CH_MAX + j.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX * OUT_CH_MAX)]
            public StructMixer[] stMixer;

            public StructChannelNameData stChName;                      //Channels Name
        };

        /// <summary>
        /// This is a field and not a property, so the Init methods can assign members of nested
        /// structs in place; through a property, C# would return a copy and reject those
        /// assignments.
        /// </summary>
        public StuDA0408B.StructUserData structUserData;

        public StuDA0408B.StructFIRCoefsData structFIRCoefsData;

        public StuDA0408B()
        {
            // Allocation must run before InitUserData, because every default writer dereferences
            // the arrays created here.
            InstantiationDataStruct();
            if(DataCollection.Project_Version == 5)
                InitUserData();
        }

        private void InstantiationDataStruct()
        {
            if(DataCollection.Project_Version == 5)
            {
                this.structUserData = new StuDA0408B.StructUserData();
                this.structFIRCoefsData = new StuDA0408B.StructFIRCoefsData();

                // Array elements of struct type start zero-filled, but their own nested arrays
                // start as null; the loops below supply those arrays.
                this.structUserData.stInChParam = new StuDA0408B.StructInData[StuDA0408B.IN_CH_MAX];
                this.structUserData.stOutChParam = new StuDA0408B.StructOutData[StuDA0408B.OUT_CH_MAX];
                this.structUserData.stMixer = new StructMixer[StuDA0408B.IN_CH_MAX * StuDA0408B.OUT_CH_MAX];
                this.structUserData.stChName = new StuDA0408B.StructChannelNameData();

                this.structFIRCoefsData.stInFIRCoefs = new StuDA0408B.StructFIRCoefs[StuDA0408B.IN_CH_MAX];
                this.structFIRCoefsData.stOutFIRCoefs = new StuDA0408B.StructFIRCoefs[StuDA0408B.OUT_CH_MAX];

                this.structUserData.stChName.InChName = new StuDA0408B.StructChannelName[StuDA0408B.IN_CH_MAX];
                this.structUserData.stChName.OutChName = new StuDA0408B.StructChannelName[StuDA0408B.OUT_CH_MAX];

                // Each pass gives input channel i its band arrays, its 512-tap coefficient buffer
                // and its name buffer, all at the lengths named in the SizeConst attributes.
                for (int i = 0; i < StuDA0408B.IN_CH_MAX; i++)
                {
                    this.structUserData.stInChParam[i].stBase = new StructBase();
                    this.structUserData.stInChParam[i].stInputSource = new StructInputSource();
                    this.structUserData.stInChParam[i].stExpander = new StructLimiter();

                    this.structUserData.stInChParam[i].stDynamicEQ = new StructDynamicEQ[StuDA0408B.IN_DYNEQ_MAX];
                    for (int j = 0; j < StuDA0408B.IN_DYNEQ_MAX; j++)
                    {
                        this.structUserData.stInChParam[i].stDynamicEQ[j] = new StructDynamicEQ();
                    }

                    this.structUserData.stInChParam[i].stEqualizer = new StructEqualizer[StuDA0408B.IN_EQ_MAX];
                    for (int j = 0; j < StuDA0408B.IN_EQ_MAX; j++)
                    {
                        this.structUserData.stInChParam[i].stEqualizer[j] = new StructEqualizer();
                    }

                    this.structUserData.stInChParam[i].stFIR = new StructFIR();
                    // No default writer touches these coefficients, so a freshly built object has
                    // all-zero taps.
                    this.structFIRCoefsData.stInFIRCoefs[i].firCoefs = new float[FIR_TAPS];

                    this.structUserData.stChName.InChName[i].ChannelName = new byte[StuDA0408B.NAME_SIZE];
                }

                // Output channels get the same treatment with their own shapes: two crossover
                // slots, OUT_EQ_MAX equalizer bands, a coefficient buffer and a name buffer.
                for (int i = 0; i < StuDA0408B.OUT_CH_MAX; i++)
                { 
                    this.structUserData.stOutChParam[i].stBase = new StructBase();
                    this.structUserData.stOutChParam[i].stCOMP = new StructLimiter();
                    this.structUserData.stOutChParam[i].stLimit = new StructLimiter();

                    this.structUserData.stOutChParam[i].stXover = new StructXover[2];
                    for (int j = 0; j < 2; j++)
                    {
                        this.structUserData.stOutChParam[i].stXover[j] = new StructXover();
                    }

                    this.structUserData.stOutChParam[i].stEqualizer = new StructEqualizer[OUT_EQ_MAX];
                    for (int j = 0; j < OUT_EQ_MAX; j++)
                    {
                        this.structUserData.stOutChParam[i].stEqualizer[j] = new StructEqualizer();
                    }
                    
                    this.structUserData.stOutChParam[i].stFIR = new StructFIR();
                    this.structFIRCoefsData.stOutFIRCoefs[i].firCoefs = new float[FIR_TAPS];

                    this.structUserData.stChName.OutChName[i].ChannelName = new byte[StuDA0408B.NAME_SIZE];
                }

            }

        }

        /// <summary>
        /// Applies defaults to every input channel, then every output channel, then the mixer grid
        /// and finally the names, overwriting whatever the arrays hold.
        /// </summary>
        private void InitUserData()
        {
            for (int i = 0; i < StuDA0408B.IN_CH_MAX; i++)
            {
                InitInputData(i);
            }

            for (int i = 0; i < StuDA0408B.OUT_CH_MAX; i++)
            {
                InitOutputData(i);
            }

            for (int i = 0; i < StuDA0408B.IN_CH_MAX; i++)
            {
                for (int j = 0; j < StuDA0408B.OUT_CH_MAX; j++)
                {
                    // The flat index follows the row-by-row rule, for example input 2 and output 5
                    // give 2 * 8 + 5 = 21. Each cell records its own input and output number as
                    // bytes and starts with value 0.
                    this.structUserData.stMixer[i * StuDA0408B.OUT_CH_MAX + j].in_index = (byte)i;
                    this.structUserData.stMixer[i * StuDA0408B.OUT_CH_MAX + j].out_index = (byte)j;
                    this.structUserData.stMixer[i * StuDA0408B.OUT_CH_MAX + j].value = 0;
                }
            }

            init_ch_name();
        }

         /// <summary>
         /// Builds names "InA" to "InD" for the inputs and "Out1" to "Out8" for the outputs, and
         /// copies each into its fixed 25-byte buffer.
         /// </summary>
         private void init_ch_name()
        {
            // Six letters are listed but the loop reads only the first IN_CH_MAX of them; an
            // IN_CH_MAX above 6 would make in_indexes[i] throw IndexOutOfRangeException.
            char[] in_indexes = { 'A', 'B', 'C', 'D', 'E', 'F'};

            for (int i = 0; i < StuDA0408B.IN_CH_MAX; i++)
            {
                string inChName = "In" + in_indexes[i].ToString();
                byte[] byteArray = Encoding.UTF8.GetBytes(inChName);

                // Copies the encoded bytes and zero-fills the rest of the 25 bytes, for example
                // "InA" gives 3 text bytes and 22 zeros. Text longer than NAME_SIZE bytes would be
                // cut at 25 with no zero byte.
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < byteArray.Length)
                        this.structUserData.stChName.InChName[i].ChannelName[j] = byteArray[j];
                    else
                        this.structUserData.stChName.InChName[i].ChannelName[j] = 0x00; 
                }
            }

            for (int i = 0; i < StuDA0408B.OUT_CH_MAX; i++)
            {
                // Output names are numbered from 1 while the array index starts at 0, so index 7
                // is named "Out8".
                string outChName = "Out" + (i + 1).ToString();
                byte[] byteArray = Encoding.UTF8.GetBytes(outChName);

                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < byteArray.Length)
                        this.structUserData.stChName.OutChName[i].ChannelName[j] = byteArray[j];
                    else
                        this.structUserData.stChName.OutChName[i].ChannelName[j] = 0x00;
                }
            }
        }

        /// <summary>
        /// Resets input channel index (0 to IN_CH_MAX - 1) section by section; each call touches
        /// only that channel's fields.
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
        /// Raw stored values; gain 800 is the same raw value used for the input-source gain and the
        /// output base gain.
        /// </summary>
        private void InitInputBaseData(int index)
        {
            this.structUserData.stInChParam[index].stBase.mute = 0;
            this.structUserData.stInChParam[index].stBase.polarity = 0;
            this.structUserData.stInChParam[index].stBase.gain = 800;
            this.structUserData.stInChParam[index].stBase.delay = 0;
        }

        private void InitInputInputSourceData(int index)
        {
            this.structUserData.stInChParam[index].stInputSource.sourceSelect = 0;
            this.structUserData.stInChParam[index].stInputSource.freq = 10;
            this.structUserData.stInChParam[index].stInputSource.gain = 800;
            this.structUserData.stInChParam[index].stInputSource.enable = 0;
        }

        private void InitInputExpanderData(int index)
        {
            this.structUserData.stInChParam[index].stExpander.threshold = 0;
            this.structUserData.stInChParam[index].stExpander.startTime = 0;
            this.structUserData.stInChParam[index].stExpander.releaseTime = 0;
            this.structUserData.stInChParam[index].stExpander.ratio = 0;
            this.structUserData.stInChParam[index].stExpander.enable = 0;
            this.structUserData.stInChParam[index].stExpander.detectionType = 0;
        }

        /// <summary>
        /// Zeroes the enable, direction and frequency of one input channel's frequency shifter;
        /// index must be below IN_CH_MAX.
        /// </summary>
        public void InitInFreqShifterData(int index)
        {
            this.structUserData.stInChParam[index].stFreqSft.enable = 0;
            this.structUserData.stInChParam[index].stFreqSft.dir = 0;
            this.structUserData.stInChParam[index].stFreqSft.freq = 0;
        }

        /// <summary>
        /// Spaces the 3 dynamic EQ bands evenly on a log2 scale from 19.7 Hz: 4 × 2.4968971625 ≈
        /// 9.9876 octaves, and 19.7 × 2^9.9876 ≈ 20000, so the bands sit at 1/4, 2/4 and 3/4 of
        /// that span.
        /// </summary>
        public void InitInputDynamicEQData(int index)
        {
            for (int i = 0; i < StuDA0408B.IN_DYNEQ_MAX; i++)
            {
                // Worked values: i = 0 gives 19.7 × 2^2.4969 ≈ 111.2, which the ushort cast
                // truncates to 111; i = 1 gives about 627 and i = 2 about 3543.
                structUserData.stInChParam[index].stDynamicEQ[i].freq = (ushort)(19.7 * Math.Pow(2, (i + 1) * 2.4968971625));
                this.structUserData.stInChParam[index].stDynamicEQ[i].gain = 200;
                // The stored Q is the helper's scaled form of the display value 28.852, so the
                // stored number follows that helper's conversion.
                this.structUserData.stInChParam[index].stDynamicEQ[i].qValue = UserData.DynamicEQData.HandleDynamicEQData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stInChParam[index].stDynamicEQ[i].slope = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].type = 0;

                this.structUserData.stInChParam[index].stDynamicEQ[i].mode = 0;
                // Only the dynamic part differs from a plain EQ band here, with threshold 160 and
                // zero times and ratio; the band stays disabled.
                this.structUserData.stInChParam[index].stDynamicEQ[i].threshold = 160;
                this.structUserData.stInChParam[index].stDynamicEQ[i].startTime = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].releaseTime = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].ratio = 0;
                
                this.structUserData.stInChParam[index].stDynamicEQ[i].enable = 0;
            }
        }

        /// <summary>
        /// Uses the same log spacing with 7 bands: 8 × 1.24844858125 ≈ 9.9876 octaves, so band i
        /// sits at (i + 1)/8 of the span from 19.7 Hz to about 20000 Hz.
        /// </summary>
        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < StuDA0408B.IN_EQ_MAX; i++)
            {
                // i = 0 gives 19.7 × 2^1.2484 ≈ 46.8, truncated to 46; i = 6 gives about 8418.
                this.structUserData.stInChParam[index].stEqualizer[i].freq = (ushort)(19.7 * Math.Pow(2, (i + 1) * 1.24844858125));
                this.structUserData.stInChParam[index].stEqualizer[i].gain = 200;
                this.structUserData.stInChParam[index].stEqualizer[i].qValue = UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stInChParam[index].stEqualizer[i].slope = 0;
                this.structUserData.stInChParam[index].stEqualizer[i].type = 0;
                this.structUserData.stInChParam[index].stEqualizer[i].enable = 0;
            }
        }

        /// <summary>
        /// Default FIR settings with type, beta, order and window all 0 and the filter disabled;
        /// the coefficient block is separate and stays zero.
        /// </summary>
        private void InitInputFIRData(int index)
        {
            this.structUserData.stInChParam[index].stFIR.firType = 0;
            this.structUserData.stInChParam[index].stFIR.freqL = 20000;
            this.structUserData.stInChParam[index].stFIR.freqH = 20;
            this.structUserData.stInChParam[index].stFIR.beta = 0;
            this.structUserData.stInChParam[index].stFIR.order = 0;
            this.structUserData.stInChParam[index].stFIR.winType = 0;
            this.structUserData.stInChParam[index].stFIR.enable = 0;
        }

        /// <summary>
        /// Resets output channel index (0 to OUT_CH_MAX - 1) in the order base, compressor,
        /// limiter, high-pass slot, low-pass slot, equalizer, FIR.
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
            this.structUserData.stOutChParam[index].stBase.mute = 0;
            this.structUserData.stOutChParam[index].stBase.polarity = 0;
            this.structUserData.stOutChParam[index].stBase.gain = 800;
            this.structUserData.stOutChParam[index].stBase.delay = 0;
        }

        /// <summary>
        /// The compressor uses the same threshold of 160 as the limiter, but a ratio of 10 where
        /// the limiter has 0.
        /// </summary>
        private void InitOutputCOMPData(int index)
        {
            this.structUserData.stOutChParam[index].stCOMP.threshold = 160;
            this.structUserData.stOutChParam[index].stCOMP.startTime = 0;
            this.structUserData.stOutChParam[index].stCOMP.releaseTime = 0;
            this.structUserData.stOutChParam[index].stCOMP.ratio = 10;
            this.structUserData.stOutChParam[index].stCOMP.enable = 0;
            this.structUserData.stOutChParam[index].stCOMP.detectionType = 0;
        }

        private void InitOutputLimitData(int index)
        {
            this.structUserData.stOutChParam[index].stLimit.threshold = 160;
            this.structUserData.stOutChParam[index].stLimit.startTime = 0;
            this.structUserData.stOutChParam[index].stLimit.releaseTime = 0;
            this.structUserData.stOutChParam[index].stLimit.ratio = 0;
            this.structUserData.stOutChParam[index].stLimit.detectionType = 0;
            this.structUserData.stOutChParam[index].stLimit.enable = 0;
        }

        /// <summary>
        /// Crossover slot 0 starts at 20 Hz and slot 1 at 20000 Hz, and both start disabled.
        /// </summary>
        public void InitOutputHighpassData(int index)
        {
            this.structUserData.stOutChParam[index].stXover[0].freq = 20;
            this.structUserData.stOutChParam[index].stXover[0].type = 0;
            this.structUserData.stOutChParam[index].stXover[0].slope = 0;
            this.structUserData.stOutChParam[index].stXover[0].enable = 0;
        }

        public void InitOutputLowpassData(int index)
        {
            this.structUserData.stOutChParam[index].stXover[1].freq = 20000;
            this.structUserData.stOutChParam[index].stXover[1].type = 0;
            this.structUserData.stOutChParam[index].stXover[1].slope = 0;
            this.structUserData.stOutChParam[index].stXover[1].enable = 0;
        }

        /// <summary>
        /// Uses the same log spacing with 15 bands: 16 × 0.624224290625 ≈ 9.9876 octaves, so band i
        /// sits at (i + 1)/16 of the span from 19.7 Hz to about 20000 Hz.
        /// </summary>
        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < StuDA0408B.OUT_EQ_MAX; i++)
            {
                // i = 0 gives 19.7 × 2^0.6242 ≈ 30.4, truncated to 30; the highest band, i = 14,
                // lands near 14100.
                this.structUserData.stOutChParam[index].stEqualizer[i].freq = (ushort)(19.7 * Math.Pow(2, (i + 1) * 0.624224290625));
                this.structUserData.stOutChParam[index].stEqualizer[i].gain = 200;
                this.structUserData.stOutChParam[index].stEqualizer[i].qValue = UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stOutChParam[index].stEqualizer[i].slope = 0;
                this.structUserData.stOutChParam[index].stEqualizer[i].type = 0;
                this.structUserData.stOutChParam[index].stEqualizer[i].enable = 0;
            }
        }

        /// <summary>
        /// Writes the same raw FIR defaults as InitInputFIRData, applied to an output channel.
        /// </summary>
        private void InitOutputFIRData(int index)
        {
            this.structUserData.stOutChParam[index].stFIR.firType = 0;
            this.structUserData.stOutChParam[index].stFIR.freqL = 20000;
            this.structUserData.stOutChParam[index].stFIR.freqH = 20;
            this.structUserData.stOutChParam[index].stFIR.beta = 0;
            this.structUserData.stOutChParam[index].stFIR.order = 0;
            this.structUserData.stOutChParam[index].stFIR.winType = 0;
            this.structUserData.stOutChParam[index].stFIR.enable = 0;
        }
    }
}
