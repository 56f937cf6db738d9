/*
 * Hosts a single limiter display control and has no logic beyond loading its XAML.
 */
using AudioSystem.Data;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.ThreeDataLimiter
{
    /// <summary>
    /// TDLimiterControl.xaml 的互動邏輯
    /// </summary>
    public partial class TDLimiterControl : UserControl
    {
        public TDLimiterControl()
        {
            InitializeComponent();
        }
    }
}
