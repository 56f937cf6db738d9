/*
 * Holds the editable values of one equalizer band for binding: a band label, type and slope list
 * indices, and a frequency, gain and Q value, each with its own lower and upper limit. The
 * frequency, gain and Q setters clamp every incoming value into the current limits before storing
 * it and raising a change notification, so the limits must be set first. While all limits are
 * still at their default of 0, any value is stored as 0. Changing a limit never re-clamps the
 * value already stored.
 */
using Newtonsoft.Json.Linq;
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.AutoEQAssembly
{
    public class AutoEQAssemblyDataModel : NotificationObject
    {
        private string _eQNumber;
        private int _typeSelectedIndex;
        private double _freqValue;
        private double _maxFreq;
        private double _minFreq;
        private double _gainValue;
        private double _maxGain;
        private double _minGain;
        private double _qValue;
        private double _maxQValue;
        private double _minQValue;
        private int _slopeSelectedIndex;
        /// <summary>
        /// The view model reads this as two prefix characters followed by a 1-based band number, so
        /// it needs at least three characters and its tail must parse as an integer.
        /// </summary>
        public string EQNumber
        {
            get
            {
                return _eQNumber;
            }
            set
            {
                _eQNumber = value;
                RaisePropertyChange("EQNumber");
            }
        }
        public int TypeSelectedIndex
        {
            get
            {
                return _typeSelectedIndex;
            }
            set
            {
                _typeSelectedIndex = value;
                RaisePropertyChange("TypeSelectedIndex");
            }
        }
        public double FreqValue
        {
            get
            {
                return _freqValue;
            }
            set
            {
                // The upper bound is tested first, so if MinFreq exceeds MaxFreq, a value above
                // MaxFreq still ends at MaxFreq. Example: with limits 20 and 20000, 25000 is
                // stored as 20000 and 10 is stored as 20.
                if (value > MaxFreq)
                    value = MaxFreq;
                else if (value < MinFreq)
                    value = MinFreq;
                _freqValue = value;
                RaisePropertyChange("FreqValue");
            }
        }
        public double MaxFreq
        {
            get
            {
                return _maxFreq;
            }
            set
            {
                _maxFreq = value;
                RaisePropertyChange("MaxFreq");
            }
        }
        public double MinFreq
        {
            get
            {
                return _minFreq;
            }
            set
            {
                _minFreq = value;
                RaisePropertyChange("MinFreq");
            }
        }
        public double GainValue
        {
            get
            {
                return _gainValue;
            }
            set
            {
                // Gain is clamped the same way. With limits -12 and 12, a value of 15 is stored as
                // 12, and the notification carries the clamped value.
                if (value > MaxGain)
                    value = MaxGain;
                else if (value < MinGain)
                    value = MinGain;
                _gainValue = value;
                RaisePropertyChange("GainValue");
            }
        }
        public double MaxGain
        {
            get
            {
                return _maxGain;
            }
            set
            {
                _maxGain = value;
                RaisePropertyChange("MaxGain");
            }
        }
        public double MinGain
        {
            get
            {
                return _minGain;
            }
            set
            {
                _minGain = value;
                RaisePropertyChange("MinGain");
            }
        }
        public double QValue
        {
            get
            {
                return _qValue;
            }
            set
            {
                // The view model snaps Q to a device step before it assigns it, and this clamp
                // runs after that snap.
                if (value > MaxQValue)
                    value = MaxQValue;
                else if (value < MinQValue)
                    value = MinQValue;
                _qValue = value;
                RaisePropertyChange("QValue");
            }
        }
        public double MaxQValue
        {
            get
            {
                return _maxQValue;
            }
            set
            {
                _maxQValue = value;
                RaisePropertyChange("MaxQValue");
            }
        }
        public double MinQValue
        {
            get
            {
                return _minQValue;
            }
            set
            {
                _minQValue = value;
                RaisePropertyChange("MinQValue");
            }
        }
        public int SlopeSelectedIndex
        {
            get
            {
                return _slopeSelectedIndex;
            }
            set
            {
                _slopeSelectedIndex = value;
                RaisePropertyChange("SlopeSelectedIndex");
            }
        }
        /// <summary>
        /// This is a plain auto-property with no change notification. The view model flips it
        /// directly and uses its own callbacks to refresh the display.
        /// </summary>
        public bool EnabledSwitch
        {
            get;set;
        }
    }
}
