/*
 * Holds the full parameter set for two input and six output channels as structs with byte-packed
 * sequential layout, ready for marshaling. It also keeps a separate block of 512 float FIR
 * coefficients for each output. The constructor first allocates each array field at the length its
 * ByValArray attribute declares, then writes defaults into every channel. Both steps run only when
 * DataCollection.Project_Version equals 2; under any other version both struct fields keep their
 * defaults, with null arrays. The public per-section initialisers write into the arrays allocated
 * here, so they can be rerun for one channel after construction.
 */
using AudioSystem.Data.UserData;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Each instance owns one parameter tree and one coefficient block, both public struct fields,
    /// so callers change them in place through the field rather than through a copy.
    /// </summary>
    public class StuDA0206
    {
        #region 固定的通道数

        /// <summary>
        /// These counts serve both as SizeConst values and as allocation lengths; changing one
        /// alters the marshaled size and field offsets of every struct that embeds it.
        /// </summary>
        public const int IN_CH_MAX = 2;

        public const int OUT_CH_MAX = 6;

        public const int IN_EQ_MAX = 12;

        public const int OUT_EQ_MAX = 16;

        public const int IN_DYNEQ_MAX = 3;

        /// <summary>
        /// At four bytes per float, one StructFIRCoefs marshals to 512 × 4 = 2048 bytes.
        /// </summary>
        public const int FIR_TAPS = 512;

        /// <summary>
        /// init_ch_name writes all 25 bytes of each name, padding short text with 0x00; a longer
        /// encoding would be cut at 25 bytes.
        /// </summary>
        public const int NAME_SIZE = 25;

        #endregion 固定的通道数

        #region USB侧数据结构定义

        //1个输入通道的数据结构
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructInData
        {
            //基本参数
            public StructBase stBase;

            //输入源数据
            public StructInputSource stInputSource;

            //扩展
            public StructLimiter stExpander;

            //动态EQ
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_DYNEQ_MAX)]
            public StructDynamicEQ[] stDynamicEQ;

            //均衡器
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_EQ_MAX)]
            public StructEqualizer[] stEqualizer;
        };

        //1个输出通道的数据结构
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructOutData
        {
            //基本参数
            public StructBase stBase;

            //压限
            public StructLimiter stCOMP;

            //限幅
            public StructLimiter stLimit;

            //分频滤波
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public StructXover[] stXover;

            //均衡器
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_EQ_MAX)]
            public StructEqualizer[] stEqualizer;

            //FIR
            public StructFIR stFIR;
        }

        /// <summary>
        /// Fields marshal in declaration order with Pack = 1, so no padding bytes sit between them:
        /// inputs, then outputs, then the 12 routing entries (one per input–output pair), then
        /// names.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData
        {
            //输入通道数据
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructInData[] stInChParam;

            //输出通道
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructOutData[] stOutChParam;

            //路由矩阵
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_EQ_MAX)]
            public StructMixer[] stMixer;

            //通道名称
            public StructChannelNameData stChName;
        }

        #endregion USB侧数据结构定义

        #region FLASH存储结构定义

        /// <summary>
        /// Stores the name as a raw fixed-length byte buffer rather than a string, so it marshals
        /// inline as exactly NAME_SIZE bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelName
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NAME_SIZE)]
            public byte[] ChannelName;
        }

        /// <summary>
        /// Two input names followed by six output names, 8 × 25 = 200 bytes when marshaled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructChannelName[] InChName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructChannelName[] OutChName;
        }

        #endregion FLASH存储结构定义

        #region Flash FIR 存储

        /// <summary>
        /// The array is allocated zero-filled, and nothing in this class writes other values into
        /// it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FIR_TAPS)]
            public float[] firCoefs;
        }

        //FIR系数 - 总计
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            /// <summary>
            /// Only outputs get coefficient sets here, since inputs carry no FIR, giving 6 × 2048 =
            /// 12288 bytes marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructFIRCoefs[] stFIRCoefs;
        }

        #endregion Flash FIR 存储

        /// <summary>
        /// Filled only under version 2; otherwise its arrays stay null and indexing any channel
        /// throws.
        /// </summary>
        public StructUserData structUserData;

        /// <summary>
        /// Kept apart from structUserData, so the coefficients marshal as a block of their own.
        /// </summary>
        public StructFIRCoefsData structFIRCoefsData;

        public StuDA0206()
        {
            // Allocation has to come first, because every initialiser indexes into arrays created
            // here; reversing the calls would throw on the first null array.
            InstantiationDataStruct();

            // The same version test guards both steps, so under another version the object is
            // built empty instead of failing.
            if (DataCollection.Project_Version == 2)
                InitUserData();
        }

        /// <summary>
        /// A struct created with new has zeroed fields and null arrays, so the array assignments
        /// below are what make the tree usable. A mismatch between an embedded array's length and
        /// its SizeConst makes marshaling throw, so these lengths must track the constants.
        /// </summary>
        private void InstantiationDataStruct()
        {
            if (DataCollection.Project_Version == 2)
            {
                structUserData = new StructUserData();
                structFIRCoefsData = new StructFIRCoefsData();

                structUserData.stInChParam = new StructInData[IN_CH_MAX];
                structUserData.stOutChParam = new StructOutData[OUT_CH_MAX];
                // Inputs × outputs, 2 × 6 = 12 entries, one per routing crosspoint.
                structUserData.stMixer = new StructMixer[IN_CH_MAX * OUT_CH_MAX];
                structFIRCoefsData.stFIRCoefs = new StructFIRCoefs[OUT_CH_MAX];
                structUserData.stChName = new StructChannelNameData();
                structUserData.stChName.InChName = new StructChannelName[IN_CH_MAX];
                structUserData.stChName.OutChName = new StructChannelName[OUT_CH_MAX];

                // Indexing a struct array yields the stored element itself, so these nested
                // assignments change the array's contents rather than a copy.
                for (int i = 0; i < IN_CH_MAX; i++)
                {
                    structUserData.stInChParam[i].stBase = new StructBase();
                    structUserData.stInChParam[i].stInputSource = new StructInputSource();
                    structUserData.stInChParam[i].stExpander = new StructLimiter();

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

                    // The 25-byte buffer allocated here is what init_ch_name fills index by index.
                    structUserData.stChName.InChName[i].ChannelName = new byte[NAME_SIZE];
                }

                for (int i = 0; i < OUT_CH_MAX; i++)
                {
                    structUserData.stOutChParam[i].stBase = new StructBase();
                    structUserData.stOutChParam[i].stCOMP = new StructLimiter();
                    structUserData.stOutChParam[i].stLimit = new StructLimiter();

                    // Slot 0 is filled as the high-pass and slot 1 as the low-pass by the output
                    // initialisers.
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

                    // The coefficient set uses the same index as the output channel.
                    structFIRCoefsData.stFIRCoefs[i].firCoefs = new float[FIR_TAPS];

                    structUserData.stChName.OutChName[i].ChannelName = new byte[NAME_SIZE];
                }
            }
        }

        /// <summary>
        /// Writes defaults for all inputs, then all outputs, then the routing matrix, then names.
        /// No step reads another's result, so the only ordering rule is that everything follows
        /// allocation.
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
                    // The matrix is stored input-major: entry i × 6 + j links input i to output j,
                    // so input 1 to output 2 lands at 1 × 6 + 2 = 8. Each entry also records its
                    // own indices, and every level starts at 0.
                    structUserData.stMixer[i * OUT_CH_MAX + j].in_index = (byte)i;
                    structUserData.stMixer[i * OUT_CH_MAX + j].out_index = (byte)j;
                    structUserData.stMixer[i * OUT_CH_MAX + j].value = 0;
                }
            }

            init_ch_name();
        }

        private void init_ch_name()
        {
            // Only the first two letters are read, one per input.
            char[] n = { 'A', 'B', 'C', 'D', 'E', 'F' };
            for (int i = 0; i < 2; i++)
            {
                string str = "In" + n[i];
                // ASCII text encodes to one byte per character, so InA gives 3 bytes and indices 3
                // to 24 become 0x00.
                byte[] bytes = Encoding.UTF8.GetBytes(str);

                // All 25 bytes are written on each call, so characters left from a longer earlier
                // name cannot survive.
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bytes.Length)
                        structUserData.stChName.InChName[i].ChannelName[j] = bytes[j]; // 直接复制ASCII值
                    else
                        structUserData.stChName.InChName[i].ChannelName[j] = 0x00; // 用0x00填充剩余部分
                }
            }
            for (int i = 0; i < 6; i++)
            {
                // The parentheses add i + 1 as integers before concatenation, so i = 0 gives Out1;
                // without them, left-to-right string concatenation would give Out01.
                string str = "Out" + (i + 1  );
                byte[] bytes = Encoding.UTF8.GetBytes(str);

                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bytes.Length)
                        structUserData.stChName.OutChName[i].ChannelName[j] = bytes[j]; // 直接复制ASCII值
                    else
                        structUserData.stChName.OutChName[i].ChannelName[j] = 0x00; // 用0x00填充剩余部分
                }
            }
        }

        #region Input

        /// <summary>
        /// Resets one input channel by running each section initialiser in turn; index must be 0 or
        /// 1.
        /// </summary>
        private void InitInputData(int index)
        {
            InitInputBaseData(index);
            InitInputInputSourceData(index);
            InitInputExpanderData(index);
            InitInputDynamicEQData(index);
            InitInputEqualizerData(index);
        }

        private void InitInputBaseData(int index)
        {
            structUserData.stInChParam[index].stBase.mute = 0;          //默认是取消
            structUserData.stInChParam[index].stBase.polarity = 0;      //默认是取消
            structUserData.stInChParam[index].stBase.gain = 800;        //0.0 db
            structUserData.stInChParam[index].stBase.delay = 0;         //0.0 ms
        }

        private void InitInputInputSourceData(int index)
        {
            structUserData.stInChParam[index].stInputSource.sourceSelect = 0;
            structUserData.stInChParam[index].stInputSource.freq = 10;
            structUserData.stInChParam[index].stInputSource.gain = 800;     //0.0 db
            structUserData.stInChParam[index].stInputSource.enable = 0;
        }

        /// <summary>
        /// The expander reuses StructLimiter, so its fields match the output compressor and limiter
        /// blocks.
        /// </summary>
        private void InitInputExpanderData(int index)
        {
            structUserData.stInChParam[index].stExpander.threshold = 0;     //-120 dB
            structUserData.stInChParam[index].stExpander.startTime = 0;     //0.1ms
            structUserData.stInChParam[index].stExpander.releaseTime = 0;   //0.1ms
            structUserData.stInChParam[index].stExpander.ratio = 0;         //1:2
            structUserData.stInChParam[index].stExpander.enable = 0;        //False
            structUserData.stInChParam[index].stExpander.detectionType = 0; //Peak
        }

        /// <summary>
        /// Public, so a single input's dynamic-EQ bands can be reset later; it throws if the arrays
        /// were never allocated or the index is out of range.
        /// </summary>
        public void InitInputDynamicEQData(int index)
        {
            for (int i = 0; i < IN_DYNEQ_MAX; i++)
            {
                // Spaces the bands evenly in octaves: 4 × 2.4968971625 ≈ 9.9876 octaves, the span
                // from 19.7 Hz to about 20 kHz, is split into four steps, and the bands take the
                // three inner points. After truncation by the cast, they land at 111, 627 and
                // 3543.
                structUserData.stInChParam[index].stDynamicEQ[i].freq = (ushort)(19.7 * Math.Pow(2, ((i + 1) * 2.4968971625)));

                structUserData.stInChParam[index].stDynamicEQ[i].gain = 200;        //0dB
                // Q is given in display units and passed through the dynamic-EQ handler's
                // display-to-scale conversion rather than being stored as a raw constant.
                structUserData.stInChParam[index].stDynamicEQ[i].qValue = AudioSystem.Data.UserData.DynamicEQData.HandleDynamicEQData_QValue.DisplayToScaleValue(28.852);  //2.82
                structUserData.stInChParam[index].stDynamicEQ[i].slope = 0;        // 12dB/oct
                structUserData.stInChParam[index].stDynamicEQ[i].type = 0;         //bell
                structUserData.stInChParam[index].stDynamicEQ[i].mode = 0;         //压缩
                structUserData.stInChParam[index].stDynamicEQ[i].threshold = 160;   //-40 dB
                structUserData.stInChParam[index].stDynamicEQ[i].startTime = 0;     //0.1ms
                structUserData.stInChParam[index].stDynamicEQ[i].releaseTime = 0;   //0.1ms
                structUserData.stInChParam[index].stDynamicEQ[i].ratio = 0;         //1:1
                structUserData.stInChParam[index].stDynamicEQ[i].enable = 0;        //False
            }
        }

        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < IN_EQ_MAX; i++)
            {
                // The same spacing over 13 steps, since 13 × 0.76827605 ≈ 9.9876: band 0 gets 19.7
                // × 2^0.768 ≈ 33, and band 11 gets 19.7 × 2^9.219 ≈ 11742 after truncation.
                structUserData.stInChParam[index].stEqualizer[i].freq = (ushort)(19.7 * Math.Pow(2, ((i + 1) * 0.76827605)));

                structUserData.stInChParam[index].stEqualizer[i].gain = 200;        //0dB
                structUserData.stInChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852); //2.82
                structUserData.stInChParam[index].stEqualizer[i].slope = 0;        // 12dB/oct
                structUserData.stInChParam[index].stEqualizer[i].type = 0;         //Bell
                structUserData.stInChParam[index].stEqualizer[i].enable = 0;        //False
            }
        }

        #endregion

        #region Output

        /// <summary>
        /// Resets one output channel, index 0 to 5; the high-pass and low-pass steps fill crossover
        /// slots 0 and 1.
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
            structUserData.stOutChParam[index].stBase.mute = 0;     //False
            structUserData.stOutChParam[index].stBase.polarity = 0; //False
            structUserData.stOutChParam[index].stBase.gain = 800;   //0.0db
            structUserData.stOutChParam[index].stBase.delay = 0;    //0.0ms
        }

        /// <summary>
        /// These compressor defaults differ from the limiter's only in ratio, 10 against 0.
        /// </summary>
        private void InitOutputCOMPData(int index)
        {
            structUserData.stOutChParam[index].stCOMP.threshold = 160;     //-40.0dB
            structUserData.stOutChParam[index].stCOMP.startTime = 0;       //0.1ms
            structUserData.stOutChParam[index].stCOMP.releaseTime = 0;     //0.1ms
            structUserData.stOutChParam[index].stCOMP.ratio = 10;          //2:1
            structUserData.stOutChParam[index].stCOMP.enable = 0;          //False
            structUserData.stOutChParam[index].stCOMP.detectionType = 0;   //Peak
        }

        private void InitOutputLimitData(int index)
        {
            structUserData.stOutChParam[index].stLimit.threshold = 160;     //-40.0dB
            structUserData.stOutChParam[index].stLimit.startTime = 0;       //0.1ms
            structUserData.stOutChParam[index].stLimit.releaseTime = 0;     //0.1ms
            structUserData.stOutChParam[index].stLimit.ratio = 0;          //1:2
            structUserData.stOutChParam[index].stLimit.detectionType = 0;   //Peak
            structUserData.stOutChParam[index].stLimit.enable = 0;          //False
        }

        /// <summary>
        /// 这里其实和设置频率是一样的
        /// </summary>
        /// <param name="index"></param>
        public void InitOutputHighpassData(int index)
        {
            // Slot 0 takes the low edge, 20, and slot 1 the high edge, 20000, so by default the
            // pair spans the full range; both start disabled.
            structUserData.stOutChParam[index].stXover[0].freq = 20;      //20Hz
            structUserData.stOutChParam[index].stXover[0].type = 0;       //Linkwitz-Riley
            structUserData.stOutChParam[index].stXover[0].slope = 0;      // 12dB/oct
            structUserData.stOutChParam[index].stXover[0].enable = 0;          //False
        }

        public void InitOutputLowpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[1].freq = 20000;   //20kHz
            structUserData.stOutChParam[index].stXover[1].type = 0;       //Linkwitz-Riley
            structUserData.stOutChParam[index].stXover[1].slope = 0;      // 12dB/oct
            structUserData.stOutChParam[index].stXover[1].enable = 0;          //False
        }

        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < OUT_EQ_MAX; i++)
            {
                // The same spacing over 17 steps, since 17 × 0.5875052147 ≈ 9.9876: band 0 gets
                // 19.7 × 2^0.5875 ≈ 29, and band 15 gets about 13309.
                structUserData.stOutChParam[index].stEqualizer[i].freq = (ushort)(19.7 * Math.Pow(2, ((i + 1) * 0.5875052147058824)));

                structUserData.stOutChParam[index].stEqualizer[i].gain = 200;        //0dB
                structUserData.stOutChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852); //2.82
                structUserData.stOutChParam[index].stEqualizer[i].slope = 0;        // 12dB/oct
                structUserData.stOutChParam[index].stEqualizer[i].type = 0;         //Bell
                structUserData.stOutChParam[index].stEqualizer[i].enable = 0;        //False
            }
        }

        /// <summary>
        /// Only the filter settings are reset; the matching coefficient array in structFIRCoefsData
        /// is left untouched.
        /// </summary>
        private void InitOutputFIRData(int index)
        {
            structUserData.stOutChParam[index].stFIR.firType = 0;          //AES2021
            structUserData.stOutChParam[index].stFIR.freqL = 20000;        //20kHz
            structUserData.stOutChParam[index].stFIR.freqH = 20;           //20Hz
            structUserData.stOutChParam[index].stFIR.beta = 0;             //0
            structUserData.stOutChParam[index].stFIR.order = 0;            //0
            structUserData.stOutChParam[index].stFIR.winType = 0;          //Kaiser
            structUserData.stOutChParam[index].stFIR.enable = 0;           //False
        }

        #endregion
    }
}
