/*
 * A ScrollBar with its own default style key and one bool property, IsNoButton, which defaults to
 * true and which its style can use to hide the end buttons. All other behaviour is ScrollBar's.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace WPFUserControls.WPFUserControl.UserScrollBar
{
    /// <summary>
    /// 可去掉两端按钮的滚动条。模板部件：滑块 Thumb "verticalThumb"（横向为 "horizontalThumb"），
    /// 滑块模板里的 Border "borderThumb"（圆角取 ThumbAssist.CornerRadius）。
    /// </summary>
    public class ChangeableScrollBar : ScrollBar
    {
        static ChangeableScrollBar()
        {
            // Without this override, the control would take ScrollBar's style rather than the one
            // keyed by this type in the theme dictionary.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ChangeableScrollBar), new FrameworkPropertyMetadata(typeof(ChangeableScrollBar)));
        }

        /// <summary>
        /// true：不显示两端的上下（左右）按钮
        /// </summary>
        public static readonly DependencyProperty IsNoButtonProperty =
            DependencyProperty.Register("IsNoButton", typeof(bool), typeof(ChangeableScrollBar), new PropertyMetadata(true));

        public bool IsNoButton
        {
            // A plain dependency property with no change callback; only the style reacts to it.
            get { return (bool)GetValue(IsNoButtonProperty); }
            set { SetValue(IsNoButtonProperty, value); }
        }
    }
}
