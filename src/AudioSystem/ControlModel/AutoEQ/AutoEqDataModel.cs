/*
 * Holds the auto-EQ settings as change-notifying properties for binding: frequency and gain
 * limits, band counts, start band and offset. The MinFreq and MaxFreq setters clamp each value
 * against the current frequency range properties. Every other setter except EnableSwitch stores
 * the value as given and then raises the change notification.
 */
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.AutoEQ
{
    public class AutoEqDataModel : NotificationObject
    {
        /* 最大范围值 */
        private double _maxRangeFreqValue = 20000;
        /// <summary>
        /// Changing either range limit does not re-clamp a MinFreq or MaxFreq that is already
        /// stored; it only affects later sets.
        /// </summary>
        public double MaxRangeFreqValue
        {
            get { return _maxRangeFreqValue; }
            set
            {
                _maxRangeFreqValue = value;
                RaisePropertyChange("MaxRangeFreqValue");
            }
        }

        /* 最小范围值 */
        private double _minRangeFreqValue = 20;
        public double MinRangeFreqValue
        {
            get { return _minRangeFreqValue; }
            set
            {
                _minRangeFreqValue = value;
                RaisePropertyChange("MinRangeFreqValue");
            }
        }

        /* 最大频率 */
        private double _maxFreq = 20000;
        public double MaxFreq
        {
            get { return _maxFreq; }
            set
            {
                // Values outside the range are pinned to the nearest limit: with the default
                // 20–20000 range, setting 25000 stores 20000 and setting 5 stores 20. MinFreq is
                // not compared, so MaxFreq can end up below it.
                if (value > MaxRangeFreqValue)
                    value = MaxRangeFreqValue;
                else if (value < MinRangeFreqValue)
                    value = MinRangeFreqValue;
                _maxFreq = value;
                RaisePropertyChange("MaxFreq");
            }
        }

        /* 最小频率 */
        private double _minFreq;
        public double MinFreq
        {
            get { return _minFreq; }
            set
            {
                if (value > MaxRangeFreqValue)
                    value = MaxRangeFreqValue;
                else if (value < MinRangeFreqValue)
                    value = MinRangeFreqValue;
                _minFreq = value;
                RaisePropertyChange("MinFreq");
            }
        }

        /* 最大范围增益 */
        private double _maxRangeGainValue = 30;
        public double MaxRangeGainValue
        {
            get { return _maxRangeGainValue; }
            set
            {
                _maxRangeGainValue = value;
                RaisePropertyChange("MaxRangeGainValue");
            }
        }

        /* 最大增益 */
        private double _maxGain = 20;
        /// <summary>
        /// MaxGain and MinGain are not clamped to their range properties or checked against each
        /// other here.
        /// </summary>
        public double MaxGain
        {
            get { return _maxGain; }
            set
            {
                _maxGain = value;
                RaisePropertyChange("MaxGain");
            }
        }

        /* 最小范围增益 */
        private double _minRangeGainValue = -60;
        public double MinRangeGainValue
        {
            get { return _minRangeGainValue; }
            set
            {
                _minRangeGainValue = value;
                RaisePropertyChange("MinRangeGainValue");
            }
        }

        /* 最小增益 */
        private double _minGain = -30;
        public double MinGain
        {
            get { return _minGain; }
            set
            {
                _minGain = value;
                RaisePropertyChange("MinGain");
            }
        }

        /* 起始Band序列 */
        private int _startEqIndex;
        public int StartEqIndex
        {
            get { return _startEqIndex; }
            set
            {
                _startEqIndex = value;
                RaisePropertyChange("StartEqIndex");
            }
        }

        /* 最大Band */
        private int _maxEqBands = 31;
        public int MaxEqBands
        {
            get { return _maxEqBands; }
            set
            {
                _maxEqBands = value;
                RaisePropertyChange("MaxEqBands");
            }
        }


        /* Band数量 */
        private int _numEqBands;
        /// <summary>
        /// This setter does not limit the value to MaxEqBands; the auto-EQ button handler caps the
        /// bands it writes at the project maximum instead.
        /// </summary>
        public int NumEqBands
        {
            get { return _numEqBands; }
            set
            {
                _numEqBands = value;
                RaisePropertyChange("NumEqBands");
            }
        }

        /* 偏移增益 */
        private double _offsetGain = 0;
        /// <summary>
        /// The auto-EQ button handler passes half of this value to the design as its offset.
        /// </summary>
        public double OffsetGain
        {
            get { return _offsetGain; }
            set
            {
                _offsetGain = value;
                RaisePropertyChange("OffsetGain");
            }
        }

        /// <summary>
        /// A plain auto-property that raises no change notification, so bound views do not see
        /// changes made from code.
        /// </summary>
        public bool EnableSwitch { get; set; }

        public AutoEqDataModel()
        {

        }

    }
}
