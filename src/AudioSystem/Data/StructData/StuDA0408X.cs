/*
 * Models the full parameter set of one device model as nested structs declared with Pack = 1 and
 * fixed-length array marshaling, so the marshaler can convert them to a flat unmanaged layout with
 * no padding. The constructor first allocates every nested array, sized by the channel and band
 * constants. It then writes factory defaults channel by channel: the input base, source, expander,
 * dynamic EQ, EQ and FIR blocks, then the output base, compressor, limiter, crossovers, EQ and FIR
 * blocks, then the input-to-output mixer grid and default channel names. Both steps run only while
 * DataCollection.Project_Version is 7. Under any other version the struct fields keep null arrays,
 * and the per-channel Init methods then throw on access.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Instance holder for one copy of this model's settings; StructUserData.ChangeUserData creates
    /// it when Project_Version is 7.
    /// </summary>
    public class StuDA0408X
    {
        /// <summary>
        /// These constants size both the allocations below and the MarshalAs SizeConst values,
        /// which keeps the managed arrays and the marshaled layout in step. With 4 inputs and 8
        /// outputs the mixer has 32 entries.
        /// </summary>
        public const int IN_CH_MAX = 4;	            //输入通道数
        public const int OUT_CH_MAX = 8;            //输出通道数
        public const int IN_EQ_MAX = 7;             //输入EQ个数
        public const int OUT_EQ_MAX = 15;           //输出EQ个数
        public const int IN_DYNEQ_MAX = 3;	        //DynamicEQ
        public const int FIR_TAPS = 512;            //FIR滤波器系数个数
        /// <summary>
        /// Channel names are stored as exactly this many raw bytes; init_ch_name pads shorter UTF-8
        /// names with zeros.
        /// </summary>
        public const int NAME_SIZE = 25;            //可自定义的通道名称的长度

        #region 结构体声明 在结构体有修改的时候 需要特别注意修改位置
        /// <summary>
        /// Inside this class the name StructUserData resolves to the nested struct declared below,
        /// not to the static class of the same name, because nested types are found first in name
        /// lookup. As a value-type field it exists from construction, but its arrays stay null
        /// until InstantiationDataStruct runs.
        /// </summary>
        public StructUserData structUserData;
        /// <summary>
        /// Kept apart from structUserData, so the coefficient tables (12 channels × 512 taps = 6144
        /// floats) form a block separate from the parameter data.
        /// </summary>
        public StructFIRCoefsData structFIRCoefsData;
        #endregion

        public StuDA0408X()
        {
            // Allocation must come before InitUserData, which writes into the arrays created here;
            // both steps check for version 7, so they either both run or both skip.
            InstantiationDataStruct();
            // 初始化设备参数设置 请检查少需要的参数初始化项目
            if (DataCollection.Project_Version == 7)
                InitUserData();
        }

        /*****************************************
        * 功能:实例化数据结构中的数组
        ******************************************/
        private void InstantiationDataStruct()
        {
            //初始化为默认值
            if (DataCollection.Project_Version == 7)
            {
                // Assigning new structs discards any earlier arrays, so this rebuilds the whole
                // model rather than merging into it.
                structUserData = new StructUserData();
                structFIRCoefsData = new StructFIRCoefsData();

                // Struct array elements are modified in place through the indexer below
                // (stInChParam[i].stBase = ...); copying an element into a local variable first
                // would change only the copy.
                structUserData.stInChParam = new StructInData[IN_CH_MAX];
                structUserData.stOutChParam = new StructOutData[OUT_CH_MAX];
                // Flat grid with one entry per input/output pair, IN_CH_MAX * OUT_CH_MAX in all;
                // InitUserData indexes it row by row, grouped by input.
                structUserData.stMixer = new StructMixer[OUT_CH_MAX * IN_CH_MAX];
                structUserData.stChName = new StructChannelNameData();

                structFIRCoefsData.stInFIRCoefs = new StructFIRCoefs[IN_CH_MAX];
                structFIRCoefsData.stOutFIRCoefs = new StructFIRCoefs[OUT_CH_MAX];

                structUserData.stChName.InChName = new StructChannelName[IN_CH_MAX];
                structUserData.stChName.OutChName = new StructChannelName[OUT_CH_MAX];

                // Every array nested in a channel struct is allocated separately, because a new
                // struct leaves its array fields null.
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
                    structUserData.stInChParam[i].stFIR = new StructFIR();
                    // new float[] is zero-filled, and none of the Init methods here write
                    // coefficients, so every tap starts at 0.
                    structFIRCoefsData.stInFIRCoefs[i].firCoefs = new float[FIR_TAPS];
                    structUserData.stChName.InChName[i].ChannelName = new byte[NAME_SIZE];
                }
                for (int i = 0; i < OUT_CH_MAX; i++)
                {
                    structUserData.stOutChParam[i].stBase = new StructBase();
                    structUserData.stOutChParam[i].stCOMP = new StructLimiter();
                    structUserData.stOutChParam[i].stLimit = new StructLimiter();
                    // Two crossover slots per output: InitOutputHighpassData sets up index 0 and
                    // InitOutputLowpassData sets up index 1.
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
        /*****************************************
        * 功能:初始化数据结构
        ******************************************/
        private void InitUserData()
        {
            // Defaults are written in this order: all inputs, all outputs, the mixer grid, then
            // names. Every step assumes InstantiationDataStruct has already allocated the arrays.
            for (int i = 0; i < IN_CH_MAX; i++)
            {
                InitInputData(i);
            }
            for (int i = 0; i < OUT_CH_MAX; i++)
            {
                InitOutputData(i);
            }

            {
                for (int in_index = 0; in_index < IN_CH_MAX; in_index++)
                {
                    for (int out_index = 0; out_index < OUT_CH_MAX; out_index++)
                    {
                        // Row-major index: input 2 and output 5 give 2 * 8 + 5 = 21. Each entry
                        // stores its own pair as bytes and starts with value 0.
                        structUserData.stMixer[in_index * OUT_CH_MAX + out_index].in_index = (byte)in_index;
                        structUserData.stMixer[in_index * OUT_CH_MAX + out_index].out_index = (byte)out_index;
                        structUserData.stMixer[in_index * OUT_CH_MAX + out_index].value = 0x0;
                    }
                }
            }
            init_ch_name();
        }

        private void init_ch_name()
        {
            // Letter suffixes for input names; only the first IN_CH_MAX letters are read, so more
            // than six inputs would index past this array.
            char[] ch_num = new char[6] { 'A', 'B', 'C', 'D', 'E', 'F' };
            for (int i = 0; i < IN_CH_MAX; i++)
            {
                string default_input_name;
                default_input_name = "In" + ch_num[i];

                // Example: input 0 gives "InA", which is 3 UTF-8 bytes written to bytes 0 to 2,
                // with bytes 3 to 24 set to zero.
                byte[] channelNameBytes = System.Text.Encoding.UTF8.GetBytes(default_input_name);
                // The loop always covers all NAME_SIZE bytes and zero-fills after the name; a name
                // of 25 bytes or more would be cut to 25 with no zero byte after it.
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < channelNameBytes.Length)
                        structUserData.stChName.InChName[i].ChannelName[j] = channelNameBytes[j];
                    else
                        structUserData.stChName.InChName[i].ChannelName[j] = 0x00;
                }
            }
            for (int i = 0; i < OUT_CH_MAX; i++)
            {
                string default_output_name;
                // Outputs are numbered from 1, so index 7 becomes "Out8": 4 bytes followed by 21
                // zero bytes.
                default_output_name = "Out" + (i + 1);
                byte[] channelNameBytes = System.Text.Encoding.UTF8.GetBytes(default_output_name);
                for (int j = 0; j < NAME_SIZE; j++)
                {
                    if (j < channelNameBytes.Length)
                        structUserData.stChName.OutChName[i].ChannelName[j] = channelNameBytes[j];
                    else
                        structUserData.stChName.OutChName[i].ChannelName[j] = 0x00;
                }
            }
        }

        /// <summary>
        /// Each input helper writes one sub-block of stInChParam[index]; index must be from 0 to
        /// IN_CH_MAX - 1, or the array access throws.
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
            structUserData.stInChParam[index].stBase.mute = 0;       // bit 0 Mute
            structUserData.stInChParam[index].stBase.polarity = 0;   // bit 0 phase
            structUserData.stInChParam[index].stBase.gain = 800;
            structUserData.stInChParam[index].stBase.delay = 0;
        }
        private void InitInputInputSourceData(int index)
        {
            structUserData.stInChParam[index].stInputSource.sourceSelect = 0; //off
            structUserData.stInChParam[index].stInputSource.freq = 10;        //1K
            structUserData.stInChParam[index].stInputSource.gain = 800;
            structUserData.stInChParam[index].stInputSource.enable = 0;       //0 False / 1 True
        }

        private void InitInputExpanderData(int index)
        {
            structUserData.stInChParam[index].stExpander.threshold = 0;     //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stInChParam[index].stExpander.startTime = 0;
            structUserData.stInChParam[index].stExpander.releaseTime = 0;
            structUserData.stInChParam[index].stExpander.ratio = 0;
            structUserData.stInChParam[index].stExpander.enable = 0;
            structUserData.stInChParam[index].stExpander.detectionType = 0;

        }
        /*****************************************
        * 功能:初始化输入频移器结构体参数
        * 参数:index 是0~3的值 表示输入通道
        ******************************************/
        public void InitInFreqShifterData(int index)
        {
            structUserData.stInChParam[index].stFreqSft.enable = 0;
            structUserData.stInChParam[index].stFreqSft.dir = 0;
            structUserData.stInChParam[index].stFreqSft.freq = 0;
        }

        /*****************************************
        * 功能:初始化输入DynamicEQ结构体SDynamicEQ参数
        * 参数:index 是0~3的值 表示输入通道
        ******************************************/
        public void InitInputDynamicEQData(int index)
        {
            // Three dynamic-EQ bands per input, all reset to the same gain, Q and threshold; only
            // the centre frequency differs.
            for (int i = 0; i < IN_DYNEQ_MAX; i++)
            {
                // Centre frequencies are spaced evenly on a log scale from 19.7 Hz. The exponent
                // step 2.4968971625 is four times the output EQ step, so the cast, which drops the
                // fraction, gives about 111, 627 and 3543 Hz for i = 0, 1 and 2.
                structUserData.stInChParam[index].stDynamicEQ[i].freq = (UInt16)(19.7 * Math.Pow(2, ((i + 1) * 2.4968971625)));        //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stDynamicEQ[i].gain = 200;
                // The Q starts as the display value 28.852, and the dynamic-EQ handler's
                // DisplayToScaleValue turns it into the stored number; the plain EQ init methods
                // use the equalizer handler instead.
                structUserData.stInChParam[index].stDynamicEQ[i].qValue = Data.UserData.DynamicEQData.HandleDynamicEQData_QValue.DisplayToScaleValue(28.852);    //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stDynamicEQ[i].slope = 0;    //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值    
                /*       type   BypassIdx
                 *        0     FilterOff、
                 *        1     Peaking_BQ = 1,
                 *        2     Notch_BQ = 2,
                 *        3     Bandpass_BQ = 3,
                 *        4     LowpassH_BQ = 4,
                 *        5     HighpassH_BQ = 5,
                 *        6     LowpassL_BQ = 6,
                 *        7     HighpassL_BQ = 7,
                 */
                structUserData.stInChParam[index].stDynamicEQ[i].type = 0;     //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stDynamicEQ[i].mode = 0;     //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stDynamicEQ[i].threshold = 160; //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stDynamicEQ[i].startTime = 0;   //本参数建议直接Hex给值
                structUserData.stInChParam[index].stDynamicEQ[i].releaseTime = 0; //本参数建议直接Hex给值
                structUserData.stInChParam[index].stDynamicEQ[i].ratio = 0;       //本参数建议直接Hex给值
                structUserData.stInChParam[index].stDynamicEQ[i].enable = 0;      //0 False   1 True
            }

        }
        /*****************************************
        * 功能:初始化输入EQ结构体SEqualizer参数
        * 参数:index 是0~3的值 表示输入通道
        ******************************************/
        public void InitInputEqualizerData(int index)
        {
            for (int i = 0; i < IN_EQ_MAX; i++)
            {
                // The exponent step 1.24844858125 is twice the output step, so the seven input
                // bands spread over the same 19.7 Hz to 20 kHz span. After truncation the first
                // lands at 46 Hz (i = 0) and the seventh near 8418 Hz (i = 6).
                structUserData.stInChParam[index].stEqualizer[i].freq = (UInt16)(19.7 * Math.Pow(2, ((i + 1) * 1.24844858125)));        //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stEqualizer[i].gain = 200;
                structUserData.stInChParam[index].stEqualizer[i].qValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);    //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stEqualizer[i].slope = 0;    //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值       
                /*       type   BypassIdx
                  *        0     FilterOff、
                  *        1     Peaking_BQ = 1,
                  *        2     Notch_BQ = 2,
                  *        3     Bandpass_BQ = 3,
                  *        4     LowpassH_BQ = 4,
                  *        5     HighpassH_BQ = 5,
                  *        6     LowpassL_BQ = 6,
                  *        7     HighpassL_BQ = 7,
                  */
                structUserData.stInChParam[index].stEqualizer[i].type = 0;    //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stInChParam[index].stEqualizer[i].enable = 0;  //0 False   1 True
            }


        }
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

        /********************************************结构体赋值******************************************/

        #region 结构体赋值
        private void InitOutputData(int index)
        {
            // Same pattern as InitInputData, but for outputs: compressor, limiter and two
            // crossover steps take the place of source, expander and dynamic EQ. index must be
            // from 0 to OUT_CH_MAX - 1.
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
            structUserData.stOutChParam[index].stBase.mute = 0;     // bit 0 Mute
            structUserData.stOutChParam[index].stBase.polarity = 0; // bit 0 phase
            structUserData.stOutChParam[index].stBase.gain = 800;
            structUserData.stOutChParam[index].stBase.delay = 0;

        }
        /*****************************************
        * 功能:初始化输出压限器结构体
        * 参数:index 是0~7的值 表示输出通道
        ******************************************/
        private void InitOutputCOMPData(int index)
        {
            structUserData.stOutChParam[index].stCOMP.threshold = 160;     //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stCOMP.startTime = 0;
            structUserData.stOutChParam[index].stCOMP.releaseTime = 0;
            // The compressor ratio starts at 0xa (10), while the limiter ratio starts at 0, even
            // though both blocks use the StructLimiter type.
            structUserData.stOutChParam[index].stCOMP.ratio = 0xa;
            structUserData.stOutChParam[index].stCOMP.enable = 0;
            structUserData.stOutChParam[index].stCOMP.detectionType = 0;

        }
        /*****************************************
        * 功能:初始化输出压限器结构体
        * 参数:index 是0~7的值 表示输出通道
        ******************************************/
        private void InitOutputLimitData(int index)
        {
            structUserData.stOutChParam[index].stLimit.threshold = 160;     //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stLimit.startTime = 0;
            structUserData.stOutChParam[index].stLimit.releaseTime = 0;
            structUserData.stOutChParam[index].stLimit.ratio = 0;
            structUserData.stOutChParam[index].stLimit.detectionType = 0;
            structUserData.stOutChParam[index].stLimit.enable = 0;
        }
        /*****************************************
        * 功能:初始化输出Highpass结构体SXover
        * 参数:index 是0~7的值 表示输出通道
        * 	   type:	0 bypass		   
                           1 bqButterworth
                           2 bqLinkwitzRiley
                           3 LqButterworth
                           4 LqLinkwitzRiley
                           5 Bessel
        ******************************************/
        public void InitOutputHighpassData(int index)
        {
            // The float literal is cast to ushort, giving 20; the lowpass slot gets 20000 the same
            // way, so both crossovers start disabled at 20 and 20000.
            structUserData.stOutChParam[index].stXover[0].freq = (ushort)20.0f;     //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stXover[0].type = 0;         //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stXover[0].slope = 0;        //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stXover[0].enable = 0;       //True / False

        }
        /*****************************************
        * 功能:初始化输出Lowpass结构体SXover
        * 参数:index 是0~7的值 表示输出通道
        ******************************************/
        public void InitOutputLowpassData(int index)
        {
            structUserData.stOutChParam[index].stXover[1].freq = (ushort)20000.0f;   //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stXover[1].type = 0;         //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stXover[1].slope = 0;        //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
            structUserData.stOutChParam[index].stXover[1].enable = 0;       //True / False
        }
        /*****************************************
        * 功能:初始化输出EQ结构体SEqualizer
        * 参数:index 是0~7的值 表示输出通道
        ******************************************/
        public void InitOutputEqualizerData(int index)
        {
            for (int i = 0; i < OUT_EQ_MAX; i++)
            {
                // Log-spaced band centres: 0.624224290625 is about log2(20000 / 19.7) / 16, so a
                // 16th step would land on 20 kHz and the 15 bands fall in between. After the
                // UInt16 cast truncates, they run from 30 Hz at i = 0 to about 12975 Hz at i = 14.
                structUserData.stOutChParam[index].stEqualizer[i].freq = (UInt16)(19.7 * Math.Pow(2, ((i + 1) * 0.624224290625)));         //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stOutChParam[index].stEqualizer[i].gain = 200;
                structUserData.stOutChParam[index].stEqualizer[i].qValue = Data.UserData.EqualizerData.HandleEqualizerData_QValue.DisplayToScaleValue(28.852);    //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stOutChParam[index].stEqualizer[i].slope = 0;    //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值       
                /*       type   BypassIdx
                  *        0     FilterOff、
                  *        1     Peaking_BQ = 1,
                  *        2     Notch_BQ = 2,
                  *        3     Bandpass_BQ = 3,
                  *        4     LowpassH_BQ = 4,
                  *        5     HighpassH_BQ = 5,
                  *        6     LowpassL_BQ = 6,
                  *        7     HighpassL_BQ = 7,
                  */
                structUserData.stOutChParam[index].stEqualizer[i].type = 0;     //本参数建议在UI部分处理为显示数值再转为HEX给结构体赋值
                structUserData.stOutChParam[index].stEqualizer[i].enable = 0;   //0 False   1 True
            }

        }
        /// <summary>
        /// The output FIR block gets the same disabled defaults as the input FIR block, including
        /// freqL 20000 and freqH 20.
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
        #endregion

        #region 结构体定义
        /// <summary>
        /// Pack = 1 removes padding between fields. ByValArray with SizeConst makes the marshaler
        /// treat each array as that many elements stored inline rather than as a pointer, and the
        /// arrays allocated above use the same constants.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelName
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NAME_SIZE)]
            public byte[] ChannelName;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StructChannelNameData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructChannelName[] InChName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructChannelName[] OutChName;
        }

        /// <summary>
        /// One channel's FIR table: FIR_TAPS floats, which is 2048 bytes when marshaled.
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
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = IN_CH_MAX)]
            public StructFIRCoefs[] stInFIRCoefs;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = OUT_CH_MAX)]
            public StructFIRCoefs[] stOutFIRCoefs;
        }

        /// <summary>
        /// Field order here is the marshaled byte order for an input channel, so reordering,
        /// inserting or resizing a field shifts every later offset.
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

        /// <summary>
        /// Top-level parameter block: all inputs, then all outputs, then the 32 mixer entries, then
        /// the names, laid out back to back.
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
