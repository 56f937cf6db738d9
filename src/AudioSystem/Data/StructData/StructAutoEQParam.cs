/*
 * Plain data records holding file paths, imported and designed curves, per-band parameters, and
 * gain and frequency limits for automatic equalizer and FIR work. None has an explicit layout, and
 * most fields are strings or arrays. Copying one of these structs copies only the array
 * references, so both copies share the same curve data.
 */
namespace AudioSystem.Data.StructData
{
    /// <summary>
    /// Array lengths are not fixed here, and nothing in this struct ties startEqIdx or nEQnum to
    /// the lengths of eqTargetParam or eqDesignParam.
    /// </summary>
    public struct StructAutoEQParam
    {
        public string source_path;
        public string target_path;
        public StructEQParam[] eqTargetParam;
        public StructEQParam[] eqDesignParam;
        public StructReadSpecData readSourceSpecData;
        public StructReadSpecData readTargetSpecData;
        public double[] base_source_data;
        public double[] inport_source_data;
        public double[] inport_target_data;
        public double[] design_target_data;
        public double[] target_curve_data;
        public double[] autoeq_target_data;
        public double[] autoeq_design_data;
        public double[] final_autoeq_data;
        public double OffsetGain;
        public double minGain;
        public double maxGain;
        public double minFreq;
        public double maxFreq;
        public int startEqIdx;
        public int nEQnum;
    }
    public struct StructAutoFIRParam
    {
        public string source_path;//基础声音文件的路径
        public string target_path;//需要达到的目标曲线的文件路径
        public StructEQParam[] eqTargetParam;//导入目标曲线的均衡参数
        public double[] DesignFIRCoefs;//用FIR需要实现的最终目标曲线
        public StructReadSpecData readSourceSpecData;
        public StructReadSpecData readTargetSpecData;
        public double[] base_source_data;
        public double[] import_source_data;
        public double[] import_target_data;
        public double[] design_target_data;//设计后的准备实现的目标曲线
        public double[] target_curve_data;
        public double[] autoFIR_target_data;
        public double[] autoFIR_design_data;
        public double[] final_autoFIR_data;
        public double[] base_phase_source_data;
        public double[] import_phase_source_data;
        public double[] import_phase_target_data;
        public double[] design_phase_target_data;//设计后的准备实现的目标曲线
        public double[] target_phase_curve_data;
        public double[] autoFIR_phase_target_data;
        public double[] autoFIR_phase_design_data;
        public double[] final_phase_autoFIR_data;
        public double OffsetGain;
        public double minGain;
        public double maxGain;
        public double minFreq;
        public double maxFreq;
        public int FirOrder;//FIR滤波器的长度
    }
    /// <summary>
    /// Holds one band's values as doubles, unlike the ushort fields of StructEqualizer, and enable
    /// is an int rather than a byte.
    /// </summary>
    public struct StructEQParam
    {
        public double freq;
        public double gain;
        public double qval;
        public int enable;
    }
    public struct StructReadSpecData
    {
        public double[] freq;
        public double[] Spec;
        public double[] phase;
        /// <summary>
        /// len is stored apart from the arrays and is never checked against their lengths.
        /// </summary>
        public int len;
    }
}
