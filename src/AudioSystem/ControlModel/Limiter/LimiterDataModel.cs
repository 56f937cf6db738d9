/*
 * Holds the limiter's threshold, release time and start time, each with its own Max and Min bound,
 * plus the enable switch and detection type. The three value setters clamp the incoming number
 * into the current bounds, store it and then raise a change notification. The bound setters only
 * store and notify, so bounds should be set before values.
 */
using ProjectHelpFiles.MVVMHelper;
using System;

namespace AudioSystem.ControlModel.Limiter
{
    public class LimiterDataModel : NotificationObject
    {
        /// <summary>
        /// Always within MinThreshold and MaxThreshold as they stood when it was last set.
        /// </summary>
        private Double _thresholdValue;
        /// <summary>
        /// 阈值
        /// </summary>
        public Double ThresholdValue
        {
            get { return _thresholdValue; }
            set
            {
                // With MaxThreshold 0 and MinThreshold -40, setting 5 stores 0 and setting -50
                // stores -40. A NaN fails both comparisons and is stored unchanged.
                if (value > MaxThreshold)
                {
                    value = MaxThreshold;
                }
                else if (value < MinThreshold)
                {
                    value = MinThreshold;
                }

                _thresholdValue = value;
                // Notification is raised on every set, even when clamping left the stored value
                // the same.
                RaisePropertyChange(nameof(ThresholdValue));
            }
        }

        /// <summary>
        /// Changing a bound does not re-clamp a value already stored.
        /// </summary>
        private Double _maxThreshold;
        /// <summary>
        /// 最大值
        /// </summary>
        public Double MaxThreshold
        {
            get { return _maxThreshold; }
            set
            {
                _maxThreshold = value;
                RaisePropertyChange(nameof(MaxThreshold));
            }
        }

        private Double _minThreshold;
        /// <summary>
        /// 最小值
        /// </summary>
        public Double MinThreshold
        {
            get { return _minThreshold; }
            set
            {
                _minThreshold = value;
                RaisePropertyChange(nameof(MinThreshold));
            }
        }





        /// <summary>
        /// Kept within MinReleaseTime and MaxReleaseTime when set.
        /// </summary>
        private Double _releaseTimeValue;
        /// <summary>
        /// 释放时间
        /// </summary>
        public Double ReleaseTimeValue
        {
            get { return _releaseTimeValue; }
            set
            {
                // Clamped the same way as the threshold. If Min were above Max, an input above Max
                // would take Max because that test comes first.
                if (value > MaxReleaseTime)
                {
                    value = MaxReleaseTime;
                }
                else if (value < MinReleaseTime)
                {
                    value = MinReleaseTime;
                }

                _releaseTimeValue = value;
                RaisePropertyChange(nameof(ReleaseTimeValue));
            }
        }

        private Double _maxReleaseTime;
        /// <summary>
        /// 最大值
        /// </summary>
        public Double MaxReleaseTime
        {
            get { return _maxReleaseTime; }
            set
            {
                _maxReleaseTime = value;
                RaisePropertyChange(nameof(MaxReleaseTime));
            }
        }

        private Double _minReleaseTime;
        /// <summary>
        /// 最小值
        /// </summary>
        public Double MinReleaseTime
        {
            get { return _minReleaseTime; }
            set
            {
                _minReleaseTime = value;
                RaisePropertyChange(nameof(MinReleaseTime));
            }
        }





        /// <summary>
        /// Kept within MinStartTime and MaxStartTime when set. The control reads this value to
        /// choose the start-time number box step.
        /// </summary>
        private Double _startTimeValue;
        /// <summary>
        /// 启动时间
        /// </summary>
        public Double StartTimeValue
        {
            get { return _startTimeValue; }
            set
            {
                // Clamped like the other two values, with the upper bound tested before the lower
                // one.
                if (value > MaxStartTime)
                {
                    value = MaxStartTime;
                }
                else if (value < MinStartTime)
                {
                    value = MinStartTime;
                }

                _startTimeValue = value;
                RaisePropertyChange(nameof(StartTimeValue));
            }
        }

        /// <summary>
        /// Like the other bounds, this one raises a notification but does not touch the stored
        /// StartTimeValue.
        /// </summary>
        private Double _maxStartTime;
        /// <summary>
        /// 最大值
        /// </summary>
        public Double MaxStartTime
        {
            get { return _maxStartTime; }
            set
            {
                _maxStartTime = value;
                RaisePropertyChange(nameof(MaxStartTime));
            }
        }

        private Double _minStartTime;
        /// <summary>
        /// 最小值
        /// </summary>
        public Double MinStartTime
        {
            get { return _minStartTime; }
            set
            {
                _minStartTime = value;
                RaisePropertyChange(nameof(MinStartTime));
            }
        }





        /// <summary>
        /// 启用开关
        /// </summary>
        public bool EnabledSwitch { get; set; }

        /// <summary>
        /// 检测类型
        /// </summary>
        public int DetectionType { get; set; }
    }
}
