/*
 * Bindable state for a frequency shifter: a level kept inside a min–max range, a direction choice
 * and an on/off switch; every setter except EnableSwitch raises change notification.
 */
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.FreqShifter
{
    public class FreqShifterDataModel : NotificationObject
    {
        private int _FreqLevel = 0;
        private int _maxFreq;
        private int _minFreq;
        private int _DirectionSelected;


        /// <summary>
        /// 频率等级
        /// </summary>
        public int FreqLevel
        {
            get { return _FreqLevel; }
            // Clamps against the current bounds, so MaxFreq and MinFreq must be set first; with
            // Min 0 and Max 5, setting 7 stores 5 and setting −1 stores 0. Changing the bounds
            // later does not clamp again.
            set
            {
                if (value > MaxFreq)
                    value = MaxFreq;
                else if (value < MinFreq)
                    value = MinFreq;


                _FreqLevel = value;
                RaisePropertyChange("FreqLevel");
            }
        }

        /// <summary>
        /// 最大频率值
        /// </summary>
        public int MaxFreq
        {
            get { return _maxFreq; }
            set
            {
                _maxFreq = value;
                RaisePropertyChange("MaxFreq");
            }
        }

        /// <summary>
        /// 最小频率值
        /// </summary>
        public int MinFreq
        {
            get { return _minFreq; }
            set
            {
                _minFreq = value;
                RaisePropertyChange("MinFreq");
            }
        }

        public int DirectionSelected
        {
            get { return _DirectionSelected; }
            set
            {
                _DirectionSelected = value;
                RaisePropertyChange("DirectionSelected");
            }
        }


        /// <summary>
        /// Raises no change notification, unlike the other properties.
        /// </summary>
        public bool EnableSwitch
        {
            get;
            set;
        }
    }
}
