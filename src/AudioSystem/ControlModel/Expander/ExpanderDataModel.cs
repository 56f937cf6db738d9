using AudioSystem.ControlModel.Compressor;

namespace AudioSystem.ControlModel.Expander
{
    /// <summary>
    /// 扩展器窗口数据的类：与压缩器相同的阈值、比率、启动时间、释放时间（各带上下限）与开关
    /// </summary>
    public class ExpanderDataModel : CompressorDataModel
    {
    }
}
