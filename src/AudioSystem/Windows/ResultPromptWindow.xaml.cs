/*
 * Shows a borderless result dialog that closes itself after a delay. The badge colour and
 * character follow a success flag, and the title and message are picked from localized resources
 * by an operation keyword. The two-argument constructor styles the badge and calls
 * ResultWindowStructure to bind the texts. The Loaded event wired in the XAML then starts a
 * background thread that sleeps for WindowCloseTime milliseconds and passes Close back to the UI
 * thread. The user can also drag the window by its title strip or close it early.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace AudioSystem.Windows
{
    /// <summary>
    /// 结果提示对话框
    /// </summary>
    public partial class ResultPromptWindow : Window
    {
        //结果提示对话框关闭时间
        private int _windowCloseTime = 3000;
        /// <summary>
        /// Delay in milliseconds before the auto-close, 3000 by default. The timer thread reads it
        /// when it starts, just after Loaded, so set it before showing the window. It goes straight
        /// to Thread.Sleep: 0 closes at once, -1 (Timeout.Infinite) leaves the window open until
        /// the user closes it, and other negative values make Sleep throw on the timer thread.
        /// </summary>
        public int WindowCloseTime
        {
            get
            {
                return _windowCloseTime;
            }

            set
            {
                _windowCloseTime = value;
            }
        }

        //关闭结果提示对话框线程
        private Thread threadClose;

        /// <summary>
        /// Sets no title, message or badge, so they keep their XAML defaults. The Loaded handler is
        /// wired in the XAML, so this window still auto-closes.
        /// </summary>
        public ResultPromptWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The transparent title overlay stops 32 pixels short of the right edge, so the close
        /// button still gets its clicks. DragMove is valid here because the left button is down
        /// while this handler runs.
        /// </summary>
        private void txtTitleBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
        /// <summary>
        /// Lets the user end the dialog before the timer fires.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// A false ResultPrompt gives a red badge and a true one a green badge. windowType is
        /// matched case-sensitively in ResultWindowStructure, so an unknown or null value leaves
        /// title and message empty while the badge is still styled.
        /// </summary>
        public ResultPromptWindow(bool ResultPrompt, string windowType)
        {
            // Must come first, because the named elements used below are only created here.
            InitializeComponent();
            if (ResultPrompt == false)
            {
                boderResult.Background = new SolidColorBrush(Color.FromRgb(188, 29, 30));
                txtResult.Text = "\uE606";
            }
            else
            {
                boderResult.Background = new SolidColorBrush(Color.FromRgb(101, 188, 29));
                txtResult.Text = "\uE615";
            }
            ResultWindowStructure(ResultPrompt,windowType);
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The wait runs on its own thread so that Thread.Sleep doesn't freeze the UI thread.
            threadClose = new Thread(WindowClose);
            // A background thread, so a pending timer doesn't keep the process alive once the
            // application's foreground threads end.
            threadClose.IsBackground = true;
            threadClose.Start();
        }
        private void WindowClose()
        {
            Thread.Sleep(WindowCloseTime);
            // Close must run on the thread that owns the window, so it goes through the window's
            // Dispatcher. Invoke blocks the timer thread until Close returns.
            this.Dispatcher.Invoke(new Action(() =>
            {
                Close();
            }));
        }
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (threadClose != null)
            {
                if (threadClose.ThreadState != ThreadState.Aborted)
                {
                    try
                    {
                        threadClose.Abort();
                    }
                    catch
                    { }
                }
            }
        }

        //结果提示对话框结构
        private void ResultWindowStructure(bool ResultPrompt, string windowType)
        {
           // Each branch binds the title and the message with SetResourceReference. The key is
           // looked up like a DynamicResource, so the text follows a runtime swap of the resource
           // dictionaries, and a key that no dictionary holds leaves the text empty. Example:
           // ("Save", false) binds title txtSave and message txtSaveFailed.
           if (windowType == "SearchDevice")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtSearchDeviceTitle");
                if(ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtSearchDeviceSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtSearchDeviceFailed");
            }
           else if(windowType == "ReadUserGroup")
            {
                // ReadUserGroup, ModelIsNot and ReadLockState share the txtDeviceConnectionTile
                // title and differ only in their message keys.
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtDeviceConnectionTile");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtReadUserGroupSuccess");
                else
                {
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtReadUserGroupFailed");
                }
            }
            else if (windowType == "ModelIsNot")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtDeviceConnectionTile");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtReadUserGroupSuccess");
                else
                {
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtModelIsNot");
                }
            }
            else if(windowType == "ReadLockState")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtDeviceConnectionTile");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtReadLockSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtReadLockFailed");
            }
            else if (windowType == "ConnectDevices")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtConnectDevicesTitle");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtConnectDevicesSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtConnectDevicesFailed");
            }
            else if (windowType == "Import")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtImportArchive");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtImportArchiveSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtImportArchiveFailed");
            }
            else if (windowType == "Load")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtLoad");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtLoadSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtLoadFailed");
            }
            else if (windowType == "Save")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtSave");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtSaveSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtSaveFailed");
            }
            else if (windowType == "RestoreData")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtRestoreDataTitle");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtRestoreDataSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtRestoreDataFailed");
            }
            else if (windowType == "RestoreFactory")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtRestoreFactoryTitle");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtRestoreFactorySuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtRestoreFactoryFailed");
            }
            else if (windowType == "FirmwareUpdate")
            {
                // The title uses the same resource key as a menu item, so changing that resource's
                // text also changes this title.
                txtTitle.SetResourceReference(TextBlock.TextProperty, "MenuItemFirmwareUpdate");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtUpdateSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtUpdateFailed");
            }
            else if (windowType == "PasswordSetting")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtPasswordSettingTitle");
                if (ResultPrompt)
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtPasswordSettingSuccess");
                else
                    txtContent.SetResourceReference(TextBlock.TextProperty, "txtPasswordSettingFailed");
            }
        }
    }
}
