/*
 * Holds the FIR panel's state for binding. Each notifying setter stores its value and raises a
 * change notice under its own property name, so bound controls refresh and the view model's
 * commands read current values.
 */
namespace AudioSystem.ControlModel.FIR
{
    /// <summary>
    /// FIR 滤波器窗口数据：类型（0 低通、1 高通、2 带通、5 及以上外部导入系数）、高低通频率、衰减、
    /// 阶数与窗函数下拉框的序号、使能；Max/Min 是数字框的上下限。值由数字框自己限幅，这里不再限制。
    /// </summary>
    public class FIRDataModel : ProjectHelpFiles.MVVMHelper.NotificationObject
    {
        private int _firType;
        private double _hPFreqValue;
        private double _lPFreqValue;
        private double _attenuationValue;
        private int _orderSelectedIndex;
        private int _windowTypeSelectedIndex;
        private bool _enableSwitch;

        /// <summary>
        /// In FIRViewModel this is set only from the type buttons, to 0, 1, 2 or 5.
        /// </summary>
        public int FirType
        {
            get { return _firType; }
            set { _firType = value; RaisePropertyChange("FirType"); }
        }

        public double HPFreqValue
        {
            get { return _hPFreqValue; }
            set { _hPFreqValue = value; RaisePropertyChange("HPFreqValue"); }
        }

        public double LPFreqValue
        {
            get { return _lPFreqValue; }
            set { _lPFreqValue = value; RaisePropertyChange("LPFreqValue"); }
        }

        public double AttenuationValue
        {
            get { return _attenuationValue; }
            set { _attenuationValue = value; RaisePropertyChange("AttenuationValue"); }
        }

        /// <summary>
        /// These two hold combo box positions as written by binding; the FIR commands send them
        /// under the names Order and WindowType.
        /// </summary>
        public int OrderSelectedIndex
        {
            get { return _orderSelectedIndex; }
            set { _orderSelectedIndex = value; RaisePropertyChange("OrderSelectedIndex"); }
        }

        public int WindowTypeSelectedIndex
        {
            get { return _windowTypeSelectedIndex; }
            set { _windowTypeSelectedIndex = value; RaisePropertyChange("WindowTypeSelectedIndex"); }
        }

        /// <summary>
        /// FIRViewModel's enable command flips this and then reads it back for display, drawing and
        /// sending.
        /// </summary>
        public bool EnableSwitch
        {
            get { return _enableSwitch; }
            set { _enableSwitch = value; RaisePropertyChange("EnableSwitch"); }
        }

        /// <summary>
        /// The four limits are plain auto-properties that raise no change notice, so a binding
        /// reads whatever value they hold when it first reads them and does not see later
        /// assignments.
        /// </summary>
        public double MaxFreq { get; set; }
        public double MinFreq { get; set; }
        public double MaxAttenuation { get; set; }
        public double MinAttenuation { get; set; }
    }
}
