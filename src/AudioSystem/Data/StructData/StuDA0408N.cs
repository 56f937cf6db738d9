/*
 * Builds the in-memory parameter image for a device with four inputs and eight outputs, using
 * packed sequential structs whose fixed-size arrays are declared for marshalling. When
 * DataCollection.Project_Version is 10, the constructor first allocates every nested array and
 * struct, then writes defaults. The defaults cover each input channel, each output channel, the
 * input-to-output mixer grid and the channel names. For any other version both public fields keep
 * their default struct values, so every array inside them is null. The public Init* methods reset
 * one channel section later, and they need the arrays allocated by InstantiationDataStruct.
 */
using AudioSystem.Data.UserData;
using AudioSystem.Data.UserData.DynamicEQData;
using AudioSystem.Data.UserData.EqualizerData;
using AudioSystem.Data.UserData.InputSourceData;
using AudioSystem.Data.UserData.LimiterData;
using System;
using System.Runtime.InteropServices;

namespace AudioSystem.Data.StructData
{
    public class StuDA0408N
    {
        /// <summary>
        /// The literal SizeConst values 4, 8, 25 and 32 used below equal these constants (32 is
        /// IN_CH_MAX * OUT_CH_MAX). Changing a constant therefore means changing those literals
        /// too, so that array lengths and marshalled sizes stay in step.
        /// </summary>
        public const int IN_CH_MAX = 4;
        public const int OUT_CH_MAX = 8;
        public const int IN_EQ_MAX = 7;
        public const int OUT_EQ_MAX = 15;
        public const int IN_DYNEQ_MAX = 3;
        public const int FIR_TAPS = 512;
        public const int NAME_SIZE = 25;

        /// <summary>
        /// Both fields are structs. Code that copies one out and edits the copy's scalar fields
        /// leaves this instance unchanged, but the arrays inside are shared by reference.
        /// </summary>
        public StructUserData structUserData;
        public StructFIRCoefsData structFIRCoefsData;

        public StuDA0408N()
        {
            InstantiationDataStruct();

            // InitUserData indexes the arrays created just above. Running it for another version
            // would fail on null arrays, so both calls are gated by the same version check.
            if(DataCollection.Project_Version == 10)
                InitUserData();
        }

        private void InstantiationDataStruct()
        {
            if(DataCollection.Project_Version == 10)
            {
                structUserData = new StructUserData();
                structFIRCoefsData = new StructFIRCoefsData();

                structUserData.stInChParam = new StructInData[IN_CH_MAX];

                structUserData.stOutChParam = new StructOutData[OUT_CH_MAX];

                // The mixer is a flat array of 4 × 8 = 32 cross-points, addressed as inputIndex *
                // OUT_CH_MAX + outputIndex.
                structUserData.stMixer = new StructMixer[IN_CH_MAX * OUT_CH_MAX];

                structUserData.stChName = new StructChannelNameData();

                // New arrays of StructFIRCoefs hold elements whose firCoefs is null. The
                // coefficient buffers are attached per channel inside the loops below.
                structFIRCoefsData.stInFIRCoefs = new StructFIRCoefs[IN_CH_MAX];
                structFIRCoefsData.stOutFIRCoefs = new StructFIRCoefs[OUT_CH_MAX];

                structUserData.stChName.InChName = new StructChannelName[IN_CH_MAX];
                structUserData.stChName.OutChName = new StructChannelName[OUT_CH_MAX];

                for (int i = 0; i < IN_CH_MAX; i++)
                {
                    // Array elements are variables, so assigning to a field of stInChParam[i]
                    // changes the stored struct in place. A copy taken into a local would not be
                    // changed.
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

                    structUserData.stInChParam[i].stFIR = new StructFIR();

                    structFIRCoefsData.stInFIRCoefs[i].firCoefs = new float[FIR_TAPS];

                    structUserData.stChName.InChName[i].ChannelName = new byte[NAME_SIZE];
                }

                for (int i = 0; i < OUT_CH_MAX; i++)
                {
                    structUserData.stOutChParam[i].stBase = new StructBase();

                    structUserData.stOutChParam[i].stCOMP = new StructLimiter();

                    structUserData.stOutChParam[i].stLimit = new StructLimiter();

                    // Two crossover slots per output. InitOutputHighpassData fills slot 0 and
                    // InitOutputLowpassData fills slot 1.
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

                    structFIRCoefsData.stOutFIRCoefs[i].firCoefs = new float[FIR_TAPS];

                    structUserData.stChName.OutChName[i].ChannelName = new byte[NAME_SIZE];
                }
            }
        }

        /// <summary>
        /// Fills defaults in this order: every input channel, every output channel, the mixer grid,
        /// then the names. It relies on the arrays from InstantiationDataStruct.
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
                    // Example: input 2 and output 5 give slot 2 * 8 + 5 = 21, which records
                    // in_index 2 and out_index 5 with its level cleared to 0.
                    structUserData.stMixer[i * OUT_CH_MAX + j].in_index = (byte)i;
                    structUserData.stMixer[i * OUT_CH_MAX + j].out_index = (byte)j;
                    structUserData.stMixer[i * OUT_CH_MAX + j].value = 0;
                }
            }

            init_ch_name();
        }

        /// <summary>
        /// Writes default names as zero-padded UTF-8 byte buffers of NAME_SIZE bytes. Inputs are
        /// named from the letter table and outputs are numbered from 1.
        /// </summary>
        private void init_ch_name()
        {
            // Only the first IN_CH_MAX letters are used. An IN_CH_MAX above six would index past
            // this table.
            char[] inChars = new char[] { 'A', 'B', 'C', 'D', 'E', 'F' };

            for (int i = 0; i < IN_CH_MAX; i++)
            {
                string abc = "In" + inChars[i];

                byte[] abc_byte = System.Text.Encoding.UTF8.GetBytes(abc);

                for (int j = 0; j < NAME_SIZE; j++)
                {
                    // "InA" encodes to 3 bytes, so bytes 0–2 hold the text and bytes 3–24 are set
                    // to 0. A name longer than NAME_SIZE bytes would be cut at 25 bytes.
                    if (j < abc_byte.Length) { structUserData.stChName.InChName[i].ChannelName[j] = abc_byte[j]; }
                    else { structUserData.stChName.InChName[i].ChannelName[j] = 0x00; }
                }
            }

            for (int i = 0; i < OUT_CH_MAX; i++)
            {
                // Produces "Out1" through "Out8", four bytes each, followed by 21 zero bytes from
                // the loop below.
                string abc = "Out" + (i + 1);

                byte[] abc_byte = System.Text.Encoding.UTF8.GetBytes(abc);

                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < abc_byte.Length) { structUserData.stChName.OutChName[i].ChannelName[j] = abc_byte[j]; }
                    else { structUserData.stChName.OutChName[i].ChannelName[j] = 0x00; }
                }
            }
        }

        #region 2d. 输入参数初始化
        /// <summary>
        /// Resets one input channel's sections. The frequency shifter is not reset here;
        /// InitInFreqShifterData is the separate call for it, and InitUserData does not make that
        /// call.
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
            structUserData.stInChParam[index].stBase.mute = (byte)0;
            structUserData.stInChParam[index].stBase.polarity = (byte)0;
            structUserData.stInChParam[index].stBase.gain = (ushort)800;
            structUserData.stInChParam[index].stBase.delay = (ushort)0;
        }

        private void InitInputInputSourceData(int index)
        {
            structUserData.stInChParam[index].stInputSource.sourceSelect = (byte)0;
            structUserData.stInChParam[index].stInputSource.freq = (byte)10;
            structUserData.stInChParam[index].stInputSource.gain = (ushort)800;
            structUserData.stInChParam[index].stInputSource.enable = (byte)0;
        }

        private void InitInputExpanderData(int index)
        {
            structUserData.stInChParam[index].stExpander.threshold = (ushort)0;
            structUserData.stInChParam[index].stExpander.startTime = (ushort)0;
            structUserData.stInChParam[index].stExpander.releaseTime = (ushort)0;
            structUserData.stInChParam[index].stExpander.ratio = (ushort)0;
            structUserData.stInChParam[index].stExpander.enable = (byte)0;
            structUserData.stInChParam[index].stExpander.detectionType = (byte)0;
        }

        /// <summary>
        /// Clears the enable flag, direction and frequency of one input's frequency shifter.
        /// </summary>
        public void InitInFreqShifterData(int index)
        {
            structUserData.stInChParam[index].stFreqSft.enable = 0;
            structUserData.stInChParam[index].stFreqSft.dir = 0;
            structUserData.stInChParam[index].stFreqSft.freq = 0;
        }

        /// <summary>
        /// Resets all IN_DYNEQ_MAX dynamic EQ bands of one input. Each band has its own frequency,
        /// and all other fields share the same defaults.
        /// </summary>
        public void InitInputDynamicEQData(int index)
        {
            for (int i = 0; i < IN_DYNEQ_MAX; i++)
            {
                // The step of about 2.497 octaves is four times the output EQ step. Bands sit at
                // 19.7 × 2^(k × step) for k = 1..3, and the cast truncates them to 111, 627 and
                // 3543. A fourth step would land near 19.7 × 2^9.988 ≈ 20000.
                structUserData.stInChParam[index].stDynamicEQ[i].freq = (ushort)(19.7 * (Math.Pow(2, (i + 1) * 2.4968971625)));
                structUserData.stInChParam[index].stDynamicEQ[i].gain = (ushort)200;
                // The Q default goes through the dynamic EQ's own display-to-scale conversion,
                // while both equalizers use HandleEqualizerData_QValue.
                structUserData.stInChParam[index].stDynamicEQ[i].qValue = HandleDynamicEQData_QValue.DisplayToScaleValue((28.852));
                structUserData.stInChParam[index].stDynamicEQ[i].slope = (byte)0;
                structUserData.stInChParam[index].stDynamicEQ[i].type = (byte)0;
                structUserData.stInChParam[index].stDynamicEQ[i].mode = (byte)0;
                structUserData.stInChParam[index].stDynamicEQ[i].threshold = (ushort)160;
                structUserData.stInChParam[index].stDynamicEQ[i].startTime = (ushort)0;
                structUserData.stInChParam[index].stDynamicEQ[i].releaseTime = (ushort)0;
                structUserData.stInChParam[index].stDynamicEQ[i].ratio = (ushort)0;
                structUserData.stInChParam[index].stDynamicEQ[i].enable = (byte)0;
            }
        }

        /// <summary>
        /// Resets all IN_EQ_MAX equalizer bands of one input, spacing them geometrically by
        /// frequency.
        /// </summary>
        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < IN_EQ_MAX; i++)
            {
                // The step is twice the output EQ step, so 7 bands fit below the ≈20000 point
                // reached at k = 8. The first band is 19.7 × 2^1.248 ≈ 46.8, truncated to 46.
                structUserData.stInChParam[index].stEqualizer[i].freq = (ushort)(19.7 * (Math.Pow(2, (i + 1) * 1.24844858125)));
                structUserData.stInChParam[index].stEqualizer[i].gain = (ushort)200;
                structUserData.stInChParam[index].stEqualizer[i].qValue = HandleEqualizerData_QValue.DisplayToScaleValue((28.852));
                structUserData.stInChParam[index].stEqualizer[i].slope = (byte)0;
                structUserData.stInChParam[index].stEqualizer[i].type = (byte)0;
                structUserData.stInChParam[index].stEqualizer[i].enable = (byte)0;
            }
        }

        private void InitInputFIRData(int index)
        {
            structUserData.stInChParam[index].stFIR.firType = (byte)0;
            structUserData.stInChParam[index].stFIR.freqL = (ushort)20000;
            structUserData.stInChParam[index].stFIR.freqH = (ushort)20;
            structUserData.stInChParam[index].stFIR.beta = (byte)0;
            structUserData.stInChParam[index].stFIR.order = (byte)0;
            structUserData.stInChParam[index].stFIR.winType = (byte)0;
            structUserData.stInChParam[index].stFIR.enable = (byte)0;
        }
        #endregion

        #region 2e. 输出参数初始化
        /// <summary>
        /// Resets one output channel's sections: base, compressor, limiter, both crossover slots,
        /// equalizer bands and FIR settings.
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
            structUserData.stOutChParam[index].stBase.mute = (byte)0;
            structUserData.stOutChParam[index].stBase.polarity = (byte)0;
            structUserData.stOutChParam[index].stBase.gain = (ushort)800;
            structUserData.stOutChParam[index].stBase.delay = (ushort)0;
        }

        /// <summary>
        /// The compressor and limiter share the StructLimiter type. Their defaults differ only in
        /// ratio: 10 here and 0 for the limiter.
        /// </summary>
        private void InitOutputCOMPData(int index)
        {
            structUserData.stOutChParam[index].stCOMP.threshold = (ushort)160;
            structUserData.stOutChParam[index].stCOMP.startTime = (ushort)0;
            structUserData.stOutChParam[index].stCOMP.releaseTime = (ushort)0;
            structUserData.stOutChParam[index].stCOMP.ratio = (ushort)10;
            structUserData.stOutChParam[index].stCOMP.enable = (byte)0;
            structUserData.stOutChParam[index].stCOMP.detectionType = (byte)0;
        }

        private void InitOutputLimitData(int index)
        {
            structUserData.stOutChParam[index].stLimit.threshold = (ushort)160;
            structUserData.stOutChParam[index].stLimit.startTime = (ushort)0;
            structUserData.stOutChParam[index].stLimit.releaseTime = (ushort)0;
            structUserData.stOutChParam[index].stLimit.ratio = (ushort)0;
            structUserData.stOutChParam[index].stLimit.detectionType = (byte)0;
            structUserData.stOutChParam[index].stLimit.enable = (byte)0;
        }

        /// <summary>
        /// This method is public, so one output's high-pass slot can be reset without touching the
        /// rest of that channel.
        /// </summary>
        public void InitOutputHighpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[0].freq = (ushort)20;
            structUserData.stOutChParam[index].stXover[0].type = (byte)0;
            structUserData.stOutChParam[index].stXover[0].slope = (byte)0;
            structUserData.stOutChParam[index].stXover[0].enable = (byte)0;
        }

        public void InitOutputLowpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[1].freq = (ushort)20000;
            structUserData.stOutChParam[index].stXover[1].type = (byte)0;
            structUserData.stOutChParam[index].stXover[1].slope = (byte)0;
            structUserData.stOutChParam[index].stXover[1].enable = (byte)0;
        }

        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < OUT_EQ_MAX; i++)
            {
                // 15 bands spaced by about 0.624 octave. The first is 19.7 × 2^0.624 ≈ 30.4,
                // truncated to 30, and a 16th step would reach about 20000.
                structUserData.stOutChParam[index].stEqualizer[i].freq = (ushort)(19.7 * Math.Pow(2, (i + 1) * 0.624224290625));
                structUserData.stOutChParam[index].stEqualizer[i].gain = (ushort)200;
                structUserData.stOutChParam[index].stEqualizer[i].qValue = HandleEqualizerData_QValue.DisplayToScaleValue((28.852));
                structUserData.stOutChParam[index].stEqualizer[i].slope = (byte)0;
                structUserData.stOutChParam[index].stEqualizer[i].type = (byte)0;
                structUserData.stOutChParam[index].stEqualizer[i].enable = (byte)0;
            }
        }

        private void InitOutputFIRData(int index)
        {
            structUserData.stOutChParam[index].stFIR.firType = (byte)0;
            structUserData.stOutChParam[index].stFIR.freqL = (ushort)20000;
            structUserData.stOutChParam[index].stFIR.freqH = (ushort)20;
            structUserData.stOutChParam[index].stFIR.beta = (byte)0;
            structUserData.stOutChParam[index].stFIR.order = (byte)0;
            structUserData.stOutChParam[index].stFIR.winType = (byte)0;
            structUserData.stOutChParam[index].stFIR.enable = (byte)0;
        }
        #endregion

        #region 定义名字type
        /// <summary>
        /// The 25-byte SizeConst matches NAME_SIZE, the length InstantiationDataStruct gives each
        /// ChannelName buffer.
        /// </summary>
        public struct StructChannelName
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
            public byte[] ChannelName;
        }
        #endregion

        #region 定义名字数组
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            /// <summary>
            /// Names are laid out with all input names first, then all output names: (4 + 8) × 25 =
            /// 300 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public StructChannelName[] InChName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructChannelName[] OutChName;
        }
        #endregion

        #region 定义FIR滤波系数
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefs
        {
            /// <summary>
            /// 512 four-byte floats per channel make 2048 bytes. Across 4 inputs and 8 outputs that
            /// is 24576 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FIR_TAPS)]
            public float[] firCoefs; // FIR滤波系数，每个通道设置512个离散点
        }
        #endregion

        #region 定义FIR滤波系数数组
        /// <summary>
        /// The coefficients are kept in their own struct, apart from StructUserData, so the
        /// coefficient block marshals separately from the channel parameters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructFIRCoefsData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public StructFIRCoefs[] stInFIRCoefs; // FIR系数

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public StructFIRCoefs[] stOutFIRCoefs; // FIR系数
        }
        #endregion

        #region 定义输入通道参数type
        /// <summary>
        /// With Pack = 1 and sequential layout, field order is the byte order. stFreqSft lies
        /// between the equalizers and the FIR block, so reordering fields changes the marshalled
        /// image.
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

        #region 定义输出通道参数type
        /// <summary>
        /// The same layout rule holds here: stXover marshals two crossover structs, high-pass
        /// first, before the OUT_EQ_MAX equalizer bands.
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

        #region 定义全部设备参数type
        /// <summary>
        /// The full parameter image in byte order: input channels, output channels, the 32 mixer
        /// cross-points, then the name block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructUserData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public StructInData[] stInChParam;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public StructOutData[] stOutChParam;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public StructMixer[] stMixer;

            public StructChannelNameData stChName;
        }
        #endregion
    }
}
