/*
 * Defines an attached CornerRadius property that can be set on any DependencyObject and read by a
 * template, with a default radius of zero. The static getter and setter only wrap GetValue and
 * SetValue.
 */
using System.Windows;

namespace WPFUserControls.AssistFile
{
    /// <summary>
    /// 滑块附加属性：圆角（ChangeableScrollBar 的滑块模板里的 borderThumb 用它）
    /// </summary>
    public static class ThumbAssist
    {
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(ThumbAssist),
                new FrameworkPropertyMetadata(new CornerRadius(0)));

        public static CornerRadius GetCornerRadius(DependencyObject obj)
        {
            // Unboxes the stored value; it is a CornerRadius because the property is registered
            // with that type.
            return (CornerRadius)obj.GetValue(CornerRadiusProperty);
        }

        public static void SetCornerRadius(DependencyObject obj, CornerRadius value)
        {
            obj.SetValue(CornerRadiusProperty, value);
        }
    }
}
