/*
 * Registers the attached bool IsOutPut with a default of false and the Inherits option. A value
 * set on a container therefore flows down to descendants that set none of their own, and styles
 * read it to choose output-channel colors.
 */
using System.Windows;

namespace MyCommonFiles.MyResources.AssistFiles
{
    /// <summary>
    /// 附加属性：IsOutPut 标记控件属于输出通道 (true) 还是输入通道 (false)，
    /// MyComBoxStyle.xaml 中的下拉框与选项样式据此换用输出通道的颜色。
    /// </summary>
    public static class ProjectAssist
    {
        public static readonly DependencyProperty IsOutPutProperty =
            DependencyProperty.RegisterAttached("IsOutPut", typeof(bool), typeof(ProjectAssist),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public static bool GetIsOutPut(DependencyObject obj)
        {
            // The cast cannot fail on an unset element, because the registered default already
            // supplies a bool.
            return (bool)obj.GetValue(IsOutPutProperty);
        }

        public static void SetIsOutPut(DependencyObject obj, bool value)
        {
            obj.SetValue(IsOutPutProperty, value);
        }
    }
}
