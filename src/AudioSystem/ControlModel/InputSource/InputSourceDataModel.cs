/*
 * Holds one channel's source code and enable switch, plus the test-signal gain and frequency with
 * their limits. The value and limit setters raise change notices for bindings.
 */
namespace AudioSystem.ControlModel.InputSource
{
    public class InputSourceDataModel : ProjectHelpFiles.MVVMHelper.NotificationObject
    {
        private double _freqValue, _maxFreq, _minFreq;
        /// <summary>
        /// Raises no change notice, unlike the values below; the control repaints through
        /// SourceChangeAction instead.
        /// </summary>
        public int SourceSelection { get; set; }
        public double FreqValue
        {
            get { return _freqValue; }
            set
            {
                // Clamps against the current limits, checking the maximum first. With MinFreq 20
                // and MaxFreq 20000, writing 25000 stores 20000 and writing 5 stores 20.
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
            get { return _maxFreq; }
            set
            {
                _maxFreq = value;
                RaisePropertyChange("MaxFreq");
            }
        }
        public double MinFreq
        {
            get { return _minFreq; }
            set
            {
                _minFreq = value;
                RaisePropertyChange("MinFreq");
            }
        }

        private double _gainValue;
        public double GainValue
        {
            get { return _gainValue; }
            set
            {
                if (value > MaxGain)
                    value = MaxGain;
                else if (value < MinGain)
                    value = MinGain;
                _gainValue = value;
                RaisePropertyChange("GainValue");
            }
        }

        private double _maxGain;
        public double MaxGain
        {
            get { return _maxGain; }
            set
            {
                _maxGain = value;
                RaisePropertyChange("MaxGain");
            }
        }

        private double _minGain;
        public double MinGain
        {
            get { return _minGain; }
            set
            {
                _minGain = value;
                RaisePropertyChange("MinGain");
            }
        }

        /// <summary>
        /// Raises no notice either; ChangeEnableSwitchAction applies it to the widgets.
        /// </summary>
        public bool EnableSwitch { get; set; }
    }
}
