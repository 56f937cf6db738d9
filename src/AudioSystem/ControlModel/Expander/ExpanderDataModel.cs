namespace AudioSystem.ControlModel.Expander
{
    /// <summary>
    /// 扩展器窗口数据的类：阈值、比率、启动时间、释放时间各带上下限，写值时限制在上下限之内并通知界面
    /// （与 CompressorDataModel 相同的形式，上下限要先于值写入）
    /// </summary>
    public class ExpanderDataModel : ProjectHelpFiles.MVVMHelper.NotificationObject
    {
        #region 成员变量
        private double _thresholdValue;
        private double _ratioValue;
        private double _startTimeValue;
        private double _releaseTimeValue;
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
                _thresholdValue = Limit(value, MaxThreshold, MinThreshold);
                RaisePropertyChange("ThresholdValue");
            }
        }
        public double MaxThreshold { get; set; }
        public double MinThreshold { get; set; }

        /// <summary>
        /// 比率的值
        /// </summary>
        public double RatioValue
        {
            get { return _ratioValue; }
            set
            {
                _ratioValue = Limit(value, MaxRatio, MinRatio);
                RaisePropertyChange("RatioValue");
            }
        }
        public double MaxRatio { get; set; }
        public double MinRatio { get; set; }

        /// <summary>
        /// 启动时间的值
        /// </summary>
        public double StartTimeValue
        {
            get { return _startTimeValue; }
            set
            {
                _startTimeValue = Limit(value, MaxStartTime, MinStartTime);
                RaisePropertyChange("StartTimeValue");
            }
        }
        public double MaxStartTime { get; set; }
        public double MinStartTime { get; set; }

        /// <summary>
        /// 释放时间的值
        /// </summary>
        public double ReleaseTimeValue
        {
            get { return _releaseTimeValue; }
            set
            {
                _releaseTimeValue = Limit(value, MaxReleaseTime, MinReleaseTime);
                RaisePropertyChange("ReleaseTimeValue");
            }
        }
        public double MaxReleaseTime { get; set; }
        public double MinReleaseTime { get; set; }

        /// <summary>
        /// 使能开关
        /// </summary>
        public bool EnabledSwitch { get; set; }
        #endregion

        //先比上限再比下限，与 CompressorDataModel 一致
        private static double Limit(double value, double max, double min)
        {
            if (value > max)
                return max;
            if (value < min)
                return min;
            return value;
        }
    }
}
