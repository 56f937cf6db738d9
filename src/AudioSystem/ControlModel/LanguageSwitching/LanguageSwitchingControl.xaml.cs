/*
 * Keeps two language radios in step with DataCollection.LanguageType. It reports the user's choice
 * through LanguageSwitchingAction, passing the clicked radio's Content, "Chinese" or "English".
 */
using AudioSystem.Data;

using System;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.LanguageSwitching
{
    /// <summary>
    /// LanguageSwitchingControl.xaml 的交互逻辑
    /// </summary>
    public partial class LanguageSwitchingControl : UserControl
    {
        /// <summary>
        /// 语言切换回调
        /// </summary>
        public Action<string> LanguageSwitchingAction;
        public LanguageSwitchingControl()
        {
            InitializeComponent();

            // Any value other than "English" checks the Chinese radio.
            if (DataCollection.LanguageType == "English")
            {
                rbtChinese.IsChecked = false;
                rbtEnglish.IsChecked = true;
            }
            else
            {
                rbtChinese.IsChecked = true;
                rbtEnglish.IsChecked = false;
            }
        }

        /// <summary>
        /// Repeats the constructor's check so the radios can be resynced with LanguageType after it
        /// has changed.
        /// </summary>
        public void update_languaegtype()
        {
            if (DataCollection.LanguageType == "English")
            {
                rbtChinese.IsChecked = false;
                rbtEnglish.IsChecked = true;
            }
            else
            {
                rbtChinese.IsChecked = true;
                rbtEnglish.IsChecked = false;
            }

        }

        private void LanguageSwitch_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // Nothing happens if no handler is attached; the clicked radio stays checked either
            // way.
            LanguageSwitchingAction?.Invoke(rb.Content.ToString());
        }


    }
}
