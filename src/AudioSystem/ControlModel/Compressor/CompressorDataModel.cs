/*
 * Holds the compressor's four values (threshold, ratio, release time and start time), each with
 * its own pair of limits. After every set it calls RaisePropertyChange from the NotificationObject
 * base, so bindings refresh. Every value setter clamps its input into its Min..Max pair, so the
 * limits have to be in place before values are written. EnabledSwitch is a plain flag that raises
 * no notification.
 */
namespace AudioSystem.ControlModel.Compressor
{
    /// <summary>
    /// 定义窗口数据的类
    /// </summary>
    public class CompressorDataModel : ProjectHelpFiles.MVVMHelper.NotificationObject
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public CompressorDataModel()
        {

        }
        #endregion
        #region 成员变量

        /// <summary>
        /// Backing fields. In this class, the value fields are written only through their clamping
        /// setters, while limits are stored exactly as given.
        /// </summary>
        private double _thresholdValue;

        private double _maxThreshold;

        private double _minThreshold;

        private double _releaseTimeValue;

        private double _maxReleaseTime;

        private double _minReleaseTime;

        private double _startTimeValue;

        private double _maxStartTime;

        private double _minStartTime;

        private double _ratioValue;

        private double _maxRatio;

        private double _minRatio;
        #endregion

        #region 属性

        /// <summary>
        /// 阈值的值
        /// </summary>
        public double ThresholdValue
        {
            get { return _thresholdValue; }
            set
            {
                // Max is tested first: with limits -60 and 0, 5 is stored as 0 and -80 as -60. If
                // Max were below Min, a value above Max would take Max even though it lies under
                // Min.
                if (value > this.MaxThreshold)
                    value = this.MaxThreshold;
                else if (value < this.MinThreshold)
                    value = this.MinThreshold;

                // The notification is raised on every set, even when the clamped value equals the
                // one already stored.
                _thresholdValue = value;

                //通知属性值发生改变
                RaisePropertyChange("ThresholdValue");
            }
        }

        /// <summary>
        /// 阈值最大值
        /// </summary>
        public double MaxThreshold
        {
            get { return _maxThreshold; }
            set
            {
                // A new limit is stored as given and does not re-clamp ThresholdValue; a value
                // outside the new range stays until it is next set.
                _maxThreshold = value;

                //通知属性值发生改变
                RaisePropertyChange("MaxThreshold");
            }
        }

        /// <summary>
        /// 阈值最小值
        /// </summary>
        public double MinThreshold
        {
            get { return _minThreshold; }
            set
            {
                _minThreshold = value;

                //通知属性值发生改变
                RaisePropertyChange("MinThreshold");
            }
        }

        /// <summary>
        /// 释放时间的值
        /// </summary>
        public double ReleaseTimeValue
        {
            get { return _releaseTimeValue; }
            set
            {
                // Same clamping as ThresholdValue, here against MinReleaseTime and MaxReleaseTime,
                // with Max again checked first.
                if (value > this.MaxReleaseTime)
                    value = this.MaxReleaseTime;
                else if (value < this.MinReleaseTime)
                    value = this.MinReleaseTime;
                _releaseTimeValue = value;

                //通知属性值发生改变
                RaisePropertyChange("ReleaseTimeValue");
            }
        }

        /// <summary>
        /// 释放时间的最大值
        /// </summary>
        public double MaxReleaseTime
        {
            get { return _maxReleaseTime; }
            set
            {
                _maxReleaseTime = value;

                //通知属性值发生改变
                RaisePropertyChange("MaxReleaseTime");
            }
        }

        /// <summary>
        /// 释放时间的最小值
        /// </summary>
        public double MinReleaseTime
        {
            get { return _minReleaseTime; }
            set
            {
                _minReleaseTime = value;

                //通知属性值发生改变
                RaisePropertyChange("MinReleaseTime");
            }
        }

        /// <summary>
        /// 启动时间的值
        /// </summary>
        public double StartTimeValue
        {
            get { return _startTimeValue; }
            set
            {
                // Clamped to MinStartTime..MaxStartTime; ChangeNumericUpDown reads the result to
                // choose between steps of 0.1 and 1.
                if (value > this.MaxStartTime)
                    value = this.MaxStartTime;
                else if (value < this.MinStartTime)
                    value = this.MinStartTime;

                _startTimeValue = value;

                //通知属性值发生改变
                RaisePropertyChange("StartTimeValue");
            }
        }

        /// <summary>
        /// 启动时间的最大值
        /// </summary>
        public double MaxStartTime
        {
            get { return _maxStartTime; }
            set
            {
                _maxStartTime = value;

                //通知属性值发生改变
                RaisePropertyChange("MaxStartTime");
            }
        }

        /// <summary>
        /// 启动时间的最小值
        /// </summary>
        public double MinStartTime
        {
            get { return _minStartTime; }
            set
            {
                _minStartTime = value;

                //通知属性值发生改变
                RaisePropertyChange("MinStartTime");
            }
        }

        /// <summary>
        /// 比率的值
        /// </summary>
        public double RatioValue
        {
            get { return _ratioValue; }
            set
            {
                // Clamped to MinRatio..MaxRatio; a ratio from a graph drag arrives here already
                // rounded to two decimals.
                if (value > this.MaxRatio)
                    value = this.MaxRatio;
                else if (value < this.MinRatio)
                    value = this.MinRatio;

                _ratioValue = value;

                //通知属性值发生改变
                RaisePropertyChange("RatioValue");
            }
        }

        /// <summary>
        /// 比率的最大值
        /// </summary>
        public double MaxRatio
        {
            get { return _maxRatio; }
            set
            {
                _maxRatio = value;

                //通知属性值发生改变
                RaisePropertyChange("MaxRatio");
            }
        }

        /// <summary>
        /// 比率的最小值
        /// </summary>
        public double MinRatio
        {
            get { return _minRatio; }
            set
            {
                _minRatio = value;

                //通知属性值发生改变
                RaisePropertyChange("MinRatio");
            }
        }

        /// <summary>
        /// 开启按钮的布尔
        /// </summary>
        public bool EnabledSwitch
        {
            // An auto-property with no RaisePropertyChange, so bindings are not told when it
            // changes; ChangeEnable reads it directly and must be called to refresh the panel.
            get;
            set;
        }
        #endregion
    }
}
