/*
 * Holds the values a volume strip binds to. These are a slider value clamped to MinVolume and
 * MaxVolume when set, the two bounds, and mute and polarity flags, which, unlike the other three,
 * raise no change notification.
 */
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.Volume
{
    /// <summary>
    /// VolumeControl的绑定值
    /// </summary>
    public class VolumeDataModel:NotificationObject
    {
        private double _volumeValue;
        /// <summary>
        /// 滑块值
        /// </summary>
        public double VolumeValue
        {
            get { return _volumeValue; }
            // Clamping uses the bounds at assignment time: with bounds 0 to 10, setting 12 stores
            // 10, and bounds left at their default 0 clamp every value to 0.
            set
            {
                //边界判断
                if (value > MaxVolume)
                {
                    value = MaxVolume;
                }
                else if (value < MinVolume)
                {
                    value = MinVolume;
                }

                _volumeValue = value;
                this.RaisePropertyChange("VolumeValue");
            }
        }


        private double _maxVolume;
        /// <summary>
        /// 滑块最大值
        /// </summary>
        public double MaxVolume
        {
            get { return _maxVolume; }
            set
            {
                // Changing a bound does not re-clamp the stored VolumeValue.
                _maxVolume = value;
                this.RaisePropertyChange("MaxVolume");
            }
        }

        private double _minVolume;
        /// <summary>
        /// 滑块最小值
        /// </summary>
        public double MinVolume
        {
            get { return _minVolume; }
            set
            {
                _minVolume = value;
                this.RaisePropertyChange("MinVolume");
            }
        }

        /// <summary>
        /// 是否静音
        /// </summary>
        public bool IsMute { get; set; } = false;

        /// <summary>
        /// 相位
        /// </summary>
        public bool PolarityValue { get; set; } = false;
    }
}
