/*
 * Adds a second set of drag points, the designed EQ bands, to the curve board. In the autoEQ view
 * each handle carries index DESIGN_BASE + i. HandleDown and HandleMoved use this to tell design
 * points from target points, write to designEQ_Value and report the plain index through
 * NotifyChangeMouseDownDesignEQ. The other views fall back to the base behaviour for target
 * points.
 */
using System;
using System.Collections.Generic;

namespace MyCommonFiles.MyUserControl.UserAEQDrawBoard
{
    /// <summary>
    /// 自动 EQ 画板。curCurveType 为 target 时可拖动目标 EQ 点 (eqValue)，
    /// 为 autoEQ 时可拖动设计出的 EQ 点 (designEQ_Value 的前 designEQ_num 个)，按下和拖动时调 NotifyChangeMouseDownDesignEQ(序号)。
    /// </summary>
    public class UserAEQDrawBoardControl : CurveDrawBoardBase
    {
        public enum CurCurveType { source, target, autoEQ, final }

        /// <summary>
        /// Target handles stay below MAX_EQ, so this offset keeps the two sets apart; design point
        /// 3 travels as 1003.
        /// </summary>
        private const int DESIGN_BASE = 1000;

        public EQValue[] designEQ_Value = new EQValue[MAX_EQ];
        public int designEQ_num;
        public byte curDesignEqNum = 255;
        public Action<int> NotifyChangeMouseDownDesignEQ { get; set; }

        /// <summary>
        /// Maps the enum onto the base curveType (source 0, target 1, autoEQ 2, final 3) and
        /// redraws on each set.
        /// </summary>
        public CurCurveType curCurveType
        {
            get { return (CurCurveType)curveType; }
            set { curveType = (int)value; InvalidateVisual(); }
        }

        public UserAEQDrawBoardControl(double maxFreq, double minFreq, double maxGain, double minGain, double maxQ, double minQ, double reserved1, double reserved2)
            : base(maxFreq, minFreq, maxGain, minGain, maxQ, minQ, reserved1, reserved2)
        {
            for (int i = 0; i < MAX_EQ; i++)
                designEQ_Value[i] = new EQValue();
        }

        protected override IEnumerable<(int index, double freq, double gain, string label, bool selected)> Handles()
        {
            // Unlike target points, design points are listed whether or not their Enable is set.
            if (curCurveType != CurCurveType.autoEQ) return base.Handles();
            var list = new List<(int, double, double, string, bool)>();
            for (int i = 0; i < Math.Min(designEQ_num, MAX_EQ); i++)
                list.Add((DESIGN_BASE + i, designEQ_Value[i].Freq, designEQ_Value[i].Gain, (i + 1).ToString(), i == curDesignEqNum));
            return list;
        }

        protected override void HandleDown(int index, int clickCount)
        {
            if (index < DESIGN_BASE) base.HandleDown(index, clickCount);
            else NotifyChangeMouseDownDesignEQ?.Invoke(index - DESIGN_BASE);
        }

        protected override void HandleMoved(int index, double freq, double gain, double qFactor)
        {
            if (index < DESIGN_BASE)
            {
                base.HandleMoved(index, freq, gain, qFactor);
                return;
            }
            // Applies the same whole-Hz rounding and Q scaling as the base, but to the design
            // array.
            EQValue v = designEQ_Value[index - DESIGN_BASE];
            v.Freq = Math.Round(freq);
            v.Gain = gain;
            v.QValue = Math.Round(ClampQ(v.QValue * qFactor), 3);
            NotifyChangeMouseDownDesignEQ?.Invoke(index - DESIGN_BASE);
        }
    }
}
