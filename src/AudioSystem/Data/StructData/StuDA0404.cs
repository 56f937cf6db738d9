/*
 * Builds the default parameter sets for two device layouts. Each layout is a tree of sequential,
 * byte-packed structs whose fixed-length arrays are sized by the class constants, so a whole set
 * can be marshaled as one flat block. Each constructor first checks
 * DataCollection.Project_Version: 1 for StuDA0404, 8 for StuDA0404M. On a match,
 * InstantiationDataStruct allocates every nested array at exactly its declared length.
 * InitUserData then writes per-channel defaults, the mixer routing pairs and the default channel
 * names. On any other version both public fields keep their default values, with null arrays.
 * StuDA0404M differs in its band counts, adds a per-input FIR and frequency shifter, and keeps
 * separate input and output coefficient blocks.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Policy;
using AudioSystem.Data.UserData;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Holds the parameter layout used when Project_Version is 1: four inputs, four outputs, 12
    /// input EQ bands, 16 output EQ bands and 3 dynamic EQ bands per input.
    /// </summary>
    public class StuDA0404
    {
        /// <summary>
        /// These constants feed both the array allocations and the MarshalAs SizeConst values.
        /// Changing one changes the marshaled block size, and every allocation must keep matching
        /// its SizeConst.
        /// </summary>
        public const int IN_CH_MAX          = 4;
        public const int OUT_CH_MAX         = 4;
        public const int IN_EQ_MAX          = 12;
        public const int OUT_EQ_MAX         = 16;
        public const int IN_DYNEQ_MAX       = 3;
        /// <summary>
        /// Number of float coefficients per output channel in StructFIRCoefs. Four outputs times
        /// 512 floats gives 2048 values in structFIRCoefsData.
        /// </summary>
        public const int FIR_TAPS           = 512;


        /// <summary>
        /// Channel parameters, mixer and names, kept apart from the large coefficient block in
        /// structFIRCoefsData. Both stay unallocated unless the version check passes.
        /// </summary>
        public StuDA0404.StructUserData             structUserData;
        public StuDA0404.StructFIRCoefsData         structFIRCoefsData;

        #region 構造函數
        /// <summary>
        /// Allocation must run before InitUserData, because every Init method writes through arrays
        /// created in InstantiationDataStruct. Both calls repeat the same version test, so a
        /// non-matching version leaves the object empty rather than half built.
        /// </summary>
        public StuDA0404()
        {
            InstantiationDataStruct();
            if ((int)DataCollection.Project_Version == 1)
                InitUserData();

        }


        /// <summary>
        /// 构造函数初始化陣列
        /// </summary>
        private void InstantiationDataStruct()
        {
            // Repeats the version guard so this method never allocates for a layout it does not
            // describe. Outside version 1 nothing is created, and any later access to the nested
            // arrays would hit null.
            if ((int)DataCollection.Project_Version == 1)
            {
                structUserData     = new StuDA0404.StructUserData();
                structFIRCoefsData = new StuDA0404.StructFIRCoefsData();

                #region 初始化通道參數
                // Because StructInData and StructOutData are structs, each array slot is already a
                // zeroed value. The loops below only need to fill in the nested arrays, which
                // start out null.
                structUserData.stInChParam             = new StuDA0404.StructInData[StuDA0404.IN_CH_MAX];
                structUserData.stOutChParam            = new StuDA0404.StructOutData[StuDA0404.OUT_CH_MAX];
                // Mixer slots are counted by OUT_EQ_MAX, which is 16. That equals the 4×4
                // input/output pairs that InitUserData writes, and it matches the SizeConst on
                // StructUserData.stMixer.
                structUserData.stMixer                 = new StructMixer[StuDA0404.OUT_EQ_MAX];

                // One coefficient block per output channel. This layout keeps no input FIR
                // coefficients.
                structFIRCoefsData.stFIRCoefs         = new StuDA0404.StructFIRCoefs[StuDA0404.OUT_CH_MAX];
                structUserData.stChName.InChName = new StuDA0404.StructChannelName[StuDA0404.IN_CH_MAX];
                structUserData.stChName.OutChName = new StuDA0404.StructChannelName[StuDA0404.OUT_CH_MAX];

                for (int ch = 0; ch < StuDA0404.IN_CH_MAX; ch++)
                {
                    structUserData.stInChParam[ch].stBase = new StructBase();
                    structUserData.stInChParam[ch].stInputSource = new StructInputSource();
                    structUserData.stInChParam[ch].stExpander = new StructLimiter();

                    // The 25 here must match the SizeConst of 25 on StructChannelName.ChannelName.
                    // init_ch_name writes exactly 25 bytes into this buffer.
                    structUserData.stChName.InChName[ch].ChannelName = new byte[25];

                    structUserData.stInChParam[ch].stDynamicEQ = new StructDynamicEQ[IN_DYNEQ_MAX];
                    for (int bd = 0; bd < IN_DYNEQ_MAX; bd++)
                    {
                        structUserData.stInChParam[ch].stDynamicEQ[bd] = new StructDynamicEQ();
                    }

                    structUserData.stInChParam[ch].stEqualizer = new StructEqualizer[StuDA0404.IN_EQ_MAX];
                    for (int i = 0; i < StuDA0404.IN_EQ_MAX; i++)
                    {
                        structUserData.stInChParam[ch].stEqualizer[i] = new StructEqualizer();
                    }
                }
                for (int ch = 0; ch < StuDA0404.OUT_CH_MAX; ch++)
                {
                    structUserData.stOutChParam[ch].stBase = new StructBase();
                    structUserData.stOutChParam[ch].stCOMP = new StructLimiter();
                    structUserData.stOutChParam[ch].stLimit = new StructLimiter();

                    // Two crossover slots. InitOutputHighpassData writes index 0 and
                    // InitOutputLowpassData writes index 1, and SizeConst on stXover is also 2.
                    structUserData.stOutChParam[ch].stXover = new StructXover[2];
                    for (int ax = 0; ax < 2; ax++)
                    {
                        structUserData.stOutChParam[ch].stXover[ax] = new StructXover();
                    }

                    structUserData.stOutChParam[ch].stEqualizer = new StructEqualizer[StuDA0404.OUT_EQ_MAX];
                    for (int i = 0; i < StuDA0404.OUT_EQ_MAX; i++)
                    {
                        structUserData.stOutChParam[ch].stEqualizer[i] = new StructEqualizer();
                    }

                    structUserData.stOutChParam[ch].stFIR = new StructFIR();
                    // The coefficient arrays are only sized here, so all 512 taps of each output
                    // start at 0.0f. No Init method in this class writes them.
                    structFIRCoefsData.stFIRCoefs[ch].firCoefs = new float[StuDA0404.FIR_TAPS];

                    structUserData.stChName.OutChName[ch].ChannelName = new byte[25];
                }
                #endregion
            }
        }

        /// <summary>
        /// Fills defaults in a fixed order: inputs, then outputs, then mixer pairs, then names.
        /// Each step only writes into arrays that already exist, so it depends on
        /// InstantiationDataStruct having run first.
        /// </summary>
        private void InitUserData()
        {
            for (int i = 0; i < StuDA0404.IN_CH_MAX; i++)
                this.InitInputData(i);

            for (int i = 0; i < StuDA0404.OUT_CH_MAX; i++)
                this.InitOutputData(i);

            //矩陣
            for (int i = 0; i < StuDA0404.IN_CH_MAX; i++)
            {
                for (int j = 0; j < StuDA0404.OUT_CH_MAX; j++)
                {
                    // The slot for input i and output j is i*IN_CH_MAX+j. For input 2 and output 3
                    // that is 2*4+3 = 11. With four inputs and four outputs the 16 pairs fill
                    // slots 0–15 exactly once, each with its own indices and a value of 0.
                    this.structUserData.stMixer[i * StuDA0404.IN_CH_MAX + j].in_index  = (byte)i;
                    this.structUserData.stMixer[i * StuDA0404.IN_CH_MAX + j].out_index = (byte)j;
                    this.structUserData.stMixer[i * StuDA0404.IN_CH_MAX + j].value     = 0;
                }
            }
            // Names are written last. They do not depend on the channel parameters, only on the
            // name buffers being allocated.
            init_ch_name();
        }
        private void init_ch_name()
        {
            // Only the first IN_CH_MAX letters are used, giving InA to InD. The letter table puts
            // a ceiling of six on IN_CH_MAX.
            char[] InName = { 'A', 'B', 'C', 'D', 'E', 'F' };
            for (int i = 0; i < IN_CH_MAX; i++)
            {
                string name = "In" + InName[i].ToString();

                // The names are plain ASCII, so each character becomes one UTF-8 byte. "InA"
                // becomes 3 bytes and "Out1" becomes 4 bytes.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(name);

                // Copies the name into the fixed 25-byte buffer and zero-fills the rest. For
                // "Out1", bytes 0–3 hold the text and bytes 4–24 are 0. Any encoded name longer
                // than 25 bytes would lose its tail.
                for (int j = 0; j < 25; j++)
                {
                    if (j < bytes.Length)
                        this.structUserData.stChName.InChName[i].ChannelName[j] = bytes[j];
                    else
                        this.structUserData.stChName.InChName[i].ChannelName[j] = 0;
                }
            }

            for (int i = 0; i < OUT_CH_MAX; i++)
            {
                string name = "Out" + (i + 1).ToString();

                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(name);

                for (int j = 0; j < 25; j++)
                {
                    if (j < bytes.Length)
                        this.structUserData.stChName.OutChName[i].ChannelName[j] = bytes[j];
                    else
                        this.structUserData.stChName.OutChName[i].ChannelName[j] = 0;
                }
            }

        }
        #endregion


        #region 初始化-數據結構
        /// <summary>
        /// 輸入數據結構初始化函數
        /// </summary>
        private void InitInputData(int index)
        {
            // Sets every input sub-block of one channel in turn. The index must lie in
            // 0..IN_CH_MAX-1, or the array access throws IndexOutOfRangeException.
            this.InitInputBaseData(index);
            this.InitInputInputSourceData(index);
            this.InitInputExpanderData(index);
            this.InitInputDynamicEQData(index);
            this.InitInputEqualizerData(index);
        }
        /// <summary>
        /// 輸入Base結构体數據初始化函數
        /// </summary>
        private void InitInputBaseData(int index)
        {
            this.structUserData.stInChParam[index].stBase.mute = 0;
            this.structUserData.stInChParam[index].stBase.polarity = 0;
            // Input and output base gains both start at 800, and input source gain uses the same
            // value. All other base fields start at 0.
            this.structUserData.stInChParam[index].stBase.gain = 800;
            this.structUserData.stInChParam[index].stBase.delay = 0;
        }
        /// <summary>
        /// 輸入輸入源結构体數據初始化函數
        /// </summary>
        private void InitInputInputSourceData(int index)
        {
            this.structUserData.stInChParam[index].stInputSource.sourceSelect = 0;
            // The source block starts with selector 0, freq 10, gain 800, and is disabled.
            this.structUserData.stInChParam[index].stInputSource.freq = 10;
            this.structUserData.stInChParam[index].stInputSource.gain = 800;
            this.structUserData.stInChParam[index].stInputSource.enable = 0;
        }
        /// <summary>
        /// 輸入Expander結构体數據初始化函數
        /// </summary>
        private void InitInputExpanderData(int index)
        {
            // Every expander field starts at zero, including ratio and enable. The output
            // compressor and limiter, which share StructLimiter, start at threshold 160 instead.
            this.structUserData.stInChParam[index].stExpander.threshold = 0;
            this.structUserData.stInChParam[index].stExpander.startTime = 0;
            this.structUserData.stInChParam[index].stExpander.releaseTime = 0;
            this.structUserData.stInChParam[index].stExpander.ratio = 0;
            this.structUserData.stInChParam[index].stExpander.enable = 0;
            this.structUserData.stInChParam[index].stExpander.detectionType = 0;
        }
        /// <summary>
        /// 輸入DynamicEQ結构体數據初始化函數
        /// </summary>
        public void InitInputDynamicEQData(int index)
        {
            for (int i = 0; i < StuDA0404.IN_DYNEQ_MAX; i++)
            {
                // Places the three bands at interior points of a log scale from 19.7 to about
                // 20000. The step exponent times 4 is about 9.9876, and 19.7*2^9.9876 ≈ 20000.
                // Casting to ushort drops the fraction, so the bands start at about 111, 627 and
                // 3543.
                this.structUserData.stInChParam[index].stDynamicEQ[i].freq = (ushort)(19.7 * System.Math.Pow(2, (i + 1) * 2.4968971625));
                this.structUserData.stInChParam[index].stDynamicEQ[i].gain = 200;
                // Every band, dynamic and fixed EQ alike, starts from the same display value
                // 28.852, converted by the handler. The scaled result is whatever that conversion
                // returns.
                this.structUserData.stInChParam[index].stDynamicEQ[i].qValue = AudioSystem.Data.UserData.DynamicEQData.HandleDynamicEQData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stInChParam[index].stDynamicEQ[i].slope = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].type = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].mode = 0;
                // Dynamic bands start at gain 200, threshold 160 and ratio 0, and are disabled.
                this.structUserData.stInChParam[index].stDynamicEQ[i].threshold = 160;
                this.structUserData.stInChParam[index].stDynamicEQ[i].startTime = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].releaseTime = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].ratio = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].enable = 0;
            }
        }
        /// <summary>
        /// 輸入Equalizer結构体數據初始化函數
        /// </summary>
        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < StuDA0404.IN_EQ_MAX; i++)
            {
                // The same log-spacing rule applied to 12 bands. The step 0.76827605 times 13 is
                // again about 9.9876, so the bands sit at the interior points between 19.7 and
                // about 20000. The first band is (ushort)(19.7*2^0.768) = 33.
                this.structUserData.stInChParam[index].stEqualizer[i].freq = (ushort)(19.7 * System.Math.Pow(2, (i + 1) * 0.76827605));
                this.structUserData.stInChParam[index].stEqualizer[i].gain = 200;
                this.structUserData.stInChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stInChParam[index].stEqualizer[i].slope = 0;
                this.structUserData.stInChParam[index].stEqualizer[i].type = 0;
                this.structUserData.stInChParam[index].stEqualizer[i].enable = 0;
            }
        }
        /// <summary>
        /// 輸出數據結構初始化函數
        /// </summary>
        private void InitOutputData(int index)
        {
            // Output channels get base, compressor, limiter, both crossover slots, EQ and FIR
            // settings. Unlike the mixer and names, none of these depend on the other channels.
            this.InitOutputBaseData(index);
            this.InitOutputCOMPData(index);
            this.InitOutputLimitData(index);
            this.InitOutputHighpassData(index);
            this.InitOutputLowpassData(index);
            this.InitOutputEqualizerData(index);
            this.InitOutputFIRData(index);
        }
        /// <summary>
        /// 輸出Base結构体數據初始化函數
        /// </summary>
        private void InitOutputBaseData(int index)
        {
            this.structUserData.stOutChParam[index].stBase.mute     = 0;
            this.structUserData.stOutChParam[index].stBase.polarity = 0;
            this.structUserData.stOutChParam[index].stBase.gain     = 800;
            this.structUserData.stOutChParam[index].stBase.delay    = 0;
        }
        /// <summary>
        /// 輸出COMP結构体數據初始化函數
        /// </summary>
        private void InitOutputCOMPData(int index)
        {
            this.structUserData.stOutChParam[index].stCOMP.threshold = 160;
            this.structUserData.stOutChParam[index].stCOMP.startTime = 0;
            this.structUserData.stOutChParam[index].stCOMP.releaseTime = 0;
            // The compressor differs from the limiter defaults only in its ratio, 10 against 0.
            // Both start at threshold 160 and are disabled.
            this.structUserData.stOutChParam[index].stCOMP.ratio = 10;
            this.structUserData.stOutChParam[index].stCOMP.enable = 0;
            this.structUserData.stOutChParam[index].stCOMP.detectionType = 0;
        }
        /// <summary>
        /// 輸出Limit結构体數據初始化函數
        /// </summary>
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
        /// 輸出Highpass結构体數據初始化函數
        /// </summary>
        public void InitOutputHighpassData(int index)
        {
            // Slot 0 is the high-pass side, starting at 20 and disabled.
            this.structUserData.stOutChParam[index].stXover[0].freq = 20;
            this.structUserData.stOutChParam[index].stXover[0].type = 0;
            this.structUserData.stOutChParam[index].stXover[0].slope = 0;
            this.structUserData.stOutChParam[index].stXover[0].enable = 0;
        }
        /// <summary>
        /// 輸出Lowpass結构体數據初始化函數
        /// </summary>
        public void InitOutputLowpassData(int index)
        {
            // Slot 1 is the low-pass side, starting at 20000 and disabled. Together with slot 0 it
            // leaves the full 20–20000 range open until it is enabled.
            this.structUserData.stOutChParam[index].stXover[1].freq = 20000;
            this.structUserData.stOutChParam[index].stXover[1].type = 0;
            this.structUserData.stOutChParam[index].stXover[1].slope = 0;
            this.structUserData.stOutChParam[index].stXover[1].enable = 0;
        }
        /// <summary>
        /// 輸出EQ結构体數據初始化函數
        /// </summary>
        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < StuDA0404.OUT_EQ_MAX; i++)
            {
                // Sixteen output bands use step 0.5875052147058824, and 17 steps again give about
                // 9.9876. The first band is (ushort)(19.7*2^0.5875) = 29, and the later bands rise
                // geometrically toward 20000.
                this.structUserData.stOutChParam[index].stEqualizer[i].freq = (ushort)(19.7 * System.Math.Pow(2, (i + 1) * 0.5875052147058824));
                this.structUserData.stOutChParam[index].stEqualizer[i].gain = 200;
                this.structUserData.stOutChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stOutChParam[index].stEqualizer[i].slope = 0;
                this.structUserData.stOutChParam[index].stEqualizer[i].type = 0;
                this.structUserData.stOutChParam[index].stEqualizer[i].enable = 0;
            }
        }
        /// <summary>
        /// 輸出FIR结构体數據初始化函數
        /// </summary>
        private void InitOutputFIRData(int index)
        {
            // Writes freqL = 20000 and freqH = 20 with every other FIR field at 0. The FIR stays
            // disabled by default.
            this.structUserData.stOutChParam[index].stFIR.firType = 0;
            this.structUserData.stOutChParam[index].stFIR.freqL = 20000;
            this.structUserData.stOutChParam[index].stFIR.freqH = 20;
            this.structUserData.stOutChParam[index].stFIR.beta = 0;
            this.structUserData.stOutChParam[index].stFIR.order = 0;
            this.structUserData.stOutChParam[index].stFIR.winType = 0;
            this.structUserData.stOutChParam[index].stFIR.enable = 0;
        }
        #endregion

        #region StructChannelName
        /// <summary>
        /// This struct has no StructLayout attribute and relies on the struct default, which is
        /// sequential. Its 25-byte array must be exactly 25 long when marshaled.
        /// </summary>
        public struct StructChannelName
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)] public byte[] ChannelName;
        }
        /// <summary>
        /// Input names come first, then output names. This gives 4×25 + 4×25 = 200 bytes of name
        /// data in order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)] public StructChannelName[] InChName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)] public StructChannelName[] OutChName;

        }
        #endregion

        #region FIR COEFS
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {

            /// <summary>
            /// For ByValArray fields the managed array length must equal SizeConst, or marshaling
            /// fails. Every buffer assigned here must therefore be exactly FIR_TAPS long.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = StuDA0404.FIR_TAPS)] public float[] firCoefs;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)] public StructFIRCoefs[] stFIRCoefs;

        }
        #endregion

        #region In Data
        /// <summary>
        /// Field order here is the marshaled byte order: base, source, expander, dynamic EQ bands,
        /// then EQ bands. With Pack = 1 there are no padding bytes between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructInData
        {
            public StructBase stBase;                               // Input Base Parameter
            public StructInputSource stInputSource;                 // Input Source Parameter
            public StructLimiter stExpander;                        // Expander
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_DYNEQ_MAX)] public StructDynamicEQ[] stDynamicEQ; //Dynamic EQ
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_EQ_MAX)] public StructEqualizer[] stEqualizer;   // 12-Band Equalizer            
        }

        #endregion

        #region Out Data
        /// <summary>
        /// Order is base, compressor, limiter, two crossovers, 16 EQ bands, then FIR. Reordering
        /// fields changes the block layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructOutData
        {
            public StructBase stBase;                               // Output Base Parameter
            public StructLimiter stCOMP;                            // Compressor
            public StructLimiter stLimit;                           // Limit
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public StructXover[] stXover;       // Lowpass/Highpass Filter
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_EQ_MAX)] public StructEqualizer[] stEqualizer;   // 16-Band Equalizer
            public StructFIR stFIR;    // FIR
        }

        #endregion

        #region UserData
        /// <summary>
        /// The block is inputs, outputs, mixer, then names. Each array field must be allocated at
        /// its SizeConst length before marshaling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)] public StuDA0404.StructInData[] stInChParam;   //Input 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)] public StuDA0404.StructOutData[] stOutChParam; //Output
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_EQ_MAX)] public StructMixer[] stMixer;                 // Mixer                
            public StructChannelNameData stChName;                   //通道自定义名称
        }
        #endregion

    }

    /// <summary>
    /// Holds the parameter layout used when Project_Version is 8. It keeps four inputs and four
    /// outputs but has 7 input and 15 output EQ bands, a FIR and frequency shifter per input, and a
    /// named NAME_SIZE constant.
    /// </summary>
    public class StuDA0404M
    {
        public const int IN_CH_MAX          = 4;
        public const int OUT_CH_MAX         = 4;
        /// <summary>
        /// These values differ from StuDA0404, so the frequency steps in InitInputEqualizerData and
        /// InitOutputEqualizerData differ too. Each step keeps the top at about 20000.
        /// </summary>
        public const int IN_EQ_MAX          = 7;
        public const int OUT_EQ_MAX         = 15;
        public const int IN_DYNEQ_MAX       = 3;
        public const int FIR_TAPS           = 512;
        /// <summary>
        /// Shared by the name allocation, the padding loop in init_ch_name and the SizeConst on
        /// ChannelName. Changing it in one place updates all three.
        /// </summary>
        public const int NAME_SIZE          = 25;

        public StuDA0404M.StructUserData         structUserData;
        public StuDA0404M.StructFIRCoefsData     structFIRCoefsData;

        #region 構造函數
        /// <summary>
        /// Same two-phase pattern as StuDA0404, but keyed to version 8. Any other version leaves
        /// both public fields at their defaults.
        /// </summary>
        public StuDA0404M()
        {
            InstantiationDataStruct();
            if ((int)DataCollection.Project_Version == 8)
                InitUserData();
        }

        private void InstantiationDataStruct()
        {
            if ((int)DataCollection.Project_Version == 8)
            {
                structUserData = new StuDA0404M.StructUserData();
                structFIRCoefsData = new StuDA0404M.StructFIRCoefsData();

                #region 初始化通道參數
                structUserData.stInChParam  = new StuDA0404M.StructInData[StuDA0404M.IN_CH_MAX];
                structUserData.stOutChParam = new StuDA0404M.StructOutData[StuDA0404M.OUT_CH_MAX];
                // Here the mixer is sized directly as inputs times outputs, 4*4 = 16. That matches
                // the SizeConst on stMixer.
                structUserData.stMixer      = new StructMixer[StuDA0404M.IN_CH_MAX * StuDA0404M.OUT_CH_MAX];
                // Explicitly resets the name container before its two arrays are assigned. The
                // struct field would also be zeroed without this line.
                structUserData.stChName     = new StructChannelNameData();

                // Coefficients are kept per input and per output, 8 blocks of 512 floats in all.
                // All of them start at 0.0f.
                structFIRCoefsData.stInFIRCoefs = new StuDA0404M.StructFIRCoefs[StuDA0404M.IN_CH_MAX];
                structFIRCoefsData.stOutFIRCoefs = new StuDA0404M.StructFIRCoefs[StuDA0404M.OUT_CH_MAX];
                structUserData.stChName.InChName = new StuDA0404M.StructChannelName[StuDA0404M.IN_CH_MAX];
                structUserData.stChName.OutChName = new StuDA0404M.StructChannelName[StuDA0404M.OUT_CH_MAX];

                for (int ch = 0; ch < StuDA0404M.IN_CH_MAX; ch++)
                {
                    structUserData.stInChParam[ch].stBase = new StructBase();
                    structUserData.stInChParam[ch].stInputSource = new StructInputSource();
                    structUserData.stInChParam[ch].stExpander = new StructLimiter();

                    structUserData.stInChParam[ch].stDynamicEQ = new StructDynamicEQ[StuDA0404M.IN_DYNEQ_MAX];
                    for (int bd = 0; bd < StuDA0404M.IN_DYNEQ_MAX; bd++)
                    {
                        structUserData.stInChParam[ch].stDynamicEQ[bd] = new StructDynamicEQ();
                    }

                    structUserData.stInChParam[ch].stEqualizer = new StructEqualizer[StuDA0404M.IN_EQ_MAX];
                    for (int i = 0; i < StuDA0404M.IN_EQ_MAX; i++)
                    {
                        structUserData.stInChParam[ch].stEqualizer[i] = new StructEqualizer();
                    }

                    // Each input also carries its own FIR settings, which InitInputFIRData fills.
                    structUserData.stInChParam[ch].stFIR = new StructFIR();
                    structFIRCoefsData.stInFIRCoefs[ch].firCoefs = new float[StuDA0404M.FIR_TAPS];

                    structUserData.stChName.InChName[ch].ChannelName = new byte[StuDA0404M.NAME_SIZE];
                }
                for (int ch = 0; ch < StuDA0404M.OUT_CH_MAX; ch++)
                {
                    structUserData.stOutChParam[ch].stBase = new StructBase();
                    structUserData.stOutChParam[ch].stCOMP = new StructLimiter();
                    structUserData.stOutChParam[ch].stLimit = new StructLimiter();

                    structUserData.stOutChParam[ch].stXover = new StructXover[2];
                    for (int ax = 0; ax < 2; ax++)
                    {
                        structUserData.stOutChParam[ch].stXover[ax] = new StructXover();
                    }

                    structUserData.stOutChParam[ch].stEqualizer = new StructEqualizer[StuDA0404M.OUT_EQ_MAX];
                    for (int i = 0; i < StuDA0404M.OUT_EQ_MAX; i++)
                    {
                        structUserData.stOutChParam[ch].stEqualizer[i] = new StructEqualizer();
                    }

                    structUserData.stOutChParam[ch].stFIR = new StructFIR();
                    structFIRCoefsData.stOutFIRCoefs[ch].firCoefs = new float[StuDA0404M.FIR_TAPS];

                    structUserData.stChName.OutChName[ch].ChannelName = new byte[StuDA0404M.NAME_SIZE];
                }
                #endregion
            }
        }

        private void InitUserData()
        {
            for (int i = 0; i < StuDA0404M.IN_CH_MAX; i++)
                this.InitInputData(i);

            for (int i = 0; i < StuDA0404M.OUT_CH_MAX; i++)
                this.InitOutputData(i);

            //矩陣
            for (int i = 0; i < StuDA0404M.IN_CH_MAX; i++)
            {
                for (int j = 0; j < StuDA0404M.OUT_CH_MAX; j++)
                {
                    // Uses the same i*IN_CH_MAX+j slot rule as StuDA0404. Input 1 to output 0
                    // lands at slot 4, and the 16 pairs fill slots 0–15.
                    this.structUserData.stMixer[i * StuDA0404M.IN_CH_MAX + j].in_index = (byte)i;
                    this.structUserData.stMixer[i * StuDA0404M.IN_CH_MAX + j].out_index = (byte)j;
                    this.structUserData.stMixer[i * StuDA0404M.IN_CH_MAX + j].value = 0;
                }
            }
            init_ch_name();
        }
        private void init_ch_name()
        {
            char[] InName = { 'A', 'B', 'C', 'D', 'E', 'F' };
            for (int i = 0; i < IN_CH_MAX; i++)
            {
                string name = "In" + InName[i].ToString();

                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(name);

                // Pads each name with zeros up to NAME_SIZE. "InB" fills bytes 0–2, and bytes 3–24
                // are 0.
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bytes.Length)
                        this.structUserData.stChName.InChName[i].ChannelName[j] = bytes[j];
                    else
                        this.structUserData.stChName.InChName[i].ChannelName[j] = 0;
                }
            }

            for (int i = 0; i < OUT_CH_MAX; i++)
            {
                string name = "Out" + (i + 1).ToString();

                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(name);

                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < bytes.Length)
                        this.structUserData.stChName.OutChName[i].ChannelName[j] = bytes[j];
                    else
                        this.structUserData.stChName.OutChName[i].ChannelName[j] = 0;
                }
            }

        }
        #endregion

        #region 初始化-數據結構
        /// <summary>
        /// 輸入數據結構初始化函數
        /// </summary>
        private void InitInputData(int index)
        {
            // Same sequence as StuDA0404, with one extra final step for the input FIR. The
            // frequency shifter is reset only by InitInFreqShifterData.
            this.InitInputBaseData(index);
            this.InitInputInputSourceData(index);
            this.InitInputExpanderData(index);
            this.InitInputDynamicEQData(index);
            this.InitInputEqualizerData(index);
            this.InitInputFIRData(index);
        }
        /// <summary>
        /// 輸入Base結构体數據初始化函數
        /// </summary>
        private void InitInputBaseData(int index)
        {
            this.structUserData.stInChParam[index].stBase.mute = 0;
            this.structUserData.stInChParam[index].stBase.polarity = 0;
            this.structUserData.stInChParam[index].stBase.gain = 800;
            this.structUserData.stInChParam[index].stBase.delay = 0;
        }
        /// <summary>
        /// 輸入輸入源結构体數據初始化函數
        /// </summary>
        private void InitInputInputSourceData(int index)
        {
            this.structUserData.stInChParam[index].stInputSource.sourceSelect = 0;
            this.structUserData.stInChParam[index].stInputSource.freq = 10;
            this.structUserData.stInChParam[index].stInputSource.gain = 800;
            this.structUserData.stInChParam[index].stInputSource.enable = 0;
        }
        /// <summary>
        /// 輸入Expander結构体數據初始化函數
        /// </summary>
        private void InitInputExpanderData(int index)
        {
            this.structUserData.stInChParam[index].stExpander.threshold    = 0;
            this.structUserData.stInChParam[index].stExpander.startTime    = 0;
            this.structUserData.stInChParam[index].stExpander.releaseTime  = 0;
            this.structUserData.stInChParam[index].stExpander.ratio        = 0;
            this.structUserData.stInChParam[index].stExpander.enable       = 0;
            this.structUserData.stInChParam[index].stExpander.detectionType = 0;
        }
        /// <summary>
        /// 輸入FreqShifter結构体數據初始化函數
        /// </summary>
        public void InitInFreqShifterData(int index)
        {
            // Clears enable, direction and frequency of one input's shifter. It needs the channel
            // index to be within 0..IN_CH_MAX-1.
            this.structUserData.stInChParam[index].stFreqSft.enable = 0;
            this.structUserData.stInChParam[index].stFreqSft.dir = 0;
            this.structUserData.stInChParam[index].stFreqSft.freq = 0;
        }
        /// <summary>
        /// 輸入DynamicEQ結构体數據初始化函數
        /// </summary>
        public void InitInputDynamicEQData(int index)
        {
            for (int i = 0; i < StuDA0404M.IN_DYNEQ_MAX; i++)
            {
                // Identical rule to StuDA0404: three bands at about 111, 627 and 3543 for every
                // input.
                this.structUserData.stInChParam[index].stDynamicEQ[i].freq = (ushort)(19.7 * System.Math.Pow(2, (i + 1) * 2.4968971625));
                this.structUserData.stInChParam[index].stDynamicEQ[i].gain = 200;
                this.structUserData.stInChParam[index].stDynamicEQ[i].qValue = AudioSystem.Data.UserData.DynamicEQData.HandleDynamicEQData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stInChParam[index].stDynamicEQ[i].slope = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].type = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].mode = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].threshold = 160;
                this.structUserData.stInChParam[index].stDynamicEQ[i].startTime = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].releaseTime = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].ratio = 0;
                this.structUserData.stInChParam[index].stDynamicEQ[i].enable = 0;
            }
        }
        /// <summary>
        /// 輸入Equalizer結构体數據初始化函數
        /// </summary>
        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < StuDA0404M.IN_EQ_MAX; i++)
            {
                // Seven bands use step 1.24844858125, and 8 steps give about 9.9876. The first
                // band is (ushort)(19.7*2^1.248) = 46, and the last sits just below the 20000 top.
                this.structUserData.stInChParam[index].stEqualizer[i].freq = (ushort)(19.7 * System.Math.Pow(2, (i + 1) * 1.24844858125));
                this.structUserData.stInChParam[index].stEqualizer[i].gain = 200;
                this.structUserData.stInChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stInChParam[index].stEqualizer[i].slope = 0;
                this.structUserData.stInChParam[index].stEqualizer[i].type = 0;
                this.structUserData.stInChParam[index].stEqualizer[i].enable = 0;
            }
        }
        /// <summary>
        /// 輸入FIR结构体數據初始化函數
        /// </summary>
        private void InitInputFIRData(int index)
        {
            // Input FIR defaults mirror the output FIR defaults: freqL 20000, freqH 20, everything
            // else 0 and disabled.
            this.structUserData.stInChParam[index].stFIR.firType = 0;
            this.structUserData.stInChParam[index].stFIR.freqL = 20000;
            this.structUserData.stInChParam[index].stFIR.freqH = 20;
            this.structUserData.stInChParam[index].stFIR.beta = 0;
            this.structUserData.stInChParam[index].stFIR.order = 0;
            this.structUserData.stInChParam[index].stFIR.winType = 0;
            this.structUserData.stInChParam[index].stFIR.enable = 0;
        }
        /// <summary>
        /// 輸出數據結構初始化函數
        /// </summary>
        private void InitOutputData(int index)
        {
            // Same order and defaults as the StuDA0404 outputs. Only the EQ band count and spacing
            // differ.
            this.InitOutputBaseData(index);
            this.InitOutputCOMPData(index);
            this.InitOutputLimitData(index);
            this.InitOutputHighpassData(index);
            this.InitOutputLowpassData(index);
            this.InitOutputEqualizerData(index);
            this.InitOutputFIRData(index);
        }
        /// <summary>
        /// 輸出Base結构体數據初始化函數
        /// </summary>
        private void InitOutputBaseData(int index)
        {
            this.structUserData.stOutChParam[index].stBase.mute = 0;
            this.structUserData.stOutChParam[index].stBase.polarity = 0;
            this.structUserData.stOutChParam[index].stBase.gain = 800;
            this.structUserData.stOutChParam[index].stBase.delay = 0;
        }
        /// <summary>
        /// 輸出COMP結构体數據初始化函數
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
        /// <summary>
        /// 輸出Limit結构体數據初始化函數
        /// </summary>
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
        /// 輸出Highpass結构体數據初始化函數
        /// </summary>
        public void InitOutputHighpassData(int index)
        {
            this.structUserData.stOutChParam[index].stXover[0].freq = 20;
            this.structUserData.stOutChParam[index].stXover[0].type = 0;
            this.structUserData.stOutChParam[index].stXover[0].slope = 0;
            this.structUserData.stOutChParam[index].stXover[0].enable = 0;
        }
        /// <summary>
        /// 輸出Lowpass結构体數據初始化函數
        /// </summary>
        public void InitOutputLowpassData(int index)
        {
            this.structUserData.stOutChParam[index].stXover[1].freq = 20000;
            this.structUserData.stOutChParam[index].stXover[1].type = 0;
            this.structUserData.stOutChParam[index].stXover[1].slope = 0;
            this.structUserData.stOutChParam[index].stXover[1].enable = 0;
        }
        /// <summary>
        /// 輸出EQ結构体數據初始化函數
        /// </summary>
        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < StuDA0404M.OUT_EQ_MAX; i++)
            {
                // Fifteen bands use step 0.624224290625, and 16 steps give about 9.9876. The first
                // band is (ushort)(19.7*2^0.624) = 30.
                this.structUserData.stOutChParam[index].stEqualizer[i].freq = (ushort)(19.7 * System.Math.Pow(2, (i + 1) * 0.624224290625));
                this.structUserData.stOutChParam[index].stEqualizer[i].gain = 200;
                this.structUserData.stOutChParam[index].stEqualizer[i].qValue = AudioSystem.Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);
                this.structUserData.stOutChParam[index].stEqualizer[i].slope = 0;
                this.structUserData.stOutChParam[index].stEqualizer[i].type = 0;
                this.structUserData.stOutChParam[index].stEqualizer[i].enable = 0;
            }
        }
        /// <summary>
        /// 輸出FIR结构体數據初始化函數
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
        #endregion

        #region StructChannelName
        /// <summary>
        /// Each name buffer must be exactly NAME_SIZE bytes when the block is marshaled.
        /// </summary>
        public struct StructChannelName
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NAME_SIZE)] public byte[] ChannelName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)] public StructChannelName[] InChName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)] public StructChannelName[] OutChName;

        }
        #endregion

        #region FIR COEFS
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {

            /// <summary>
            /// The same rule as StuDA0404: each firCoefs array must be exactly FIR_TAPS floats
            /// long.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = StuDA0404M.FIR_TAPS)] public float[] firCoefs;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            /// <summary>
            /// Input coefficient blocks come before output blocks. That gives 4×512 floats followed
            /// by another 4×512.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)] public StructFIRCoefs[] stInFIRCoefs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)] public StructFIRCoefs[] stOutFIRCoefs;

        }
        #endregion

        #region In Data
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructInData
        {
            public StructBase stBase;                               // Input Base Parameter
            public StructInputSource stInputSource;                 // Input Source Parameter
            public StructLimiter stExpander;                        // Expander
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_DYNEQ_MAX)] public StructDynamicEQ[] stDynamicEQ; //Dynamic EQ
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_EQ_MAX)] public StructEqualizer[] stEqualizer;   // 7-Band Equalizer            
            /// <summary>
            /// The shifter and FIR come after the EQ bands. That places them at the end of each
            /// input block, unlike StuDA0404's input layout.
            /// </summary>
            public StructFreqShift stFreqSft;                       // Frequency Shifter Parameter
            public StructFIR stFIR;                                 // FIR
        }

        #endregion

        #region Out Data
        /// <summary>
        /// Same field order as the StuDA0404 outputs, but with 15 EQ bands. The block is therefore
        /// shorter by one StructEqualizer per channel.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructOutData
        {
            public StructBase stBase;                               // Output Base Parameter
            public StructLimiter stCOMP;                            // Compressor
            public StructLimiter stLimit;                           // Limit
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public StructXover[] stXover;       // Lowpass/Highpass Filter
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_EQ_MAX)] public StructEqualizer[] stEqualizer;   // 15-Band Equalizer
            public StructFIR stFIR;    // FIR
        }

        #endregion

        #region UserData
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)] public StuDA0404M.StructInData[] stInChParam;   //Input 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)] public StuDA0404M.StructOutData[] stOutChParam; //Output
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX * OUT_CH_MAX)] public StructMixer[] stMixer;                 // Mixer                
            public StuDA0404M.StructChannelNameData stChName;                   //通道自定义名称
        }
        #endregion
    }
}
