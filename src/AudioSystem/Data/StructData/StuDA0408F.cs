/*
 * Holds the full parameter set of a 4-input, 8-output processor as structs laid out sequentially
 * with 1-byte packing, whose fixed-length arrays carry ByValArray sizes for marshalling. The
 * constructor allocates every nested array and then writes defaults, both only when
 * DataCollection.Project_Version equals the DA0408F value. Otherwise the two public fields stay
 * default structs whose arrays are null. Defaults are written per input channel, per output
 * channel, for the 32-entry mixer and for the channel names. The public per-section initialisers
 * can later reset one channel on a fully allocated instance.
 */
using PropertyCommon;
using PropertyCommon.SkinBase;
using PropertyCommon.UserData;
using System;
using System.Runtime.InteropServices;
using System.Text;
using ProjectVersion = AudioSystem.Data.DataCollection.ProjectName_Num;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// DA0408F C 协议数据结构
    /// </summary>
    public class StuDA0408F
    {
        #region
        /// <summary>
        /// DA0408F C# 协议数据结构
        /// </summary>

        //DA0408F入通道数量
        public const int IN_CH_MAX = 4;
        //DA0408F出通道数量
        public const int OUT_CH_MAX = 8;
        //DA0408F输入EQ数量
        public const int IN_EQ_MAX = 5;
        //DA0408F输出EQ数量
        public const int OUT_EQ_MAX = 8;
        //DA0408F输入DYNEQ数量
        public const int IN_DYNEQ_MAX = 0;

        /// <summary>
        /// Number of float coefficients per output channel in StructFIRCoefs.
        /// </summary>
        public const int FIR_TAPS = 512;
        /// <summary>
        /// Fixed byte length of each channel name, including the zero padding written by
        /// init_ch_name.
        /// </summary>
        public const int NAME_SIZE = 25;

        /// <summary>
        /// FIR coefficients live in a struct separate from structUserData, so they are allocated
        /// and marshalled apart from the other parameters.
        /// </summary>
        public StructUserData structUserData = new StructUserData();
        public StructFIRCoefsData structFIRCoefsData = new StructFIRCoefsData();
        public StuDA0408F()
        {
            // Allocation must come before InitUserData, which writes into the nested arrays
            // without creating them.
            InstantiationDataStruct();
            if (DataCollection.Project_Version == (byte)ProjectVersion.DA0408F)
                InitUserData();
        }
        /// <summary>
        /// Field order here is the byte order of the marshalled image: inputs, outputs, mixer,
        /// names; with Pack = 1 no padding goes between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData                      //用户参数数据
        {
            /// <summary>
            /// Each ByValArray field is expected to hold an array of exactly its SizeConst length
            /// when marshalled; InstantiationDataStruct allocates them with these same constants.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructInData[] stInChParam;            //输入通道参数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructOutData[] stOutChParam;          //输出通道参数
            /// <summary>
            /// One entry per input-output pair, 4 × 8 = 32, laid out input by input as InitUserData
            /// fills them.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX * OUT_CH_MAX)]
            public StructMixer[] stMixer;
            //通道名称数据
            public StructChannelNameData stChName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructInData   //input config data
        {
            //base param
            public StructBase stBase;
            //expander
            public StructLimiter stExpander;
            //COMP
            public StructLimiter stCOMP;
            //equalizer
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_EQ_MAX)]
            public StructEqualizer[] stEqualizer;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructOutData   //output config data
        {
            //base param
            public StructBase stBase;
            //COMP
            public StructLimiter stCOMP;
            //Limit
            public StructLimiter stLimit;
            //Xover
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public StructXover[] stXover;
            //Equalizer
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_EQ_MAX)]
            public StructEqualizer[] stEqualizer;
            //FIR
            public StructFIR stFIR;
        }
        //自定义通道名数据
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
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
        /// 512 floats per output channel, so the eight channels together hold 4096 coefficients.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FIR_TAPS)]
            public float[] firCoefs;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructFIRCoefs[] stFIRCoefs;
        }
        #endregion

        /// <summary>
        /// The array elements are structs stored in place, so an assignment such as
        /// stInChParam[i].stBase = ... changes the array element itself; this is why nested fields
        /// can be filled by index without copying anything back.
        /// </summary>
        private void InstantiationDataStruct()
        {
            if (DataCollection.Project_Version == (byte)ProjectVersion.DA0408F)
            {
                structUserData = new StructUserData();
                structFIRCoefsData = new StructFIRCoefsData();

                // The mixer array is only sized here; InitUserData fills its entries.
                structUserData.stInChParam = new StructInData[IN_CH_MAX];
                structUserData.stOutChParam = new StructOutData[OUT_CH_MAX];
                structUserData.stMixer = new StructMixer[IN_CH_MAX * OUT_CH_MAX];

                structFIRCoefsData.stFIRCoefs = new StructFIRCoefs[OUT_CH_MAX];

                structUserData.stChName = new StructChannelNameData();
                structUserData.stChName.InChName = new StructChannelName[IN_CH_MAX];
                structUserData.stChName.OutChName = new StructChannelName[OUT_CH_MAX];

                for (int i = 0; i < IN_CH_MAX; i++)
                {
                    // Each input channel gets its base, expander, compressor and IN_EQ_MAX
                    // equalizer bands, plus a NAME_SIZE name buffer.
                    structUserData.stInChParam[i].stBase = new StructBase();
                    structUserData.stInChParam[i].stExpander = new StructLimiter();
                    structUserData.stInChParam[i].stCOMP = new StructLimiter();
                    structUserData.stInChParam[i].stEqualizer = new StructEqualizer[IN_EQ_MAX];

                    for (int j = 0; j < IN_EQ_MAX; j++)
                    {
                        structUserData.stInChParam[i].stEqualizer[j] = new StructEqualizer();
                    }

                    //init StructChannelNameData
                    structUserData.stChName.InChName[i].ChannelName = new byte[NAME_SIZE];
                }

                for (int i = 0; i < OUT_CH_MAX; i++)
                {
                    structUserData.stOutChParam[i].stBase = new StructBase();
                    structUserData.stOutChParam[i].stCOMP = new StructLimiter();
                    structUserData.stOutChParam[i].stLimit = new StructLimiter();
                    // Two crossover entries per output: InitOutputHighpassData sets index 0 and
                    // InitOutputLowpassData sets index 1.
                    structUserData.stOutChParam[i].stXover = new StructXover[2];

                    for (int j = 0; j < 2; j++)
                    {
                        structUserData.stOutChParam[i].stXover[j] = new StructXover();
                    }

                    structUserData.stOutChParam[i].stEqualizer = new StructEqualizer[OUT_EQ_MAX];

                    for (int j = 0; j < OUT_EQ_MAX; j++)
                    {
                        structUserData.stOutChParam[i].stEqualizer[j] = new StructEqualizer();
                    }

                    structUserData.stOutChParam[i].stFIR = new StructFIR();
                    // Output i's coefficient buffer is allocated in the same loop as its
                    // parameters but stays all zero; InitUserData does not fill it.
                    structFIRCoefsData.stFIRCoefs[i].firCoefs = new float[FIR_TAPS];

                    //init StructChannelNameData
                    structUserData.stChName.OutChName[i].ChannelName = new byte[NAME_SIZE];
                }
            }
        }

        /// <summary>
        /// Only the constructor calls this, under the same version check as
        /// InstantiationDataStruct, so the arrays exist; on an unallocated instance the first write
        /// would throw a NullReferenceException.
        /// </summary>
        private void InitUserData()
        {
            for (int i = 0; i < IN_CH_MAX; i++)
            {
                InitInputData(i);
            }

            for (int i = 0; i < OUT_CH_MAX; i++)
            {
                InitOutputData(i);
            }

            for (int i = 0; i < IN_CH_MAX; i++)
            {
                for (int j = 0; j < OUT_CH_MAX; j++)
                {
                    // Row-major by input: input 2 to output 5 sits at 2 × 8 + 5 = 21, and the byte
                    // casts hold because both indices stay below 8.
                    structUserData.stMixer[i * OUT_CH_MAX + j].in_index = (byte)(i);
                    structUserData.stMixer[i * OUT_CH_MAX + j].out_index = (byte)(j);
                    structUserData.stMixer[i * OUT_CH_MAX + j].value = 0;
                }
            }

            init_ch_name();

        }

        private void init_ch_name()
        {
            // Holds six letters but only the first IN_CH_MAX are read; IN_CH_MAX above 6 would
            // index past its end.
            char[] cIn = new char[] { 'A', 'B', 'C', 'D', 'E', 'F' };

            for (int i = 0; i < IN_CH_MAX; i++)
            {
                // Gives "InA" to "InD" for the four inputs.
                string num = "In" + cIn[i].ToString();
                byte[] bNum = Encoding.UTF8.GetBytes(num);

                // Copies the UTF-8 bytes and zero-fills the rest of the buffer, so "InA" becomes 3
                // text bytes and 22 zeros; a longer name would be cut at NAME_SIZE bytes.
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bNum.Length)
                        structUserData.stChName.InChName[i].ChannelName[j] = bNum[j];
                    else
                        structUserData.stChName.InChName[i].ChannelName[j] = (byte)0;
                }
            }
            for (int i = 0; i < OUT_CH_MAX; i++)
            {
                // Outputs are numbered from 1, giving "Out1" to "Out8".
                string num = "Out" + (i + 1).ToString();
                byte[] bNum = Encoding.UTF8.GetBytes(num);
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bNum.Length)
                        structUserData.stChName.OutChName[i].ChannelName[j] = bNum[j];
                    else
                        structUserData.stChName.OutChName[i].ChannelName[j] = (byte)0;
                }
            }
        }

        /// <summary>
        /// Each step writes a different sub-struct, so their order does not change the result.
        /// </summary>
        private void InitInputData(int index)
        {
            InitInputBaseData(index);
            InitInputCOMPData(index);
            InitInputExpanderData(index);
            InitInputEqualizerData(index);
        }

        private void InitInputBaseData(int index)
        {
            structUserData.stInChParam[index].stBase.mute = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            structUserData.stInChParam[index].stBase.polarity = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            // InitOutputBaseData uses the same base defaults for outputs: mute and polarity
            // switched off, gain 800, delay 0.
            structUserData.stInChParam[index].stBase.gain = 800;
            structUserData.stInChParam[index].stBase.delay = 0;
        }

        private void InitInputCOMPData(int index)
        {
            // Input and output compressors share these defaults: threshold 160, ratio 10, zero
            // times, disabled, peak detection.
            structUserData.stInChParam[index].stCOMP.threshold = 160;
            structUserData.stInChParam[index].stCOMP.startTime = 0;
            structUserData.stInChParam[index].stCOMP.releaseTime = 0;
            structUserData.stInChParam[index].stCOMP.ratio = 10;
            structUserData.stInChParam[index].stCOMP.enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            structUserData.stInChParam[index].stCOMP.detectionType = (byte)UseFulCommonDatas.LimiterType.Peak;
        }
        private void InitInputExpanderData(int index)
        {
            // The expander starts with every numeric field at 0 and disabled.
            structUserData.stInChParam[index].stExpander.threshold = 0;
            structUserData.stInChParam[index].stExpander.startTime = 0;
            structUserData.stInChParam[index].stExpander.releaseTime = 0;
            structUserData.stInChParam[index].stExpander.ratio = 0;
            structUserData.stInChParam[index].stExpander.enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            structUserData.stInChParam[index].stExpander.detectionType = (byte)UseFulCommonDatas.LimiterType.Peak;
        }

        /// <summary>
        /// Public so one input's bands can be reset alone; index must be 0 to IN_CH_MAX - 1, and
        /// the arrays must already be allocated.
        /// </summary>
        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < IN_EQ_MAX; i++)
            {
                // Band frequencies rise geometrically from 19.7: band 0 gets 19.7 × 2^1.6646 ≈
                // 62.4, which the UInt16 cast truncates to 62, and band 4 gets about 6308.
                structUserData.stInChParam[index].stEqualizer[i].freq = (UInt16)(19.7 * Math.Pow(2, (i + 1) * 1.6645981083333332));
                structUserData.stInChParam[index].stEqualizer[i].gain = 200;
                // The default Q goes through DisplayToScaleValue, so the stored value is in that
                // converter's scale, not the displayed 28.852.
                structUserData.stInChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                structUserData.stInChParam[index].stEqualizer[i].slope = (byte)UseFulCommonDatas.CrossoverSlopeControls.Slope06;
                structUserData.stInChParam[index].stEqualizer[i].type = (byte)EQType.PEQ;
                structUserData.stInChParam[index].stEqualizer[i].enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            }
        }

        /// <summary>
        /// Needs stXover and stEqualizer already allocated, since the high-pass, low-pass and
        /// equalizer steps index them directly.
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
            structUserData.stOutChParam[index].stBase.mute = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            structUserData.stOutChParam[index].stBase.polarity = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            structUserData.stOutChParam[index].stBase.gain = 800;
            structUserData.stOutChParam[index].stBase.delay = 0;
        }

        private void InitOutputCOMPData(int index)
        {
            structUserData.stOutChParam[index].stCOMP.threshold = 160;
            structUserData.stOutChParam[index].stCOMP.startTime = 0;
            structUserData.stOutChParam[index].stCOMP.releaseTime = 0;
            structUserData.stOutChParam[index].stCOMP.ratio = 10;
            structUserData.stOutChParam[index].stCOMP.enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            structUserData.stOutChParam[index].stCOMP.detectionType = (byte)UseFulCommonDatas.LimiterType.Peak;
        }

        private void InitOutputLimitData(int index)
        {
            // The limiter shares the compressor's threshold of 160 but starts with ratio 0.
            structUserData.stOutChParam[index].stLimit.threshold = 160;
            structUserData.stOutChParam[index].stLimit.startTime = 0;
            structUserData.stOutChParam[index].stLimit.releaseTime = 0;
            structUserData.stOutChParam[index].stLimit.ratio = 0;
            structUserData.stOutChParam[index].stLimit.detectionType = (byte)UseFulCommonDatas.LimiterType.Peak;
            structUserData.stOutChParam[index].stLimit.enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
        }

        /// <summary>
        /// Public, with the same index and allocation preconditions as InitInputEqualizerData; it
        /// resets only stXover[0].
        /// </summary>
        public void InitOutputHighpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[0].freq = 20;
            structUserData.stOutChParam[index].stXover[0].type = (byte)UseFulCommonDatas.CrossoverType.Bessel;
            structUserData.stOutChParam[index].stXover[0].slope = (byte)UseFulCommonDatas.CrossoverSlopeControls.Slope06;
            structUserData.stOutChParam[index].stXover[0].enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
        }

        public void InitOutputLowpassData(int index)
        {
            // The low-pass default of 20000 and the high-pass default of 20 reappear as the FIR
            // freqL and freqH defaults.
            structUserData.stOutChParam[index].stXover[1].freq = 20000;
            structUserData.stOutChParam[index].stXover[1].type = (byte)UseFulCommonDatas.CrossoverType.Bessel;
            structUserData.stOutChParam[index].stXover[1].slope = (byte)UseFulCommonDatas.CrossoverSlopeControls.Slope06;
            structUserData.stOutChParam[index].stXover[1].enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
        }

        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < OUT_EQ_MAX; i++)
            {
                // Eight bands with a smaller step than the inputs use: band 0 is 19.7 × 2^1.1097 ≈
                // 42.5, stored as 42, and band 7 is about 9267.
                structUserData.stOutChParam[index].stEqualizer[i].freq = (UInt16)(19.7 * Math.Pow(2, (i + 1) * 1.1097320722222221));
                structUserData.stOutChParam[index].stEqualizer[i].gain = 200;
                structUserData.stOutChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                structUserData.stOutChParam[index].stEqualizer[i].slope = (byte)UseFulCommonDatas.CrossoverSlopeControls.Slope06;
                structUserData.stOutChParam[index].stEqualizer[i].type = (byte)EQType.PEQ;
                structUserData.stOutChParam[index].stEqualizer[i].enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
            }
        }
        private void InitOutputFIRData(int index)
        {
            structUserData.stOutChParam[index].stFIR.firType = (byte)FIRType.LINEAR;
            // freqL takes the low-pass default 20000 and freqH the high-pass default 20; only
            // these settings are written, not the coefficients in structFIRCoefsData.
            structUserData.stOutChParam[index].stFIR.freqL = 20000;
            structUserData.stOutChParam[index].stFIR.freqH = 20;
            structUserData.stOutChParam[index].stFIR.beta = 0;
            structUserData.stOutChParam[index].stFIR.order = 0;
            structUserData.stOutChParam[index].stFIR.winType = (byte)WindowType.BLACKMAN;
            structUserData.stOutChParam[index].stFIR.enable = (byte)UseFulCommonDatas.SwitchControls.SwitchOff;
        }
    }
}
