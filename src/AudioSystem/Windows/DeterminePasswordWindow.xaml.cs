/*
 * Modal password prompt; the caller shows it and reads validationResult after it closes. Confirm,
 * or Enter in the password box, compares the typed text with the lock key held by DataCollection.
 * A match sets the flag and closes the window. A mismatch shows a tip owned by this window, then
 * clears the box so the user can try again. Cancel, or any other way of closing, leaves the flag
 * false.
 */
using AudioSystem.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AudioSystem.Windows
{
    /// <summary>
    /// 设备已加锁时输入密码：与读到的 DataCollection.lockData.LockKeyBuffer 一致则 validationResult 为 true
    /// </summary>
    public partial class DeterminePasswordWindow : Window
    {
        /// <summary>密码验证结果</summary>
        public bool validationResult = false;

        public DeterminePasswordWindow()
        {
            InitializeComponent();
            // Texts are bound with SetResourceReference rather than read once, so they follow the
            // resources if these are replaced while the window is open.
            txtTitle.SetResourceReference(TextBlock.TextProperty, "txtEnterPassword");
            btnDetermine.SetResourceReference(ContentProperty, "btnDetermine");
            btnCancel.SetResourceReference(ContentProperty, "btnCancel");
            // Focus is set in Loaded, once the box belongs to the shown window, so typing can
            // begin at once.
            this.Loaded += (s, e) => txtPassword.Focus();
        }

        private void btnDetermine_Click(object sender, RoutedEventArgs e)
        {
            // Plain string equality: the match must be exact and case-sensitive.
            if (txtPassword.Password == DataCollection.GetInstance().lockData.LockKeyBuffer)
            {
                validationResult = true;
                this.Close();
                return;
            }
            //密码错误提示
            TipWindow tipWindow = new TipWindow("PasswordIsIncorrect");
            // ShowDialog blocks until the tip is dismissed, and only then is the box cleared.
            tipWindow.Owner = this;
            tipWindow.ShowDialog();
            txtPassword.Clear();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            validationResult = false;
            this.Close();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter runs the same check as the confirm button, with the same outcome.
                btnDetermine_Click(sender, e);
            }
        }

        private void txtTitleBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
