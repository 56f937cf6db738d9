/*
 * Holds the filter panel's state: type indexes, cutoff and slope values for each band, shared
 * limits, and enable flags. The frequency and slope setters clamp into the current limits, and
 * they and the limit setters raise change notifications through NotificationObject. The type
 * indexes and enable switches are plain auto-properties with no notification.
 */
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.IIR
{
    public class IIRDataModel : NotificationObject
    {
        private double _hPFreqValue;
        private double _lPFreqValue;
        private int _hPSlopeValue;
        private int _lPSlopeValue;
        private double _maxFreq;
        private double _minFreq;
        private int _maxSlope;
        private int _minSlope;

        //0 巴特沃斯  1 林格维茨  2 贝塞尔
        public int HPTypeIndex { get; set; }
        /// <summary>
        /// Neither type index raises change notification. The control reads them directly when its
        /// type callback runs.
        /// </summary>
        public int LPTypeIndex { get; set; }

        public double HPFreqValue
        {
            get { return _hPFreqValue; }
            set
            {
                // The value is clamped to the current limits before it is stored. With MinFreq 20
                // and MaxFreq 20000, 30000 is stored as 20000 and 5 as 20. Max is checked first,
                // so if MinFreq exceeds MaxFreq a large value ends at MaxFreq. Notification is
                // raised even when the stored value is unchanged.
                if (value > this.MaxFreq)
                    value = this.MaxFreq;
                else if (value < this.MinFreq)
                    value = this.MinFreq;
                _hPFreqValue = value;
                base.RaisePropertyChange("HPFreqValue");
            }
        }

        public double LPFreqValue
        {
            get { return _lPFreqValue; }
            set
            {
                if (value > this.MaxFreq)
                    value = this.MaxFreq;
                else if (value < this.MinFreq)
                    value = this.MinFreq;
                _lPFreqValue = value;
                base.RaisePropertyChange("LPFreqValue");
            }
        }
        /// <summary>
        /// Changing a limit does not re-clamp the frequency values already stored.
        /// </summary>
        public double MaxFreq
        {
            get { return _maxFreq; }
            set
            {
                _maxFreq = value;
                base.RaisePropertyChange("MaxFreq");
            }
        }
        public double MinFreq
        {
            get { return _minFreq; }
            set { _minFreq = value; base.RaisePropertyChange("MinFreq"); }
        }
        public int HPSlopeValue
        {
            get { return _hPSlopeValue; }
            set
            {
                // Same clamping as the frequencies, checked against the int slope limits.
                if (value > this.MaxSlope)
                    value = this.MaxSlope;
                else if (value < this.MinSlope)
                    value = this.MinSlope;
                _hPSlopeValue = value;
                base.RaisePropertyChange("HPSlopeValue");
            }
        }
        public int LPSlopeValue
        {
            get { return _lPSlopeValue; }
            set
            {
                if (value > this.MaxSlope)
                    value = this.MaxSlope;
                else if (value < this.MinSlope)
                    value = this.MinSlope;
                _lPSlopeValue = value;
                base.RaisePropertyChange("LPSlopeValue");
            }
        }
        public int MaxSlope
        {
            get { return _maxSlope; }
            set
            {
                _maxSlope = value;
                base.RaisePropertyChange("MaxSlope");
            }
        }
        public int MinSlope
        {
            get { return _minSlope; }
            set
            {
                _minSlope = value;
                base.RaisePropertyChange("MinSlope");
            }
        }
        public bool HPEnableSwitch { get; set; }
        public bool LPEnableSwitch { get; set; }
        /// <summary>
        /// The control derives AllEnableSwitch from the two band switches, and like them it raises
        /// no change notification.
        /// </summary>
        public bool AllEnableSwitch { get; set; }
    }
}
