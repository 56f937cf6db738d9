/*
 * Holds one channel's automatic FIR settings for the UI: frequency and gain limits, their plotting
 * ranges, the EQ band slice, FIR mode, tap count and an offset gain. Every property except
 * EnableSwitch stores its value and then raises a change notification through the inherited
 * RaisePropertyChange, so bound views refresh. Only MinFreq and MaxFreq check their input. They
 * clamp it into the frequency plotting range as it stands at that moment, so the range properties
 * should be set before them. AutoFIRViewModel keeps the minimum at or below the maximum before it
 * assigns either one.
 */
using System;

namespace AudioSystem.ControlModel.AutoFIR
{
    /// <summary>
    /// 自动FIR数据模型类
    /// </summary>
    public class AutoFIRDataModel : ProjectHelpFiles.MVVMHelper.NotificationObject
    {
        /// <summary>
        /// 自动FIR最小频率值
        /// </summary>
        private double _minFreq;
        /// <summary>
        /// 该通道对应的EQ起始索引
        /// </summary>
        private int _startEqIndex;
        /// <summary>
        /// 该通道对应的EQ总数
        /// </summary>
        private int _numEqBands;
        /// <summary>
        /// 自动FIR频率轴绘图范围最大频率值
        /// </summary>
        private double _maxRangeFreqValue = 20000;
        /// <summary>
        /// 自动FIR频率轴绘图范围最小频率值
        /// </summary>
        private double _minRangeFreqValue = 20;
        /// <summary>
        /// 自动FIR最大频率值
        /// </summary>
        private double _maxFreq = 20000;
        /// <summary>
        /// 自动FIR增益轴绘图范围最大增益值
        /// </summary>
        private double _maxRangeGainValue = 30;
        /// <summary>
        /// 自动FIR最大增益值
        /// </summary>
        private double _maxGain = 20;
        /// <summary>
        /// 自动FIR增益轴绘图范围最小增益轴
        /// </summary>
        private double _minRangeGainValue = -60;
        /// <summary>
        /// 自动FIR最小增益值
        /// </summary>
        private double _minGain = -30;
        /// <summary>
        /// 允许的最大FIR阶数
        /// </summary>
        private int _maxEqBands = 31;
        /// <summary>
        /// 创建FIR时FIR的模式
        /// </summary>
        private int _nFIR_Mode = 1;
        /// <summary>
        /// 创建FIR时FIR的阶数
        /// </summary>
        private int _nFIR_TAPS = 512;
        /// <summary>
        /// 偏移增益
        /// </summary>
        private double _offsetGain = 0;
        /// <summary>
        /// 获取或设置自动FIR频率轴绘图范围最大频率值
        /// </summary>
        public Double MaxRangeFreqValue
        {
            get
            {
                return _maxRangeFreqValue;
            }
            set
            {
                // Changing the range does not re-clamp a MinFreq or MaxFreq already stored; those
                // are checked against the range only when they are next assigned.
                this._maxRangeFreqValue = value;
                // Bindings are matched by this name string, so it has to change along with the
                // property name.
                RaisePropertyChange("MaxRangeFreqValue");
            }
        }
        /// <summary>
        /// 获取或设置自动FIR频率轴绘图范围最小频率值
        /// </summary>
        public Double MinRangeFreqValue
        {
            get
            {
                return _minRangeFreqValue;
            }
            set
            {
                this._minRangeFreqValue = value;
                RaisePropertyChange("MinRangeFreqValue");
            }
        }

        /// <summary>
        /// 获取或设置自动FIR最大频率值
        /// </summary>
        public Double MaxFreq
        {
            get
            {
                return _maxFreq;
            }
            set
            {
                // Clamps into the current MinRangeFreqValue to MaxRangeFreqValue span. With the
                // defaults 20 and 20000, 25000 is stored as 20000 and 5 as 20. No comparison with
                // MinFreq is made here.
                if (value > this.MaxRangeFreqValue)
                    value = this.MaxRangeFreqValue;
                else if (value < this.MinRangeFreqValue)
                    value = this.MinRangeFreqValue;

                // Notification is raised even when the value was clamped, so bindings receive the
                // clamped value rather than the one assigned.
                this._maxFreq = value;
                RaisePropertyChange("MaxFreq");
            }
        }

        /// <summary>
        /// 获取或设置自动FIR最小频率值
        /// </summary>
        public Double MinFreq
        {
            get
            {
                // _minFreq has no initializer, so this returns 0, below the default range minimum
                // of 20, until the setter has run once.
                return _minFreq;
            }
            set
            {
                // Same range clamp as MaxFreq, with no comparison to MaxFreq. The order of the
                // pair is checked by AutoFIRViewModel before it assigns.
                if (value > this.MaxRangeFreqValue)
                    value = this.MaxRangeFreqValue;
                else if (value < this.MinRangeFreqValue)
                    value = this.MinRangeFreqValue;

                this._minFreq = value;
                RaisePropertyChange("MinFreq");
            }
        }
        /// <summary>
        /// 获取或设置自动FIR增益轴绘图范围最大增益值
        /// </summary>
        public Double MaxRangeGainValue
        {
            get
            {
                return _maxRangeGainValue;
            }
            set
            {
                this._maxRangeGainValue = value;
                RaisePropertyChange("MaxRangeGainValue");
            }
        }
        /// <summary>
        /// 获取或设置自动FIR最大增益值
        /// </summary>
        public Double MaxGain
        {
            get
            {
                return _maxGain;
            }
            set
            {
                // Unlike the frequency limits, gains are stored without any check against the gain
                // plotting range (defaults -60 to 30) or against MinGain.
                this._maxGain = value;
                RaisePropertyChange("MaxGain");
            }
        }
        /// <summary>
        /// 获取或设置自动FIR最小增益轴绘图范围最小增益值
        /// </summary>
        public Double MinRangeGainValue
        {
            get
            {
                return _minRangeGainValue;
            }
            set
            {
                this._minRangeGainValue = value;
                RaisePropertyChange("MinRangeGainValue");
            }
        }
        /// <summary>
        /// 获取或设置自动FIR最小增益值
        /// </summary>
        public Double MinGain
        {
            get
            {
                return _minGain;
            }
            set
            {
                this._minGain = value;
                RaisePropertyChange("MinGain");
            }
        }

        /// <summary>
        /// 获取或设置自动FIR起始索引
        /// </summary>
        public Int32 StartEqIndex
        {
            get
            {
                return _startEqIndex;
            }
            set
            {
                // No setter here checks StartEqIndex, NumEqBands or MaxEqBands (default 31)
                // against each other; any int, including a negative one, is stored as given.
                this._startEqIndex = value;
                RaisePropertyChange("StartEqIndex");
            }
        }

        /// <summary>
        /// 获取或设置自动FIR允许的最大FIR阶数
        /// </summary>
        public Int32 MaxEqBands
        {
            get
            {
                return _maxEqBands;
            }
            set
            {
                this._maxEqBands = value;
                RaisePropertyChange("MaxEqBands");
            }
        }

        /// <summary>
        /// 获取或设置自动FIR自动FIR FIR的阶数
        /// </summary>
        public Int32 NumEqBands
        {
            get
            {
                return _numEqBands;
            }
            set
            {
                this._numEqBands = value;
                RaisePropertyChange("NumEqBands");
            }
        }
        /// <summary>
        /// 获取或设置自动FIR 创建FIR时FIR的模式
        /// </summary>
        public int nFirMode
        {
            get { return _nFIR_Mode; }
            set
            {
                // Stored as a plain int (default 1) with no range check. The notified name uses
                // the property's own lower-case spelling.
                this._nFIR_Mode = value;
                RaisePropertyChange("nFirMode");
            }
        }
        /// <summary>
        /// 获取或设置自动FIR 创建FIR时FIR的阶数
        /// </summary>
        public int nFirTaps
        {
            get { return _nFIR_TAPS; }
            set
            {
                // Tap count defaults to 512 and accepts any int, including zero or a negative
                // value.
                this._nFIR_TAPS = value;
                RaisePropertyChange("nFirTaps");
            }
        }

        /// <summary>
        /// 偏移增益
        /// </summary>
        public double OffsetGain
        {
            get { return _offsetGain; }
            // AutoFIRViewModel sets this when the AFirOffsetGain control changes; the value is
            // stored without clamping.
            set { _offsetGain = value; RaisePropertyChange("OffsetGain"); }
        }

        /// <summary>
        /// 获取或设置是否允许自动FIR开关
        /// </summary>
        public Boolean EnableSwitch
        {
            // An auto-property with no RaisePropertyChange, so assigning it in code does not
            // notify bindings, unlike every other property in this class.
            get;
            set;
        }
    }
}
