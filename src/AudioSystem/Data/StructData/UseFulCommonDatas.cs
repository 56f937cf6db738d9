/*
 * StuDA0408F 初始化默认值用到的名字，放在它 using 的 PropertyCommon 命名空间里（别处没有定义）。
 * 取值与客户端其余部分一致：
 *   SwitchOff 0, Peak 0：其它机型 StuDA04xx 的同一初始化都写 0（False、Peak）。
 *   Slope06 0：IIR 斜率 0 = 6dB/oct, 1 = 12dB/oct（InputPage.FirFilesTitleAndDrawBoard 的注释，"6dB","12dB" 列表）。
 *   CrossoverType 同 Model/IIR/FilterTypeEnum（IIRControl 0/1/2 = Butterworth/Link/Bessel）：Bessel 2。
 *   EQType.PEQ 0：EQ 类型列表 "EQ", "LowShelf", ... 的第一项。
 *   WindowType.BLACKMAN 3：FIR 窗函数序号 KAISER, HANNING, HAMMING, BLACKMAN, ...（MyMethod.Fir）。
 *   FIRType.LINEAR 0：客户端只有窗函数法线性相位 FIR，没有其它相位类型的序号；取其它机型 firType 的初始值 0。
 *   ProjectVersion 是 StuDA0408F.cs 里 DataCollection.ProjectName_Num 的别名（DA0408F = 3）。
 */
namespace PropertyCommon
{
    public static class UseFulCommonDatas
    {
        public enum SwitchControls : byte { SwitchOff = 0 }
        public enum LimiterType : byte { Peak = 0 }
        public enum CrossoverSlopeControls : byte { Slope06 = 0 }
        public enum CrossoverType : byte { Bessel = 2 }
    }
}

namespace PropertyCommon.UserData
{
    public enum EQType : byte { PEQ = 0 }
    public enum FIRType : byte { LINEAR = 0 }
    public enum WindowType : byte { BLACKMAN = 3 }
}

// StuDA0408F.cs 也 using 这个命名空间，但不用其中的名字
namespace PropertyCommon.SkinBase { }
