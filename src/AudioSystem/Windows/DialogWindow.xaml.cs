/*
 * Yes/no confirmation window: the caller creates it with a text key fragment, shows it, then reads
 * isSure. The two buttons set isSure and close the window. Closing it any other way keeps the
 * initial false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AudioSystem.Windows
{
    /// <summary>
    /// 确认对话框：确定时 isSure 为 true，取消或关闭时为 false
    /// </summary>
    public partial class DialogWindow : Window
    {
        /// <summary>用户是否确定</summary>
        public bool isSure = false;

        /// <summary>
        /// windowType：例如 "RestoreFactory" 取提示文字 txtRestoreFactoryDialog
        /// </summary>
        public DialogWindow(string windowType)
        {
            InitializeComponent();
            txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
            // The content text is looked up under a key built from windowType, so each caller
            // needs a matching resource entry.
            txtContent.SetResourceReference(TextBlock.TextProperty, "txt" + windowType + "Dialog");
            btnDetermine.SetResourceReference(ContentProperty, "btnDetermine");
            btnCancel.SetResourceReference(ContentProperty, "btnCancel");
        }

        private void btnDetermine_Click(object sender, RoutedEventArgs e)
        {
            isSure = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            isSure = false;
            this.Close();
        }

        private void txtTitleBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove lets the window be moved by pressing on the title area; it must run while
            // the left button is down, which this handler guarantees.
            this.DragMove();
        }
    }
}
