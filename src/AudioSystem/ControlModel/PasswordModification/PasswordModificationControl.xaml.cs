/*
 * Shows whether the device has a lock password, lets the user turn it on or off, and sends a new
 * four-digit password. Each request is a User_State frame carrying the version, device number and
 * user ID from the shared DataCollection system state. It is queued with SendFrame and then
 * confirmed by waiting up to one second on a FrameAction event. The shared lockData holds the lock
 * flag and the stored key; it is written only after a confirmed wait. ChangeControlEnable redraws
 * the radios and input fields from it.
 */
using AudioSystem.Data;
using AudioSystem.Windows;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyCommunication.ConnectionState;			
using MyCommonFiles.MyCommunication.MyMessageQueue;				
using MyCommonFiles.MyModelClass;								
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;			

using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace AudioSystem.ControlModel.PasswordModification
{
    /// <summary>
    /// PasswordModificationControl.xaml 的交互逻辑
    /// </summary>
    public partial class PasswordModificationControl : UserControl
    {
        public PasswordModificationControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it touches the named radios and text boxes,
            // so the initial view mirrors lockData when a connection exists.
            ChangeControlEnable();
        }

        /// <summary>
        /// 更改界面使能
        /// </summary>
        public void ChangeControlEnable()
        {
            // While connected, the device's lock flag decides which radio is checked. While
            // disconnected, the radios keep whatever state they have, so a click made offline
            // still toggles the fields. In both cases the password boxes and the revise button are
            // enabled only when radioHave is checked.
            if (ConnectionStatus.ConnectionStateFlag)
            {
                if (DataCollection.GetInstance().lockData.LockOrNot)
                {
                    radioNoHave.IsChecked = false;
                    radioHave.IsChecked = true;
                }
                else
                {
                    radioNoHave.IsChecked = true;
                    radioHave.IsChecked = false;
                }
                if (radioNoHave.IsChecked == true)
                {
                    txtNewPassword.IsEnabled = false;
                    txtDeterminePassword.IsEnabled = false;
                    btnRevise.IsEnabled = false;
                }
                else if (radioHave.IsChecked == true)
                {
                    txtNewPassword.IsEnabled = true;
                    txtDeterminePassword.IsEnabled = true;
                    btnRevise.IsEnabled = true;
                }
            }
            else
            {
                if (radioNoHave.IsChecked == true)
                {
                    txtNewPassword.IsEnabled = false;
                    txtDeterminePassword.IsEnabled = false;
                    btnRevise.IsEnabled = false;
                }
                else if (radioHave.IsChecked == true)
                {
                    txtNewPassword.IsEnabled = true;
                    txtDeterminePassword.IsEnabled = true;
                    btnRevise.IsEnabled = true;
                }
            }
            
        }

        /// <summary>
        /// Shared handler for both radios; the sender's Name selects which request is sent.
        /// Offline, nothing is sent and only the field enabling is refreshed.
        /// </summary>
        private void radioHaveOrNot_Click(object sender, RoutedEventArgs e)
        {
            if (ConnectionStatus.ConnectionStateFlag)
            {
                RadioButton rb = sender as RadioButton;

                if (rb.Name == "radioNoHave" && radioNoHave.IsChecked == true)
                {
                    User_State user_State = new User_State();
                    user_State.dataFrame_Type = DataFrame_Type.Clear_PassWord;
                    user_State.version = DataCollection.GetInstance().systemSate.version;
                    user_State.device_Number = DataCollection.GetInstance().systemSate.device_Number;
                    user_State.user_ID = DataCollection.GetInstance().systemSate.user_ID;
                    FrameAction.Action.ClearPassword.waitEvent.Reset();
                    MyMessageQueue.SendQueue.SendFrame(null, user_State);

                    // Blocks the UI thread for at most 1000 ms; true means the event was set
                    // within that time.
                    bool flag = FrameAction.Action.ClearPassword.waitEvent.WaitOne(1000);
                    if (flag)
                    {
                        DataCollection.GetInstance().lockData.LockOrNot = false;
                    }
                    else
                    {
                        // On timeout the radios go back to the locked state, so the view keeps
                        // matching lockData, which stays unchanged.
                        radioNoHave.IsChecked = false;
                        radioHave.IsChecked = true;
                    }
                }
                else if (rb.Name == "radioHave" && radioHave.IsChecked == true)
                {
                    // Re-locking resends the last confirmed key from lockData. The 5-byte payload
                    // is the lock flag (Convert.ToByte(true) gives 1) followed by the first four
                    // ASCII bytes of the key, so key "1234" gives 01 31 32 33 34. The stored key
                    // must hold at least four characters for the copy to succeed.
                    byte[] passwordWrod = Encoding.ASCII.GetBytes(DataCollection.GetInstance().lockData.LockKeyBuffer);
                    bool bb = true;
                    byte LockOrNot = Convert.ToByte(bb);
                    byte[] sendBuffer = new byte[5];
                    sendBuffer[0] = LockOrNot;
                    Array.Copy(passwordWrod, 0, sendBuffer, 1, 4);


                    User_State user_State = new User_State();
                    user_State.dataFrame_Type = DataFrame_Type.Set_PassWord;
                    user_State.version = DataCollection.GetInstance().systemSate.version;
                    user_State.device_Number = DataCollection.GetInstance().systemSate.device_Number;
                    user_State.user_ID = DataCollection.GetInstance().systemSate.user_ID;
                    FrameAction.Action.ChangePassword.waitEvent.Reset();
                    MyMessageQueue.SendQueue.SendFrame(sendBuffer, user_State);

                    bool flag = FrameAction.Action.ChangePassword.waitEvent.WaitOne(1000);
                    if (flag)
                    {
                        DataCollection.GetInstance().lockData.LockOrNot = true;
                    }
                    else
                    {
                        // On timeout the radios return to the unlocked state, matching the
                        // unchanged lock flag.
                        radioNoHave.IsChecked = true;
                        radioHave.IsChecked = false;
                    }
                }
            }
            // Runs on every path, including the offline one, so the enabled state of the inputs
            // always follows the radio that ends up checked.
            ChangeControlEnable();
        }

        /// <summary>
        /// 密码输入控制限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Every typed character resets the box border to a fixed grey.
            TextBox tb = (TextBox)sender;
            tb.BorderBrush = new SolidColorBrush(Color.FromRgb(98, 98, 102));

            /*屏蔽非法字符*/
            TextCompositionEventArgs d = e;
            // Typed text containing any character other than a digit or a minus sign is marked
            // handled and never reaches the box. Pasted text does not pass through this event,
            // which is one reason btnRevise_Click validates again.
            Regex re = new Regex("[^0-9-]+");
            if (re.IsMatch(e.Text))
            {
                e.Handled = true;
            }
        }

        private void txtPassword_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Cuts the text to four characters, e.g. "12345" becomes "1234". Writing Text raises
            // TextChanged again, but the second pass sees length 4 and stops.
            if (tb.Text.Length > 4)
            {
                tb.Text = tb.Text.Substring(0, 4);//赋值字符串
                // Puts the caret at the end, since replacing Text would otherwise move it away
                // from where the user was typing.
                tb.SelectionStart = tb.Text.Length;
            }
        }

        /// <summary>
        /// 修改密码点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRevise_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order and stop at the first failure: both boxes must hold exactly
            // four characters, they must match, and each must be all digits. Every failure shows a
            // modal TipWindow keyed by a message name. It is centred horizontally on the main
            // window, 160 px below its top, with borderScreen shown behind it until the dialog
            // closes.
            MainWindow currentWindow = Window.GetWindow(this) as MainWindow;

            if (txtNewPassword.Text.Length != 4 || txtDeterminePassword.Text.Length != 4)
            {
                TipWindow tipWindow = new TipWindow("PasswordIsIncorrect");
                tipWindow.Owner = currentWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                tipWindow.Left = currentWindow.Left + currentWindow.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = currentWindow.Top + 160;
                currentWindow.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                currentWindow.borderScreen.Visibility = Visibility.Collapsed;
                return;
            }
            else if (txtNewPassword.Text != txtDeterminePassword.Text)
            {
                TipWindow tipWindow = new TipWindow("PasswordInconsistent");
                tipWindow.Owner = currentWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                tipWindow.Left = currentWindow.Left + currentWindow.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = currentWindow.Top + 160;
                currentWindow.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                currentWindow.borderScreen.Visibility = Visibility.Collapsed;
                return;
            }
            else if (!IsNumber(txtNewPassword.Text))
            {
                // Catches entries like "12-4", which pass the input filter because the minus sign
                // is allowed there.
                TipWindow tipWindow = new TipWindow("PasswordIsIncorrect");
                tipWindow.Owner = currentWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                tipWindow.Left = currentWindow.Left + currentWindow.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = currentWindow.Top + 160;
                currentWindow.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                currentWindow.borderScreen.Visibility = Visibility.Collapsed;
                return;
            }
            else if (!IsNumber(txtDeterminePassword.Text))
            {
                TipWindow tipWindow = new TipWindow("PasswordIsIncorrect");
                tipWindow.Owner = currentWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                tipWindow.Left = currentWindow.Left + currentWindow.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = currentWindow.Top + 160;
                currentWindow.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                currentWindow.borderScreen.Visibility = Visibility.Collapsed;
                return;
            }

            //点击修改密码
            byte[] passwordWrod = Encoding.ASCII.GetBytes(txtDeterminePassword.Text);
            // The payload keeps the current lock flag in byte 0, so changing the key does not lock
            // or unlock the device. The four ASCII digits follow it: "0427" with the lock on gives
            // 01 30 34 32 37.
            bool bb = DataCollection.GetInstance().lockData.LockOrNot;
            byte LockOrNot = Convert.ToByte(bb);
            byte[] sendBuffer = new byte[5];
            sendBuffer[0] = LockOrNot;
            Array.Copy(passwordWrod, 0, sendBuffer, 1, 4);
            User_State user_State = new User_State();
            user_State.dataFrame_Type = DataFrame_Type.Set_PassWord;
            user_State.version = DataCollection.GetInstance().systemSate.version;
            user_State.device_Number = DataCollection.GetInstance().systemSate.device_Number;
            user_State.user_ID = DataCollection.GetInstance().systemSate.user_ID;
            FrameAction.Action.ChangePassword.waitEvent.Reset();
            MyMessageQueue.SendQueue.SendFrame(sendBuffer, user_State);

            //等待
            bool flag = FrameAction.Action.ChangePassword.waitEvent.WaitOne(1000);
            // The modal result window reports whether the wait succeeded or timed out, with
            // WindowCloseTime set to 4000. It closes before the stored key is touched.
            ResultPromptWindow resultPromptWindow = new ResultPromptWindow(flag, "PasswordSetting");
            resultPromptWindow.WindowCloseTime = 4000;
            resultPromptWindow.Owner = currentWindow;
            resultPromptWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            resultPromptWindow.Left = currentWindow.Left + currentWindow.ActualWidth / 2 - resultPromptWindow.Width / 2;
            resultPromptWindow.Top = currentWindow.Top + 160;
            currentWindow.borderScreen.Visibility = Visibility.Visible;
            resultPromptWindow.ShowDialog();
            currentWindow.borderScreen.Visibility = Visibility.Collapsed;

            // The stored key changes only after a confirmed wait, so a later re-lock from
            // radioHave resends the key the device accepted.
            if (flag)
            {
                DataCollection.GetInstance().lockData.LockKeyBuffer = txtDeterminePassword.Text;
            }
            
            // Both boxes are cleared whether or not the change was confirmed.
            txtNewPassword.Text = "";
            txtDeterminePassword.Text = "";
        }

        /// <summary>
        /// 检查判断是否是数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsNumber(string str)
        {
            // Null, empty and whitespace-only strings return false before the regex runs; ^[0-9]*$
            // alone would accept an empty string. For example "0427" gives true and "12a4" gives
            // false.
            if (String.IsNullOrWhiteSpace(str))
                return false;
            else
            {
                const string pattern = @"^[0-9]*$";
                Regex rx = new Regex(pattern);
                return rx.IsMatch(str);
            }
        }

    }
}
