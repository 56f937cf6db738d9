/*
 * 页面读写数据处理类（Data/UserData）时用的模块号 module_ID 与参数号 data_ID 的名字。
 * 这些名字在别处没有定义；取值就是各处理类 switch / if 里比较的数值（与 MyEnumClass 的注释同一组）：
 *   module_ID: 0 基本数据(延时/音量/静音/极性), 4.. EQ, 35.. 动态EQ, 38 高通, 39 低通, 40 压缩器, 42 扩展器,
 *              43 输入源, 44 混响, 48 移频器。
 *   data_ID:   基本数据 静音0 增益1 极性2 延时3；输入源 6..9；IIR 39..42；
 *              限幅类 第1组(扩展器) 15..19、第3组(压缩器) 26..30；混响 31..38；EQ 50..55；动态EQ 56..66；移频 0x43/0x44。
 */
namespace AudioSystem.Pages
{
    /// <summary>输入页 module_ID / data_ID（InputPage.EqPointAndModuleData）</summary>
    public static class Define
    {
        /// <summary>
        /// Raw byte values the input page compares against module_ID (Module_in) and data_ID (the
        /// other enums). A member's value is what reaches the data, so renaming is harmless but
        /// changing a number is not.
        /// </summary>
        public static class MemoryInit
        {
            /// <summary>
            /// EQ_01 is the first EQ module (the EQ range starts at 4). EQ_High and EQ_Low are
            /// modules 38 and 39, the same numbers as Envelope.HPF_XOVER and LPF_XOVER. Limiter is
            /// module 42; its data_IDs are the first-group values 15..19 in the Limiter enum below.
            /// </summary>
            public enum Module_in : byte { Base = 0, EQ_01 = 4, EQ_High = 38, EQ_Low = 39, Compressor = 40, Limiter = 42, InputSource = 43, Reverb = 44 }
            /// <summary>
            /// Only the delay id 3 is named here. Mute 0, gain 1 and polarity 2 of the same basic
            /// module are named in DataCollection's property enums.
            /// </summary>
            public enum Base : byte { DelayValue = 3 }
            public enum InputSource : byte { EnableSwitch = 6, InputSourceSelect = 7, GainValue = 8, FreqValue = 9 }
            /// <summary>
            /// IIR_Type is 40, the type id of the 39..42 IIR set. Enable 39, slope 41 and frequency
            /// 42 of that set are named in the EQ enum below.
            /// </summary>
            public enum IIRFilter : byte { IIR_Type = 40 }
            public enum EQ : byte
            {
                /// <summary>
                /// The first row reuses the IIR ids 39, 41 and 42. The second row is the 50..55
                /// band set, with the same numbers as EqualizerParamMark and
                /// DataCollection.EqualizerProperty.
                /// </summary>
                EQ_Enable = 39, EQ_Slope = 41, EQIIR_Freq = 42,
                EQEnable = 50, EQType = 51, EQSlope = 52, EQQValue = 53, EQGain = 54, EQFrequency = 55,
            }
            //扩展器（第1组）
            public enum Limiter : byte { EnableSwitch = 15, StartTimeValue = 16, ReleaseTimeValue = 17, RatioValue = 18, ThresholdValue = 19 }
            //压缩器（第3组）
            public enum Compressor : byte { EnableSwitch = 26, StartTimeValue = 27, ReleaseTimeValue = 28, RatioValue = 29, ThresholdValue = 30 }
            public enum Reverb : byte
            {
                /// <summary>
                /// Reverb ids run from 31 to 38 without gaps and match the reverb members of Key_ID
                /// one for one.
                /// </summary>
                EnableSwitch = 31, DirectSoundValue = 32, VolumeValue = 33, ReverberationTimeValue = 34,
                HighDampingValue = 35, RoomSizeValue = 36, HumidityValue = 37, PreDelayValue = 38,
            }
        }

        /// <summary>
        /// EqType values double as list positions, so the order of entries in the equalizer
        /// drop-down must stay as listed.
        /// </summary>
        public static class ServerOffSet
        {
            //EQ 类型 = 均衡器下拉框的序号（EQ, LowShelf, HighShelf, AllPass1, AllPass2, Notch）
            public enum EqType { Parametric = 0, LShelving = 1, HShelving = 2, All_pass_1 = 3, All_pass_2 = 4, Notch = 5 }
            public enum Slope { dB6 = 0, dB12 = 1 }
        }
    }

    /// <summary>输入页发送参数的 data_ID（InputPage.ModuleSend）</summary>
    public enum Key_ID : byte
    {
        /// <summary>
        /// Several keys equal Define.MemoryInit values: 3 is Base.DelayValue, 15..19 are the
        /// Limiter ids, 26..30 the Compressor ids and 31..38 the Reverb ids. Whichever enum names a
        /// key, the same byte is meant.
        /// </summary>
        delayKey = 3,
        /// <summary>
        /// The high-pass keys 39..42 equal XoverParamMark ENABLE..FREQ. Members are not in
        /// ascending order, but every value is explicit, so order in the declaration does not
        /// matter.
        /// </summary>
        highPassEnableKey = 39, highPassKey = 40, highPassSlopeKey = 41, highPassFreqKey = 42,
        expanderBypasskey = 15, expanderStartTimekey = 16, expanderReleaseTimekey = 17, expanderRatiokey = 18, expanderThresholdkey = 19,
        compressorBypasskey = 26, compressorStartTimekey = 27, compressorReleaseTimekey = 28, compressorRatiokey = 29, compressorThresholdkey = 30,
        reverbBypasskey = 31, reverbDirectSoundkey = 32, reverbVolumekey = 33, reverbReverberationTimekey = 34,
        reverbHighDampkey = 35, reverbRoomSizekey = 36, reverbHumiditykey = 37, reverbPreDelaykey = 38,
    }

    /// <summary>模块号首值（InputPage.EqualizerImportAndDynamicEqSend 直接赋给 byte 的 module_ID，故为常量）</summary>
    public static class Envelope
    {
        /// <summary>
        /// These four equal Module_in.EQ_01, ModuleType.DynamicEQ1, Module_in.EQ_High and
        /// Module_in.EQ_Low. A change here must be repeated there.
        /// </summary>
        public const byte EQ1 = 4;
        public const byte DYEQ1 = 35;
        public const byte HPF_XOVER = 38;
        public const byte LPF_XOVER = 39;
    }

    /// <summary>
    /// Same 39..42 numbers as DataCollection.IIR_Property and the high-pass members of Key_ID.
    /// </summary>
    public enum XoverParamMark : byte { ENABLE = 39, TYPE = 40, SLOPE = 41, FREQ = 42 }

    /// <summary>
    /// Same 50..55 numbers as DataCollection.EqualizerProperty and the second row of
    /// Define.MemoryInit.EQ.
    /// </summary>
    public enum EqualizerParamMark : byte { ENABLE = 50, TYPE = 51, SLOPE = 52, QVALUE = 53, GAIN = 54, FREQ = 55 }

    public enum DynamicEQDataMark : byte
    {
        /// <summary>
        /// Dynamic EQ ids run from 56 to 66 without gaps and match DataCollection.DynamicEQProperty
        /// member for member.
        /// </summary>
        ENABLE = 56, TYPE = 57, SLOPE = 58, STARTUPMODE = 59, QVALUE = 60, GAIN = 61, FREQ = 62,
        STARTTIME = 63, RELEASETIME = 64, COMPRESSIONRATIO = 65, STARTLEVEL = 66,
    }

    /// <summary>
    /// HomePage0408 的机型名，值 = DataCollection.Project_Version（与 HomePage0404 的数字分支对应）
    /// </summary>
    public enum ProjectVersion
    {
        /// <summary>
        /// Values 0..10 are exactly the Project_Version cases MainWindow.ChannelCopyEvent branches
        /// on. Any other value matches none of its branches.
        /// </summary>
        Proj0408AS = 0, Proj0408_S1 = 1, Proj0206_T2 = 2, Proj0409BS = 3, Proj0202_T4 = 4, Proj0408BS = 5,
        Proj0408CS = 6, Proj0408XS = 7, Proj0404_M4 = 8, Proj0408_M5 = 9, Proj0408_M6 = 10,
    }
}

namespace AudioSystem.Data
{
    public partial class DataCollection
    {
        /// <summary>InputPage.FilterAndVolumeData 读数据时的 module_ID</summary>
        public enum ModuleType : byte { Mute = 0, Volume = 1, Polarity = 2, Equalizer1 = 4, DynamicEQ1 = 35, HighPass = 38, LowPass = 39, FreqShifter = 48 }
        /// <summary>
        /// Each single-member enum gives the data_ID read for one ModuleType. Their values 0, 1 and
        /// 2 equal the matching ModuleType values.
        /// </summary>
        public enum MuteProperty : byte { IsMute = 0 }
        public enum VolumeProperty : byte { VolumeValue = 1 }
        public enum PolarityProperty : byte { PolarityValue = 2 }
        /// <summary>
        /// Same numbers as XoverParamMark and the high-pass Key_ID members.
        /// </summary>
        public enum IIR_Property : byte { Enable = 39, ModeType = 40, Slope = 41, Freq = 42 }
        public enum EqualizerProperty : byte { Enable = 50, TypeIndex = 51, SlopeIndex = 52, Q_Value = 53, Gain = 54, Freq = 55 }
        /// <summary>EnableSwitch 读出的是类型序号（int），故取类型的 data_ID；StartLevel 为阈值</summary>
        public enum DynamicEQProperty : byte
        {
            Enable = 56, EnableSwitch = 57, SlopeSelectedIndex = 58, StartupModeIndex = 59, QValue = 60, Gain = 61, Freq = 62,
            StartTime = 63, ReleaseTime = 64, CompressionRatio = 65, StartLevel = 66,
        }
        /// <summary>
        /// Written in hex: 0x43 and 0x44 are 67 and 68, just past the dynamic EQ range that ends at
        /// 66.
        /// </summary>
        public enum FreqShifterProperty : byte { EnableSwitch = 0x43, FreqLevel = 0x44 }
    }
}
