/*
 * A Button with its own default style key, adding dependency properties for a template to bind: a
 * foreground overlay brush and its visibility, the border visibility, a normal or warn look, and
 * an optional toggle state. When IsToggle is true, a click flips IsChecked before the ordinary
 * Click and Command run, so their handlers already see the new state. The class itself does not
 * link IsChecked to BtnForeVisibility; that link belongs to the style.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WPFUserControls.WPFUserControl.UserButton
{
    /// <summary>
    /// 按钮外观类型
    /// </summary>
    public enum ScreenButtonType
    {
        NormalButton,
        WarnButton,
    }

    /// <summary>
    /// 屏幕按钮：普通 Button（Click、Command、Content），多一层前景层 BtnForeBack，
    /// 由 BtnForeVisibility 显示/隐藏（选中状态）；IsToggle 时点击切换 IsChecked，选中时前景层显示。
    /// </summary>
    public class ScreenButton : Button
    {
        static ScreenButton()
        {
            // Makes the default style lookup use the style keyed by this type rather than Button's
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ScreenButton), new FrameworkPropertyMetadata(typeof(ScreenButton)));
        }

        /// <summary>
        /// Hidden keeps the overlay invisible by default but, unlike Collapsed, still reserves its
        /// layout space.
        /// </summary>
        public static readonly DependencyProperty BtnForeVisibilityProperty =
            DependencyProperty.Register("BtnForeVisibility", typeof(Visibility), typeof(ScreenButton), new PropertyMetadata(Visibility.Hidden));

        public static readonly DependencyProperty BtnForeBackProperty =
            DependencyProperty.Register("BtnForeBack", typeof(Brush), typeof(ScreenButton), new PropertyMetadata(null));

        public static readonly DependencyProperty BtnBorderVisibilityProperty =
            DependencyProperty.Register("BtnBorderVisibility", typeof(Visibility), typeof(ScreenButton), new PropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty BtnTypeProperty =
            DependencyProperty.Register("BtnType", typeof(ScreenButtonType), typeof(ScreenButton), new PropertyMetadata(ScreenButtonType.NormalButton));

        public static readonly DependencyProperty IsToggleProperty =
            DependencyProperty.Register("IsToggle", typeof(bool), typeof(ScreenButton), new PropertyMetadata(false));

        /// <summary>
        /// A plain bool, not ToggleButton's IsChecked. Only a click with IsToggle set, or code or a
        /// binding, changes it.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(ScreenButton), new PropertyMetadata(false));

        /// <summary>
        /// 前景层（按下/选中图）是否显示
        /// </summary>
        public Visibility BtnForeVisibility
        {
            get { return (Visibility)GetValue(BtnForeVisibilityProperty); }
            set { SetValue(BtnForeVisibilityProperty, value); }
        }

        /// <summary>
        /// 前景层的画刷
        /// </summary>
        public Brush BtnForeBack
        {
            get { return (Brush)GetValue(BtnForeBackProperty); }
            set { SetValue(BtnForeBackProperty, value); }
        }

        /// <summary>
        /// 边框是否显示
        /// </summary>
        public Visibility BtnBorderVisibility
        {
            get { return (Visibility)GetValue(BtnBorderVisibilityProperty); }
            set { SetValue(BtnBorderVisibilityProperty, value); }
        }

        public ScreenButtonType BtnType
        {
            get { return (ScreenButtonType)GetValue(BtnTypeProperty); }
            set { SetValue(BtnTypeProperty, value); }
        }

        /// <summary>
        /// 是否为开关按钮
        /// </summary>
        public bool IsToggle
        {
            get { return (bool)GetValue(IsToggleProperty); }
            set { SetValue(IsToggleProperty, value); }
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        protected override void OnClick()
        {
            //开关按钮：先切换状态（不破坏绑定），再触发 Click 和 Command
            if (IsToggle)
            {
                // SetCurrentValue changes the value without replacing a binding or style setter on
                // IsChecked. A plain assignment would overwrite a OneWay binding with a local
                // value.
                SetCurrentValue(IsCheckedProperty, !IsChecked);
            }
            // Raises Click and runs Command after the toggle, so both see the new IsChecked.
            base.OnClick();
        }
    }
}
