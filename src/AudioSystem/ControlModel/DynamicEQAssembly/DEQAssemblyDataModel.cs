/*
 * Holds the editable state of one dynamic equalizer band for WPF data binding: a numbered label,
 * three selection indices, an enable flag and seven numeric parameters, each paired with its own
 * minimum and maximum. Every property setter except EnabledSwitch stores the value and then calls
 * the inherited RaisePropertyChange with the property's name as a string literal. The seven
 * numeric setters clamp the incoming value into the range given by the Min and Max properties as
 * they stand at that moment. The bounds must therefore be assigned before the values: while both
 * bounds are still at their default of 0, any value is stored as 0. Changing a bound later does
 * not re-clamp a value that is already stored.
 */
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.DynamicEQAssembly
{
    /// <summary>
    /// 动态均衡器组合数据模型
    /// </summary>
    /// Time: 2021/09/14 14:41
    /// Version: 1.0.0
    public class DEQAssemblyDataModel : NotificationObject
    {
        #region 变量定义
        /// <summary>
        /// 编号标签名称
        /// </summary>
        private string _numberLabel;
        /// <summary>
        /// 类型选择索引
        /// </summary>
        private int _typeSelectedIndex;
        /// <summary>
        /// 频率
        /// </summary>
        private double _freq;
        /// <summary>
        /// 最大频率
        /// </summary>
        private double _maxFreq;
        /// <summary>
        /// 最小频率
        /// </summary>
        private double _minFreq;
        /// <summary>
        /// 增益
        /// </summary>
        private double _gain;
        /// <summary>
        /// 最大增益
        /// </summary>
        private double _maxGain;
        /// <summary>
        /// 最小增益
        /// </summary>
        private double _minGain;
        /// <summary>
        /// Q值
        /// </summary>
        private double _qValue;
        /// <summary>
        /// 最大Q值
        /// </summary>
        private double _maxQValue;
        /// <summary>
        /// 最小Q值
        /// </summary>
        private double _minQValue;
        /// <summary>
        /// 斜率选择索引
        /// </summary>
        private int _slopeSelectedIndex;
        /// <summary>
        /// 动态启动模式索引
        /// </summary>
        private int _startupModeIndex;
        /// <summary>
        /// 启动电平
        /// </summary>
        private double _startLevel;
        /// <summary>
        /// 最大启动电平
        /// </summary>
        private double _maxStartLevel;
        /// <summary>
        /// 最小启动电平
        /// </summary>
        private double _minStartLevel;
        /// <summary>
        /// 启动时间
        /// </summary>
        private double _startTime;
        /// <summary>
        /// 最大启动时间
        /// </summary>
        private double _maxStartTime;
        /// <summary>
        /// 最小启动时间
        /// </summary>
        private double _minStartTime;
        /// <summary>
        /// 释放时间
        /// </summary>
        private double _releaseTime;
        /// <summary>
        /// 最大释放时间
        /// </summary>
        private double _maxReleaseTime;
        /// <summary>
        /// 最小释放时间
        /// </summary>
        private double _minReleaseTime;
        /// <summary>
        /// 压缩比率
        /// </summary>
        private double _compressionRatio;
        /// <summary>
        /// 最大压缩比率
        /// </summary>
        private double _maxCompressionRatio;
        /// <summary>
        /// 最小压缩比率
        /// </summary>
        private double _minCompressionRatio;
        /// <summary>
        /// 启用开关
        /// </summary>
        public bool EnabledSwitch { get; set; }
        #endregion

        #region 属性值赋值
        /// <summary>
        /// 编号标签名称
        /// </summary>
        public string NumberLabel
        {
            get => _numberLabel;
            set
            {
                // The view model reads this label from its fourth character onward as a one-based
                // integer and subtracts one to get the band index, so a tail of "12" yields index
                // 11. A label of three characters or fewer, or a tail that is not an integer,
                // makes that conversion throw in every handler that needs the index.
                _numberLabel = value;
                RaisePropertyChange("NumberLabel");
            }
        }
        /// <summary>
        /// 类型选择索引
        /// </summary>
        public int TypeSelectedIndex
        {
            get => _typeSelectedIndex;
            set
            {
                // Stored as given; nothing here checks it against the number of items in the bound
                // combo box.
                _typeSelectedIndex = value;
                RaisePropertyChange("TypeSelectedIndex");
            }
        }
        /// <summary>
        /// 频率
        /// </summary>
        public double Freq
        {
            get => _freq;
            set
            {
                // The upper bound is tested first. With MinFreq 20 and MaxFreq 20000, a request of
                // 25000 is stored as 20000, a request of 5 is stored as 20, and values in between
                // pass unchanged. A binding that reads Freq after the notification gets the
                // clamped value.
                if (value > MaxFreq)
                {
                    value = MaxFreq;
                }
                else if (value < MinFreq)
                {
                    value = MinFreq;
                }
                _freq = value;
                RaisePropertyChange("Freq");
            }
        }
        /// <summary>
        /// 最大频率
        /// </summary>
        public double MaxFreq
        {
            get => _maxFreq;
            set
            {
                // Only stores the bound. A Freq already above a newly lowered MaxFreq stays as it
                // is until Freq is assigned again.
                _maxFreq = value;
                RaisePropertyChange("MaxFreq");
            }
        }
        /// <summary>
        /// 最小频率
        /// </summary>
        public double MinFreq
        {
            get => _minFreq;
            set
            {
                _minFreq = value;
                RaisePropertyChange("MinFreq");
            }
        }
        /// <summary>
        /// 增益
        /// </summary>
        public double Gain
        {
            get => _gain;
            set
            {
                // Same clamp as Freq. With MinGain -12 and MaxGain 12, a request of 15 becomes 12
                // and -20 becomes -12. NaN fails both comparisons and is stored unchanged.
                if (value > MaxGain)
                {
                    value = MaxGain;
                }
                else if (value < MinGain)
                {
                    value = MinGain;
                }
                _gain = value;
                RaisePropertyChange("Gain");
            }
        }
        /// <summary>
        /// 最大增益
        /// </summary>
        public double MaxGain
        {
            get => _maxGain;
            set
            {
                // Used only by the next Gain assignment; the current gain is not re-checked.
                _maxGain = value;
                RaisePropertyChange("MaxGain");
            }
        }
        /// <summary>
        /// 最小增益
        /// </summary>
        public double MinGain
        {
            get => _minGain;
            set
            {
                _minGain = value;
                RaisePropertyChange("MinGain");
            }
        }
        /// <summary>
        /// Q值
        /// </summary>
        public double QValue
        {
            get => _qValue;
            set
            {
                // The view model snaps Q onto the ushort scale of HandleEqualizerData_QValue
                // before assigning it, and this clamp runs after that snap. A clamped result
                // therefore equals the bound itself, which may not lie on that scale.
                if (value > MaxQValue)
                {
                    value = MaxQValue;
                }
                else if (value < MinQValue)
                {
                    value = MinQValue;
                }
                _qValue = value;
                RaisePropertyChange("QValue");
            }
        }
        /// <summary>
        /// 最大Q值
        /// </summary>
        public double MaxQValue
        {
            get => _maxQValue;
            set
            {
                _maxQValue = value;
                RaisePropertyChange("MaxQValue");
            }
        }
        /// <summary>
        /// 最小Q值
        /// </summary>
        public double MinQValue
        {
            get => _minQValue;
            set
            {
                _minQValue = value;
                RaisePropertyChange("MinQValue");
            }
        }
        /// <summary>
        /// 斜率选择索引
        /// </summary>
        public int SlopeSelectedIndex
        {
            get => _slopeSelectedIndex;
            set
            {
                // Stored as given, with no range check.
                _slopeSelectedIndex = value;
                RaisePropertyChange("SlopeSelectedIndex");
            }
        }
        /// <summary>
        /// 动态启动模式索引
        /// </summary>
        public int StartupModeIndex
        {
            get => _startupModeIndex;
            set
            {
                // Stored as given, with no range check.
                _startupModeIndex = value;
                RaisePropertyChange("StartupModeIndex");
            }
        }
        /// <summary>
        /// 启动电平
        /// </summary>
        public double StartLevel
        {
            get => _startLevel;
            set
            {
                // The view model first moves the level onto a half-unit grid, for example 3.2 to
                // 3.5, and this clamp runs afterwards. A bound that is not a multiple of 0.5 can
                // therefore leave a value off that grid.
                if (value > MaxStartLevel)
                {
                    value = MaxStartLevel;
                }
                else if (value < MinStartLevel)
                {
                    value = MinStartLevel;
                }
                _startLevel = value;
                RaisePropertyChange("StartLevel");
            }
        }
        /// <summary>
        /// 最大启动电平
        /// </summary>
        public double MaxStartLevel
        {
            get => _maxStartLevel;
            set
            {
                _maxStartLevel = value;
                RaisePropertyChange("MaxStartLevel");
            }
        }
        /// <summary>
        /// 最小启动电平
        /// </summary>
        public double MinStartLevel
        {
            get => _minStartLevel;
            set
            {
                _minStartLevel = value;
                RaisePropertyChange("MinStartLevel");
            }
        }
        /// <summary>
        /// 启动时间
        /// </summary>
        public double StartTime
        {
            get => _startTime;
            set
            {
                // The view model sends tenths below 1 and whole numbers from 1 upward, and this
                // clamp runs after that rounding. For example, with MinStartTime 0.1, a request of
                // 0.04 rounds to 0 and is stored as 0.1.
                if (value > MaxStartTime)
                {
                    value = MaxStartTime;
                }
                else if (value < MinStartTime)
                {
                    value = MinStartTime;
                }
                _startTime = value;
                RaisePropertyChange("StartTime");
            }
        }
        /// <summary>
        /// 最大启动时间
        /// </summary>
        public double MaxStartTime
        {
            get => _maxStartTime;
            set
            {
                _maxStartTime = value;
                RaisePropertyChange("MaxStartTime");
            }
        }
        /// <summary>
        /// 最小启动时间
        /// </summary>
        public double MinStartTime
        {
            get => _minStartTime;
            set
            {
                _minStartTime = value;
                RaisePropertyChange("MinStartTime");
            }
        }
        /// <summary>
        /// 释放时间
        /// </summary>
        public double ReleaseTime
        {
            get => _releaseTime;
            set
            {
                // A value from the slider arrives rounded to a whole number, and one from the
                // numeric control arrives rounded to that control's DecimalPlaces. In both cases
                // the clamp here is applied last.
                if (value > MaxReleaseTime)
                {
                    value = MaxReleaseTime;
                }
                else if (value < MinReleaseTime)
                {
                    value = MinReleaseTime;
                }
                _releaseTime = value;
                RaisePropertyChange("ReleaseTime");
            }
        }
        /// <summary>
        /// 最大释放时间
        /// </summary>
        public double MaxReleaseTime
        {
            get => _maxReleaseTime;
            set
            {
                _maxReleaseTime = value;
                RaisePropertyChange("MaxReleaseTime");
            }
        }
        /// <summary>
        /// 最小释放时间
        /// </summary>
        public double MinReleaseTime
        {
            get => _minReleaseTime;
            set
            {
                _minReleaseTime = value;
                RaisePropertyChange("MinReleaseTime");
            }
        }
        /// <summary>
        /// 压缩比率
        /// </summary>
        public double CompressionRatio
        {
            get => _compressionRatio;
            set
            {
                // Slider input arrives rounded to two decimals, so 2.347 arrives as 2.35 before it
                // is clamped here. Because both comparisons are strict, a value exactly equal to
                // either bound is kept as it is.
                if (value > MaxCompressionRatio)
                {
                    value = MaxCompressionRatio;
                }
                else if (value < MinCompressionRatio)
                {
                    value = MinCompressionRatio;
                }
                _compressionRatio = value;
                RaisePropertyChange("CompressionRatio");
            }
        }
        /// <summary>
        /// 最大压缩比率
        /// </summary>
        public double MaxCompressionRatio
        {
            get => _maxCompressionRatio;
            set
            {
                _maxCompressionRatio = value;
                RaisePropertyChange("MaxCompressionRatio");
            }
        }
        /// <summary>
        /// 最小压缩比率
        /// </summary>
        public double MinCompressionRatio
        {
            get => _minCompressionRatio;
            set
            {
                // Setting the minimum does not touch CompressionRatio; only the next assignment to
                // CompressionRatio uses it.
                _minCompressionRatio = value;
                RaisePropertyChange("MinCompressionRatio");
            }
        }
        #endregion
    }
}
