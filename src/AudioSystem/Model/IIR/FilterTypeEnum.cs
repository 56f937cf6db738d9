namespace AudioSystem.Model.IIR
{
    /// <summary>
    /// IIR 分频滤波器类型：值即 IIRDataModel.HPTypeIndex / LPTypeIndex（IIRControl 按 0、1、2 显示 Butterworth、Link、Bessel 按钮）
    /// </summary>
    public enum FilterTypeEnum
    {
        Butterworth = 0,
        Linkwitz_Riley = 1,
        Bessel = 2
    }
}
