/*
 * Shows a borderless, localized warning with a fixed title and a message chosen by a situation
 * keyword. It stays open until the user presses OK or the close button, and both go to the same
 * handler. The keyword constructor binds the texts through PromptWindowStructure right after
 * InitializeComponent, and unlike the result dialog there is no timer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AudioSystem.Windows
{
    /// <summary>
    /// 提示对话框
    /// </summary>
    public partial class TipWindow : Window
    {
        /// <summary>
        /// Binds no resources, so title and message stay empty.
        /// </summary>
        public TipWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// windowType is matched case-sensitively, and an unknown or null value leaves both texts
        /// empty.
        /// </summary>
        public TipWindow(string windowType)
        {
            InitializeComponent();
            PromptWindowStructure(windowType);
        }
        /// <summary>
        /// The XAML wires both the X button and the OK button here, so either one ends the dialog
        /// the same way.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The transparent overlay leaves the right 32 pixels to the close button. DragMove works
        /// because the left button is held down while this handler runs.
        /// </summary>
        private void txtTitleBack_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        //提示对话框结构
        private void PromptWindowStructure(string windowType)
        {
            // Every branch binds the shared txtTips title and one message key with
            // SetResourceReference, so both texts follow a runtime swap of the language
            // dictionary. Example: "USBFailedToOpen" binds txtUSBFailedToOpenTips.
            if (windowType == "ConnectingDevices")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtConnectionTips");
            }
            else if (windowType == "ConnectionBroken")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtConnectionBrokenTips");
            }
            else if (windowType == "ServerStartFailed")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtServerStartFailedTips");
            }
            else if (windowType == "ServerBroadcastFailed")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtServerBroadcastFailedTips");
            }
            else if (windowType == "UartFailedToOpen")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtUartFailedToOpenTips");
            }
            else if (windowType == "USBFailedToOpen")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtUSBFailedToOpenTips");
            }
            else if (windowType == "OpenFiles")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtOpenFilesTips");
            }
            else if (windowType == "SelectUpgradeType")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtSelectUpgradeTypeTips");
            }
            else if (windowType == "BinTypeMismatch")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtBinTypeMismatchTips");
            }
            else if (windowType == "PasswordInconsistent")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtPasswordInconsistentTips");
            }
            else if (windowType == "PasswordIsIncorrect")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtPasswordIsIncorrectTips");
            }
            else if (windowType == "OrderMismatch")
            {
                // This key and txtFileError below lack the Tips suffix the other message keys use,
                // so a rename that matches on that suffix would miss them.
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtOrderMismatch");
            }
            else if (windowType == "FileError")
            {
                txtTitle.SetResourceReference(TextBlock.TextProperty, "txtTips");
                txtContent.SetResourceReference(TextBlock.TextProperty, "txtFileError");
            }
        }
    }
}
