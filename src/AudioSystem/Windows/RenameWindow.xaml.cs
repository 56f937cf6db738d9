/*
 * Dialog that hands the typed name to the static reNameItemText callback on confirm, then closes.
 * Cancel closes without calling it. Since the callback is static, every instance calls whichever
 * handler was assigned last.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AudioSystem.Windows
{
    /// <summary>
    /// 重命名窗口：确定时把输入的名称交给 reNameItemText（由打开者在打开前设置）
    /// </summary>
    public partial class RenameWindow : Window
    {
        /// <summary>重命名回传事件</summary>
        public static Action<string> reNameItemText;

        public RenameWindow()
        {
            InitializeComponent();
            // Resource references keep these texts in step with the active language dictionary.
            txtTitle.SetResourceReference(TextBlock.TextProperty, "txtRename");
            btnDetermine.SetResourceReference(ContentProperty, "btnDetermine");
            btnCancel.SetResourceReference(ContentProperty, "btnCancel");
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus goes to the text box so the user can type and press Enter at once.
            txtName.Focus();
        }

        private void btnDetermine_Click(object sender, RoutedEventArgs e)
        {
            if (reNameItemText != null)
            {
                reNameItemText(txtName.Text);
            }
            this.Close();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the same path as the confirm button.
            if (e.Key == Key.Enter)
            {
                btnDetermine_Click(sender, e);
            }
        }

        private void txtTitleBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging the title area moves the window.
            this.DragMove();
        }
    }
}
