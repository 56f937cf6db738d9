using System;
using System.Windows;
using System.Windows.Media;

namespace AudioSystem.ControlModel.FIR
{
    /// <summary>
    /// FIR 曲线画板：类型 0–2 按 fIRData 设计系数后画幅频（或相频）曲线，类型 5 及以上画 ChangeDrawBoard 传入的系数。
    /// 横轴 20–20000 Hz 对数，幅频纵轴 -120–10 dB，相频纵轴 -180–180 度。
    /// </summary>
    public class FIRDrawBoardControl : FrameworkElement
    {
        public FIRDataModel fIRData = new FIRDataModel();

        public Color AmplitudeColor = Color.FromRgb(0xff, 0xa6, 0x19);

        public bool PhaseCurveState;

        public float SamplingFrequency = 48000;

        private double[] firCoefs = new double[512];

        /// <summary>
        /// 画出给定的系数（外部导入或设备读回的系数）
        /// </summary>
        public void ChangeDrawBoard(double[] coefs)
        {
            firCoefs = (double[])coefs.Clone();
            InvalidateVisual();
        }

        /// <summary>
        /// 取当前曲线的系数：类型 0–2 按 fIRData 设计，其它类型为最近画出的系数
        /// </summary>
        public void GetFirCoefs(double[] coefs)
        {
            if (fIRData.FirType <= 2)
            {
                FIRDesign.Design(fIRData, SamplingFrequency, coefs);
                return;
            }
            Array.Clear(coefs, 0, coefs.Length);
            Array.Copy(firCoefs, coefs, Math.Min(firCoefs.Length, coefs.Length));
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            double width = ActualWidth, height = ActualHeight;
            drawingContext.DrawRectangle(Brushes.Black, null, new Rect(0, 0, width, height));
            if (width < 2 || height < 2 || SamplingFrequency <= 0)
                return;

            double[] coefs = new double[512];
            GetFirCoefs(coefs);
            double top = PhaseCurveState ? 180 : 10, bottom = PhaseCurveState ? -180 : -120;
            Pen gridPen = new Pen(new SolidColorBrush(Color.FromRgb(0x40, 0x40, 0x40)), 1);
            foreach (double f in new double[] { 100, 1000, 10000 })
            {
                double x = width * Math.Log10(f / 20) / 3;
                drawingContext.DrawLine(gridPen, new Point(x, 0), new Point(x, height));
            }

            StreamGeometry geometry = new StreamGeometry();
            using (StreamGeometryContext context = geometry.Open())
            {
                for (int i = 0; i <= (int)width; i++)
                {
                    double freq = 20 * Math.Pow(1000, i / width);
                    if (freq >= SamplingFrequency / 2)
                        break;
                    FIRDesign.Response(coefs, SamplingFrequency, freq, out double gain, out double phase);
                    double value = Math.Max(bottom, Math.Min(top, PhaseCurveState ? phase : gain));
                    Point point = new Point(i, height * (top - value) / (top - bottom));
                    if (i == 0)
                        context.BeginFigure(point, false, false);
                    else
                        context.LineTo(point, true, false);
                }
            }
            drawingContext.DrawGeometry(null, new Pen(new SolidColorBrush(AmplitudeColor), 2), geometry);
        }
    }
}
