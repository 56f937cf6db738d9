namespace MyCommonFiles.MyModelClass
{
    /// <summary>
    /// 动态处理模块的 module_ID（Data/UserData/LimiterData 的处理类与 byte 直接比较，故为常量）：
    /// 40 压缩器、41 输出限幅器、42 输入扩展器，同 MyEnumClass.Module_ID。
    /// </summary>
    public static class ModuleDefinition_Module
    {
        public const byte MIMO_COMPRESSOR = 40;
        public const byte MIMO_LIMITER = 41;
        public const byte MIMO_EXPANDER = 42;
    }
}
