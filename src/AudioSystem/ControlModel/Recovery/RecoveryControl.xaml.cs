/*
 * Turns two button clicks into callbacks: each Click handler invokes its matching Action, and
 * nothing happens if the owner has not assigned one.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.Recovery
{
    /// <summary>
    /// RecoveryControl.xaml の相互作用ロジック
    /// </summary>
    public partial class RecoveryControl : UserControl
    {
        //=========================================================
        //delegate宣言
        //=========================================================
        public Action RecoveryAction;
        /// <summary>
        /// btnDefault raises DefaultAction and btnRecovery raises RecoveryAction. Both are public
        /// fields the owner sets.
        /// </summary>
        public Action DefaultAction;

        public RecoveryControl()
        {
            InitializeComponent();
        }

        private void btnRecovery_Click(object sender, RoutedEventArgs e)
        {
            RecoveryAction?.Invoke();
        }

        private void btnDefault_Click(object sender, RoutedEventArgs e)
        {
            DefaultAction?.Invoke();
        }
    }
}
