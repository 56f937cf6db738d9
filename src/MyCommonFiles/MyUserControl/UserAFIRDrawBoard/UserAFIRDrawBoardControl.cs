/*
 * Curve board for auto FIR that exposes curveType as a plain int. It writes its title in grey at
 * the plot's top left after the curves, so the title sits on top of them.
 */
using System.Windows.Media;

namespace MyCommonFiles.MyUserControl.UserAFIRDrawBoard
{
    /// <summary>自动 FIR 画板（幅频或相位），左上角显示标题；curCurveType：0 原始，1 目标，2 自动 FIR，3 最终</summary>
    public class UserAFIRDrawBoardControl : CurveDrawBoardBase
    {
        private readonly string title;

        /// <summary>
        /// A value of 1 turns on the base target handles; any other value shows none.
        /// </summary>
        public int curCurveType
        {
            get { return curveType; }
            set { curveType = value; InvalidateVisual(); }
        }

        public UserAFIRDrawBoardControl(double maxFreq, double minFreq, double maxGain, double minGain, double maxQ, double minQ, double reserved1, double reserved2, string title)
            : base(maxFreq, minFreq, maxGain, minGain, maxQ, minQ, reserved1, reserved2)
        {
            this.title = title;
        }

        protected override void DrawCurves(DrawingContext dc)
        {
            base.DrawCurves(dc);
            DrawText(dc, title, Plot.Left + 6, Plot.Top + 2, Colors.Gray, false);
        }
    }
}
