/*
 * Keeps curve arrays handed in by callers and draws those whose switch is on, over the
 * DrawBoardBase grid. The arrays are stored by reference and indexed against picDate.wholeFreq.
 * Setting a curve or a switch shows nothing until update_path_display invalidates the control.
 * When curveType is 1, enabled target EQ points become drag handles. Pressing or dragging one
 * writes frequency, gain and Q into eqValue and reports its index through NotifyChangeMouseDownEQ.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace MyCommonFiles.MyUserControl
{
    /// <summary>
    /// 自动 EQ / 自动 FIR 画板的公共部分：调用者给出各条曲线（wholeFreq 上的 dB 值），
    /// 各曲线开关决定画哪几条，update_path_display 重画。
    /// 当前曲线类型为 1（目标）时，EqNum 个目标 EQ 点可拖动，按下和拖动时调 NotifyChangeMouseDownEQ(序号)。
    /// </summary>
    public abstract class CurveDrawBoardBase : DrawBoardBase
    {
        /// <summary>
        /// Read on every render; changing one does not trigger a redraw by itself.
        /// </summary>
        public bool sourceCurveSwitch, importTargetCurveSwitch, designTargetCurveSwitch, targetCurveSwitch,
                    autoeqTargetCurveSwitch, autoeqDesignCurveSwitch, finalCurveSwitch;

        /// <summary>0 原始曲线，1 目标曲线，2 自动 EQ，3 最终曲线</summary>
        protected int curveType;

        private double[] sourceCurve, importTargetCurve, designTargetCurve, targetCurve, autoeqTargetCurve, autoeqDesignCurve, finalCurve;

        protected CurveDrawBoardBase(double maxFreq, double minFreq, double maxGain, double minGain, double maxQ, double minQ, double reserved1, double reserved2)
            : base(maxFreq, minFreq, maxGain, minGain, maxQ, minQ, reserved1, reserved2)
        {
        }

        public void ChangeBoardSourceCurve(double[] source)
        {
            sourceCurve = source;
        }

        public void ChangeBoardTargetCurve(double[] importTarget, double[] designTarget, double[] target)
        {
            importTargetCurve = importTarget;
            designTargetCurve = designTarget;
            targetCurve = target;
        }

        public void ChangeBoardAutoEQCurve(double[] design, double[] target)
        {
            autoeqDesignCurve = design;
            autoeqTargetCurve = target;
        }

        public void ChangeBoardFinalCurve(double[] final)
        {
            finalCurve = final;
        }

        public void update_path_display()
        {
            InvalidateVisual();
        }

        /// <summary>
        /// The order is fixed, so later curves such as the final curve paint over earlier ones. A
        /// switch may be on before its array arrives, because DrawCurve skips null data.
        /// </summary>
        protected override void DrawCurves(DrawingContext dc)
        {
            if (sourceCurveSwitch) DrawCurve(dc, sourceCurve, Color.FromRgb(255, 166, 25), null);
            if (importTargetCurveSwitch) DrawCurve(dc, importTargetCurve, Colors.LightGray, null);
            if (designTargetCurveSwitch) DrawCurve(dc, designTargetCurve, EqColor, new SolidColorBrush(EqShadowColor));
            if (targetCurveSwitch) DrawCurve(dc, targetCurve, Colors.White, null);
            if (autoeqTargetCurveSwitch) DrawCurve(dc, autoeqTargetCurve, Colors.Yellow, null);
            if (autoeqDesignCurveSwitch) DrawCurve(dc, autoeqDesignCurve, EqColor, new SolidColorBrush(EqShadowColor));
            if (finalCurveSwitch) DrawCurve(dc, finalCurve, Color.FromRgb(255, 90, 200), null);
        }

        protected override IEnumerable<(int index, double freq, double gain, string label, bool selected)> Handles()
        {
            // Only the target view offers handles; in any other view no press can hit a point, so
            // no drag starts.
            if (curveType != 1) yield break;
            // Disabled points are skipped but keep their position, so handle index i always maps
            // to eqValue[i], and it is labelled i+1. EqNum above MAX_EQ is capped at 31.
            for (int i = 0; i < System.Math.Min(EqNum, MAX_EQ); i++)
                if (eqValue[i].Enable) yield return (i, eqValue[i].Freq, eqValue[i].Gain, (i + 1).ToString(), i == curTargetEqNum);
        }

        protected override void HandleDown(int index, int clickCount)
        {
            NotifyChangeMouseDownEQ?.Invoke(index);
        }

        /// <summary>
        /// The base has already clamped freq and gain. Frequency is rounded to whole Hz (1234.6
        /// becomes 1235). Q is multiplied by qFactor, clamped to minQ..maxQ and rounded to 3
        /// decimals, so Q 2 becomes 2.24 after one wheel notch up.
        /// </summary>
        protected override void HandleMoved(int index, double freq, double gain, double qFactor)
        {
            eqValue[index].Freq = System.Math.Round(freq);
            eqValue[index].Gain = gain;
            eqValue[index].QValue = System.Math.Round(ClampQ(eqValue[index].QValue * qFactor), 3);
            // Invoked on every move, not only on release, so the listener sees each intermediate
            // value.
            NotifyChangeMouseDownEQ?.Invoke(index);
        }
    }
}
