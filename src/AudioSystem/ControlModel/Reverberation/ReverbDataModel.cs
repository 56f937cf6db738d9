/*
 * Holds the reverb panel's seven adjustable values, each with its own upper and lower bound, and
 * notifies bindings by property name whenever any of them is set. Every value setter clamps the
 * incoming number against the bounds as they stand at that moment, so bounds must be assigned
 * before values; with the default bounds of 0 and 0, every value is stored as 0. The bound setters
 * store whatever they receive and do not re-clamp a value that is already stored. EnabledSwitch is
 * a plain auto-property with no notification.
 */
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.Reverberation
{
    /// <summary>
    /// 混响数据模型
    /// </summary>
    public class ReverbDataModel:NotificationObject
    {
        #region 私有字段
        /// <summary>
        /// All fields start at 0, so before the bounds are set each range is [0, 0].
        /// </summary>
        private double _directSoundValue;

        private double _maxDirectSound;

        private double _minDirectSound;

        private double _volumeValue;

        private double _maxVolume;

        private double _minVolume;

        private double _reverberationTimeValue;

        private double _maxReverberationTime;

        private double _minReverberationTime;

        private double _preDelayValue;

        private double _maxPreDelay;

        private double _minPreDelay;

        private double _humidityValue;

        private double _maxHumidity;

        private double _minHumidity;

        private double _roomSizeValue;

        private double _maxRoomSize;

        private double _minRoomSize;

        private double _highDampingValue;

        private double _maxHighDamping;

        private double _minHighDamping;

        #endregion


        /// <summary>
        /// The setter clamps with Max checked first. With MaxDirectSound 10 and MinDirectSound 0,
        /// setting 12 stores 10, setting -3 stores 0 and setting 4 stores 4. If Min were above Max,
        /// say Max 0 and Min 5, setting 3 would store 0 because the Max test runs first.
        /// </summary>
        public double DirectSoundValue
        {
            get
            {
                return _directSoundValue;
            }
            set 
            {
                // A NaN input fails both comparisons and is stored as NaN.
                if (value>MaxDirectSound)
                {
                    value = MaxDirectSound;
                }
                else if (value<MinDirectSound)
                {
                    value = MinDirectSound;
                }
                _directSoundValue = value;
                // Notification is raised even when the value was clamped or unchanged, so bindings
                // re-read the stored value. The string must match the property name exactly, or
                // bound controls are not updated.
                RaisePropertyChange("DirectSoundValue");
            }
        }

        /// <summary>
        /// Changing a bound only stores and announces it; a value already outside the new range
        /// stays there until it is set again.
        /// </summary>
        public double MaxDirectSound
        {
            get
            {
                return _maxDirectSound;
            }
            set
            {
                _maxDirectSound = value;
                RaisePropertyChange("MaxDirectSound");
            }
        }

        /// <summary>
        /// Stored without comparing it to MaxDirectSound; only the value setter depends on the pair
        /// being ordered.
        /// </summary>
        public double MinDirectSound
        {
            get
            {
                return _minDirectSound;
            }
            set
            {
                _minDirectSound = value;
                RaisePropertyChange("MinDirectSound");
            }
        }

        /// <summary>
        /// Clamped the same way as DirectSoundValue, against MaxVolume and MinVolume; with bounds
        /// 12 and -60, setting 20 stores 12.
        /// </summary>
        public double VolumeValue
        {
            get
            {
                return _volumeValue;
            }
            set
            {
                if (value > MaxVolume)
                {
                    value = MaxVolume;
                }
                else if (value < MinVolume)
                {
                    value = MinVolume;
                }
                _volumeValue = value;
                RaisePropertyChange("VolumeValue");
            }
        }

        public double MaxVolume
        {
            get
            {
                return _maxVolume;
            }
            set
            {
                _maxVolume = value;
                RaisePropertyChange("MaxVolume");
            }
        }

        public double MinVolume
        {
            get
            {
                return _minVolume;
            }
            set
            {
                _minVolume = value;
                RaisePropertyChange("MinVolume");
            }
        }

        /// <summary>
        /// Clamped against MaxReverberationTime and MinReverberationTime; the control refreshes
        /// this knob under the key "ReverbTime".
        /// </summary>
        public double ReverberationTimeValue
        {
            get
            {
                return _reverberationTimeValue;
            }
            set
            {
                if (value > MaxReverberationTime)
                {
                    value = MaxReverberationTime;
                }
                else if (value < MinReverberationTime)
                {
                    value = MinReverberationTime;
                }
                _reverberationTimeValue = value;
                RaisePropertyChange("ReverberationTimeValue");
            }
        }

        public double MaxReverberationTime
        {
            get
            {
                return _maxReverberationTime;
            }
            set
            {
                _maxReverberationTime = value;
                RaisePropertyChange("MaxReverberationTime");
            }
        }

        public double MinReverberationTime
        {
            get
            {
                return _minReverberationTime;
            }
            set
            {
                _minReverberationTime = value;
                RaisePropertyChange("MinReverberationTime");
            }
        }
        /// <summary>
        /// Clamped the same way; with bounds 200 and 0, setting 250 stores 200.
        /// </summary>
        public double PreDelayValue
        {
            get
            {
                return _preDelayValue;
            }
            set
            {
                if (value > MaxPreDelay)
                {
                    value = MaxPreDelay;
                }
                else if (value < MinPreDelay)
                {
                    value = MinPreDelay;
                }
                _preDelayValue = value;
                RaisePropertyChange("PreDelayValue");
            }
        }

        public double MaxPreDelay
        {
            get
            {
                return _maxPreDelay;
            }
            set
            {
                _maxPreDelay = value;
                RaisePropertyChange("MaxPreDelay");
            }
        }

        public double MinPreDelay
        {
            get
            {
                return _minPreDelay;
            }
            set
            {
                _minPreDelay = value;
                RaisePropertyChange("MinPreDelay");
            }
        }
        /// <summary>
        /// Clamped against MaxHumidity and MinHumidity; a value exactly on a bound passes through
        /// unchanged, because both tests are strict.
        /// </summary>
        public double HumidityValue
        {
            get
            {
                return _humidityValue;
            }
            set
            {
                if (value > MaxHumidity)
                {
                    value = MaxHumidity;
                }
                else if (value < MinHumidity)
                {
                    value = MinHumidity;
                }
                _humidityValue = value;
                RaisePropertyChange("HumidityValue");
            }
        }

        public double MaxHumidity
        {
            get
            {
                return _maxHumidity;
            }
            set
            {
                _maxHumidity = value;
                RaisePropertyChange("MaxHumidity");
            }
        }

        public double MinHumidity
        {
            get
            {
                return _minHumidity;
            }
            set
            {
                _minHumidity = value;
                RaisePropertyChange("MinHumidity");
            }
        }

        /// <summary>
        /// Clamped against MaxRoomSize and MinRoomSize when it is set; raising MinRoomSize later
        /// above the stored value does not raise that value.
        /// </summary>
        public double RoomSizeValue
        {
            get
            {
                return _roomSizeValue;
            }
            set
            {
                if (value > MaxRoomSize)
                {
                    value = MaxRoomSize;
                }
                else if (value < MinRoomSize)
                {
                    value = MinRoomSize;
                }
                _roomSizeValue = value;
                RaisePropertyChange("RoomSizeValue");
            }
        }

        public double MaxRoomSize
        {
            get
            {
                return _maxRoomSize;
            }
            set
            {
                _maxRoomSize = value;
                RaisePropertyChange("MaxRoomSize");
            }
        }

        public double MinRoomSize
        {
            get
            {
                return _minRoomSize;
            }
            set
            {
                _minRoomSize = value;
                RaisePropertyChange("MinRoomSize");
            }
        }
        /// <summary>
        /// Clamped against MaxHighDamping and MinHighDamping; the control refreshes this knob under
        /// the key "HighDamp".
        /// </summary>
        public double HighDampingValue
        {
            get
            {
                return _highDampingValue;
            }
            set
            {
                if (value > MaxHighDamping)
                {
                    value = MaxHighDamping;
                }
                else if (value < MinHighDamping)
                {
                    value = MinHighDamping;
                }
                _highDampingValue = value;
                RaisePropertyChange("HighDampingValue");
            }
        }

        public double MaxHighDamping
        {
            get
            {
                return _maxHighDamping;
            }
            set
            {
                _maxHighDamping = value;
                RaisePropertyChange("MaxHighDamping");
            }
        }

        /// <summary>
        /// Like every bound, it is stored as given, with no check against the matching Max.
        /// </summary>
        public double MinHighDamping
        {
            get
            {
                return _minHighDamping;
            }
            set
            {
                _minHighDamping = value;
                RaisePropertyChange("MinHighDamping");
            }
        }

        /// <summary>
        /// 使能开关
        /// </summary>
        public bool EnabledSwitch { get; set; }
    }
}
