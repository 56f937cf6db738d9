using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserButton;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.AutoEQ
{
    public partial class AutoEqControl
    {
        /// <summary>
        /// 载入 AutoEqControl.xaml（无 x:Class），把同名元素赋给 AutoEqControl.xaml.cs 中手写的界面字段，并挂上各处理函数
        /// </summary>
        private void InitializeComponent()
        {
            FrameworkElement root = (FrameworkElement)Application.LoadComponent(
                new Uri("/AudioSystem;component/ControlModel/AutoEQ/AutoEqControl.xaml", UriKind.Relative));
            this.Content = root;
            foreach (FieldInfo field in typeof(AutoEqControl).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                object element = root.FindName(field.Name);
                if (element != null && field.FieldType.IsInstanceOfType(element))
                    field.SetValue(this, element);
            }

            foreach (ScreenButton button in new[] { btnSource, btnTarget, btnDesign, btnFinal })
                button.Click += CurveButtonClick;
            foreach (CheckBox checkBox in new[] { radioSource, radioImportTarget, radioDesignTarget, radioTarget, radioAutoEQTarget, radioAutoEQCurve, radioFinalCurve })
                checkBox.Click += CurveCheckBox_Click;
            foreach (ScreenButton button in new[] { btnSourceOpenFile, btnTargetOpenFile, btnExportTarget })
                button.Click += btnImportCurve_Click;
            foreach (ScreenButton button in new[] { btnSourceClear, btnInTargetClear, btnTargetReset })
                button.Click += btnClearCurve_Click;
            foreach (ScreenButton button in new[] { btnFindFreq, btnDefaultFreq, btnAutoCalc, btnFinalApply })
                button.Click += btnOperation_Click;
            scrollViewer.ScrollChanged += scrollViewer_ScrollChanged;
            scrollViewer_out.ScrollChanged += scrollViewer_ScrollChanged;
            foreach (UserNumericUpDownControl numeric in new[] { aeqMinFreq, aeqMaxFreq, aeqMinGain, aeqMaxGain, aeqStartPoint, aeqNumBand, aeqOffsetGain })
                numeric.Loaded += UserNumericUpDownControl_Loaded;
        }
    }
}
