/*
 * Holds one equalizer band's state for binding: band number, type and slope indices, frequency,
 * gain and Q with their limits, and an enable flag. Every property except EnabledSwitch raises a
 * change notification through RaisePropertyChange on each write, even when the value is unchanged.
 * The frequency, gain and Q setters clamp each new value to the current limits. A limit does not
 * re-clamp the value already stored, so limits should be set before values.
 */
using MyCommonFiles.MyResources.AssistFiles;
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.EqualizerAssembly
{
    public class EQAssemblyDataModel : NotificationObject
    {
        /// <summary>
        /// eq号
        /// </summary>
        private string _eQNumber;
        public string EQNumber
        {
            get { return _eQNumber; }
            set { _eQNumber = value;RaisePropertyChange(nameof(EQNumber)); }
        }

        /// <summary>
        /// 类型
        /// </summary>
        private int _typeSelectedIndex;
        public int TypeSelectedIndex
        {
            get { return _typeSelectedIndex; }
            set { _typeSelectedIndex = value; RaisePropertyChange(nameof(TypeSelectedIndex)); }
        }

        /// <summary>
        /// 频率滑动条的值
        /// </summary>
        private double _freqValue;
        public double FreqValue
        {
            get { return _freqValue; }
            set
            {
                // For example, with MinFreq 20 and MaxFreq 20000, a write of 25000 stores 20000
                // and a write of 5 stores 20. While both limits keep their default of 0, every
                // write stores 0. If MaxFreq is below MinFreq, the upper check wins for large
                // values.
                if (value > MaxFreq)
                    value = MaxFreq;
                else if (value < MinFreq)
                    value = MinFreq;
                _freqValue = value; RaisePropertyChange(nameof(FreqValue));
            }
        }
        /// <summary>
        /// 频率最大值
        /// </summary>
        private double _maxFreq;
        public double MaxFreq
        {
            get { return _maxFreq; }
            set { _maxFreq = value; RaisePropertyChange(nameof(MaxFreq)); }
        }
        /// <summary>
        /// 频率最小值
        /// </summary>
        private double _minFreq;
        public double MinFreq
        {
            get { return _minFreq; }
            set { _minFreq = value; RaisePropertyChange(nameof(MinFreq)); }
        }
        /// <summary>
        /// 增益滑动条的值
        /// </summary>
        private double _gainValue;
        public double GainValue
        {
            get { return _gainValue; }
            set
            {
                // Uses the same clamp as FreqValue. TypeChangeEvent's reset to 0 also lands here
                // and becomes MinGain if 0 is below it.
                if (value > MaxGain)
                    value = MaxGain;
                else if (value < MinGain)
                    value = MinGain;
                _gainValue = value; RaisePropertyChange(nameof(GainValue));
            }
        }
        /// <summary>
        /// 增益值最大值
        /// </summary>
        private double _maxGain;
        /// <summary>
        /// Changing this limit leaves the current GainValue as it is, even when that value is now
        /// outside the range.
        /// </summary>
        public double MaxGain
        {
            get { return _maxGain; }
            set
            {
                _maxGain = value; RaisePropertyChange(nameof(MaxGain));
            }
        }
        /// <summary>
        /// 增益值最小值
        /// </summary>
        private double _minGain;
        public double MinGain
        {
            get { return _minGain; }
            set
            {
                _minGain = value; RaisePropertyChange(nameof(MinGain));
            }
        }
        /// <summary>
        /// Q值滑动条的值
        /// </summary>
        private double _qValue;
        public double QValue
        {
            get { return _qValue; }
            set
            {
                // Uses the same clamp against MaxQValue and MinQValue as FreqValue uses.
                if (value > MaxQValue)
                    value = MaxQValue;
                else if (value < MinQValue)
                    value = MinQValue;
                _qValue = value; RaisePropertyChange(nameof(QValue));
            }
        }
        /// <summary>
        /// Q值最大值
        /// </summary>
        private double _maxQValue;
        public double MaxQValue
        {
            get { return _maxQValue; }
            set
            {
                _maxQValue = value; RaisePropertyChange(nameof(MaxQValue));
            }
        }
        /// <summary>
        /// Q值最小值
        /// </summary>
        private double _minQValue;
        public double MinQValue
        {
            get { return _minQValue; }
            set
            {
                _minQValue = value; RaisePropertyChange(nameof(MinQValue));
            }
        }
        /// <summary>
        /// 斜率选择
        /// </summary>
        private int _slopeSelectedIndex;
        /// <summary>
        /// The position in the slope combo, following the order of the list passed to the control's
        /// constructor.
        /// </summary>
        public int SlopeSelectedIndex
        {
            get { return _slopeSelectedIndex; }
            set { _slopeSelectedIndex = value; RaisePropertyChange(nameof(SlopeSelectedIndex)); }
        }
        
        /// <summary>
        /// Eq开启开关
        /// </summary>
        public bool EnabledSwitch
        {
            // An auto-property with no notification, so bound controls are not told when it
            // changes. EQAssemblyControl reads it directly in ChangeEnableEvent.
            get;set;
        }

        /// <summary>
        /// Nothing is initialized here: the numbers start at 0, EQNumber starts as null and
        /// EnabledSwitch starts as false.
        /// </summary>
        public EQAssemblyDataModel()
        {}
    }
}
