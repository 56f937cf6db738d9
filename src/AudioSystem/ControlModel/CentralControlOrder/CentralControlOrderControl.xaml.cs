/*
 * Builds a central-control command string from a set of combo boxes and a device-ID spinner, and
 * shows it in txtOrder as space-separated hex bytes. DataCollection.Project_Version decides which
 * channel-ID box is shown (In04 or In02 for inputs, Out08 or Out06 for outputs) and which
 * operation list is shown. ChangeComboxVisible swaps the boxes and resets the shown ones to their
 * first entry. Each selection and value-change handler ends by calling GetOrder, which reads the
 * visible boxes and rewrites the text. OperationType_SelectionChanged switches the form between
 * per-channel operations and user-group operations by enabling either the channel boxes or the
 * user-group box.
 */
using AudioSystem.Data;
using Microsoft.Windows.Themes;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace AudioSystem.ControlModel.CentralControlOrder
{
    /// <summary>
    /// CentralControlOrderControl.xaml 的交互逻辑
    /// </summary>
    public partial class CentralControlOrderControl : UserControl
    {
        /// <summary>
        /// LoadComboBoxUserGroup must run after InitializeComponent because cbxUserGruop only
        /// exists once the XAML is loaded; filling it here means index 0 is available when
        /// UserControl_Loaded selects it.
        /// </summary>
        public CentralControlOrderControl()
        {
            InitializeComponent();
            LoadComboBoxUserGroup();
        }

        /// <summary>
        /// 切换显示 项目版本
        /// </summary>
        public void SwitchProjectVersion()
        {
            // ChangeComboxVisible already rebuilds the command through
            // OperationType_SelectionChanged, and GetOrder then recomputes the same text from the
            // same controls; call this after DataCollection.Project_Version changes so the visible
            // boxes match the new version.
            ChangeComboxVisible();
            GetOrder();
        }

        /// <summary>
        /// Puts every combo box on its first entry; cbxUserGruop already holds its 30 items from
        /// the constructor, so index 0 is valid there too.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            cbxChannelType.SelectedIndex = 0;
            cbxChanbelIDIn04.SelectedIndex = 0;
            cbxChanbelIDIn02.SelectedIndex = 0;
            cbxChanbelIDOut06.SelectedIndex = 0;
            cbxChanbelIDOut08.SelectedIndex = 0;
            cbxUserGruop.SelectedIndex = 0;
            cbxOperationTypeIn.SelectedIndex = 0;
            cbxOperationTypeOutAll.SelectedIndex = 0;
            cbxOperationTypeOutLackFir.SelectedIndex = 0;
        }

        /// <summary>
        /// ComboBox在加载时重新设置样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            //①缩小ComBox下拉框
            ComboBox comboBox = sender as ComboBox;
            // Template parts are looked up by name (shadow, dropDownBorder, toggleButton); a part
            // that is missing or of another type gives null from the as-cast, and that step is
            // skipped.
            SystemDropShadowChrome chrome = comboBox.Template.FindName("shadow", comboBox) as SystemDropShadowChrome;
            if (chrome != null)
            {
                // The popup width is fixed at 96 so it matches the border width set below.
                chrome.MinWidth = 96;
                chrome.Width = 96;
            }
            //②设置ComBox下拉框背景
            Border border = comboBox.Template.FindName("dropDownBorder", comboBox) as Border;
            // Without the drop-down border the method returns here, so the toggle-button style
            // below is not applied either.
            if (border == null)
            {
                return;
            }
            border.Width = 96;
            // The background image is loaded from a pack URI inside the AudioSystem assembly, and
            // a new BitmapImage is created each time a combo box loads.
            border.Background = new ImageBrush
            {
                ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/MediumDropBack.png", UriKind.Absolute))
            };
            //③修改comBoxToggleButton样式
            ResourceDictionary resourceDictionary = new ResourceDictionary
            {
                Source = new Uri(@"pack://application:,,,/MyCommonFiles;component\MyResources\MyStyles\MyComBoxStyle.xaml", UriKind.Absolute)
            };
            // A fresh ResourceDictionary is loaded from the MyCommonFiles assembly for every combo
            // box that reaches this point, and only its ComboBoxSystemToggleButton entry is used.
            ToggleButton toggleButton = comboBox.Template.FindName("toggleButton", comboBox) as ToggleButton;
            if (toggleButton != null)
            {
                toggleButton.Style = resourceDictionary["ComboBoxSystemToggleButton"] as Style;//修改ComBox右侧控件样式
            }
        }

        /// <summary>
        /// 动态加载用户组
        /// </summary>
        private void LoadComboBoxUserGroup()
        {
            // Creates 30 items, User0 to User29, so the user-group byte that GetOrder sends ranges
            // from 0 to 29, that is 00 to 1D in hex.
            for (int i = 0; i < 30; i++)
            {
                ComboBoxItem cbxItem = new ComboBoxItem
                {
                    FontSize = 12,
                    BorderThickness = new Thickness(0),
                    ClipToBounds = true,
                    Height = 30,
                    Padding = new Thickness(10, 0, 0, 0),
                    Content = "User" + i.ToString()
                };
                cbxUserGruop.Items.Add(cbxItem);
            }
        }

        /// <summary>
        /// 根据版本改变下拉菜单内容
        /// </summary>
        public void ChangeComboxVisible()
        {
            // Versions 0, 1, 3, 5, 6, 7, 9 and 10 use the In04 and Out08 channel boxes, version 8
            // below does exactly the same, and versions 2 and 4 use In02 and Out06. Any other
            // version, or a channel type other than 0 or 1, leaves visibility and selections as
            // they were.
            if ((DataCollection.Project_Version == 0) || (DataCollection.Project_Version == 1)||
                 (DataCollection.Project_Version == 3) || (DataCollection.Project_Version == 5) || 
                  (DataCollection.Project_Version == 6)|| (DataCollection.Project_Version == 7) || 
                  (DataCollection.Project_Version == 9) || (DataCollection.Project_Version == 10))
            {
                // Channel type 0 shows the input channel box and the input operation list, and
                // hides the output ones.
                if (cbxChannelType.SelectedIndex == 0)
                {
                    cbxChanbelIDIn04.Visibility = Visibility.Visible;
                    cbxChanbelIDIn02.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut06.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut08.Visibility = Visibility.Hidden;
                    // The handler is detached while the index is reset so that
                    // ChannelID_SelectionChanged, and with it GetOrder, does not run on a
                    // half-switched form. It is attached again right after.
                    cbxChanbelIDIn04.SelectionChanged -= ChannelID_SelectionChanged;
                    cbxChanbelIDIn04.SelectedIndex = 0;
                    cbxChanbelIDIn04.SelectionChanged += ChannelID_SelectionChanged;

                    cbxOperationTypeIn.Visibility = Visibility.Visible;
                    cbxOperationTypeOutAll.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutLackFir.Visibility = Visibility.Hidden;
                    // The same detach-reset-attach pattern keeps OperationType_SelectionChanged
                    // from firing here; it is run once explicitly at the end of this method.
                    cbxOperationTypeIn.SelectionChanged -= OperationType_SelectionChanged;
                    cbxOperationTypeIn.SelectedIndex = 0;
                    cbxOperationTypeIn.SelectionChanged += OperationType_SelectionChanged;
                }
                else if (cbxChannelType.SelectedIndex == 1)
                {
                    cbxChanbelIDIn04.Visibility = Visibility.Hidden;
                    cbxChanbelIDIn02.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut06.Visibility = Visibility.Hidden;
                    // Channel type 1 shows the output channel box with the full output operation
                    // list. cbxOperationTypeOutLackFir is hidden here and is only shown by
                    // ChannelID_SelectionChanged.
                    cbxChanbelIDOut08.Visibility = Visibility.Visible;
                    cbxChanbelIDOut08.SelectionChanged -= ChannelID_SelectionChanged;
                    cbxChanbelIDOut08.SelectedIndex = 0;
                    cbxChanbelIDOut08.SelectionChanged += ChannelID_SelectionChanged;

                    cbxOperationTypeIn.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutAll.Visibility = Visibility.Visible;
                    cbxOperationTypeOutLackFir.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutAll.SelectionChanged -= OperationType_SelectionChanged;
                    cbxOperationTypeOutAll.SelectedIndex = 0;
                    cbxOperationTypeOutAll.SelectionChanged += OperationType_SelectionChanged;
                }


            }
            else if (DataCollection.Project_Version == 8)
            {
                // Identical to the first version branch above.
                if (cbxChannelType.SelectedIndex == 0)
                {
                    cbxChanbelIDIn04.Visibility = Visibility.Visible;
                    cbxChanbelIDIn02.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut06.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut08.Visibility = Visibility.Hidden;
                    cbxChanbelIDIn04.SelectionChanged -= ChannelID_SelectionChanged;
                    cbxChanbelIDIn04.SelectedIndex = 0;
                    cbxChanbelIDIn04.SelectionChanged += ChannelID_SelectionChanged;

                    cbxOperationTypeIn.Visibility = Visibility.Visible;
                    cbxOperationTypeOutAll.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutLackFir.Visibility = Visibility.Hidden;
                    cbxOperationTypeIn.SelectionChanged -= OperationType_SelectionChanged;
                    cbxOperationTypeIn.SelectedIndex = 0;
                    cbxOperationTypeIn.SelectionChanged += OperationType_SelectionChanged;
                }
                else if (cbxChannelType.SelectedIndex == 1)
                {
                    cbxChanbelIDIn04.Visibility = Visibility.Hidden;
                    cbxChanbelIDIn02.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut06.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut08.Visibility = Visibility.Visible;
                    cbxChanbelIDOut08.SelectionChanged -= ChannelID_SelectionChanged;
                    cbxChanbelIDOut08.SelectedIndex = 0;
                    cbxChanbelIDOut08.SelectionChanged += ChannelID_SelectionChanged;

                    cbxOperationTypeIn.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutAll.Visibility = Visibility.Visible;
                    cbxOperationTypeOutLackFir.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutAll.SelectionChanged -= OperationType_SelectionChanged;
                    cbxOperationTypeOutAll.SelectedIndex = 0;
                    cbxOperationTypeOutAll.SelectionChanged += OperationType_SelectionChanged;
                }


            }
            else if ((DataCollection.Project_Version == 2) || (DataCollection.Project_Version == 4))
            {
                // Versions 2 and 4 differ only in the channel-ID boxes: In02 for inputs and Out06
                // for outputs.
                if (cbxChannelType.SelectedIndex == 0)
                {
                    cbxChanbelIDIn04.Visibility = Visibility.Hidden;
                    cbxChanbelIDIn02.Visibility = Visibility.Visible;
                    cbxChanbelIDOut06.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut08.Visibility = Visibility.Hidden;
                    cbxChanbelIDIn02.SelectionChanged -= ChannelID_SelectionChanged;
                    cbxChanbelIDIn02.SelectedIndex = 0;
                    cbxChanbelIDIn02.SelectionChanged += ChannelID_SelectionChanged;

                    cbxOperationTypeIn.Visibility = Visibility.Visible;
                    cbxOperationTypeOutAll.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutLackFir.Visibility = Visibility.Hidden;
                    cbxOperationTypeIn.SelectionChanged -= OperationType_SelectionChanged;
                    cbxOperationTypeIn.SelectedIndex = 0;
                    cbxOperationTypeIn.SelectionChanged += OperationType_SelectionChanged;
                }
                else if(cbxChannelType.SelectedIndex == 1)
                {
                    cbxChanbelIDIn04.Visibility = Visibility.Hidden;
                    cbxChanbelIDIn02.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut06.Visibility = Visibility.Visible;
                    cbxChanbelIDOut08.Visibility = Visibility.Hidden;
                    cbxChanbelIDOut06.SelectionChanged -= ChannelID_SelectionChanged;
                    cbxChanbelIDOut06.SelectedIndex = 0;
                    cbxChanbelIDOut06.SelectionChanged += ChannelID_SelectionChanged;

                    cbxOperationTypeIn.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutAll.Visibility = Visibility.Visible;
                    cbxOperationTypeOutLackFir.Visibility = Visibility.Hidden;
                    cbxOperationTypeOutAll.SelectionChanged -= OperationType_SelectionChanged;
                    cbxOperationTypeOutAll.SelectedIndex = 0;
                    cbxOperationTypeOutAll.SelectionChanged += OperationType_SelectionChanged;
                }
            }
            
            // Picks the operation box that is now visible, checking In first, then LackFir, with
            // OutAll as the fallback. The operation handler is then run on it directly, so the
            // enabled states match the reset selection and the command is rebuilt. That handler
            // does not read the null event args.
            ComboBox operationBox = cbxOperationTypeIn.Visibility == Visibility.Visible ? cbxOperationTypeIn :
                (cbxOperationTypeOutLackFir.Visibility == Visibility.Visible ? cbxOperationTypeOutLackFir : cbxOperationTypeOutAll);
            OperationType_SelectionChanged(operationBox, null);
        }

        /// <summary>
        /// A new device ID only changes the device byte, so the command is simply rebuilt.
        /// </summary>
        private void numUpDownDeviceID_CurrentValueChange(object sender, RoutedEventArgs e)
        {
            GetOrder();
        }

        private void cbxChannelType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The visible boxes are swapped before GetOrder so that it reads the boxes for the new
            // channel type.
            ChangeComboxVisible();
            GetOrder();
        }

        private void ChannelID_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Only version 3 with Out08 entries 6 or 7 uses the shorter list
            // cbxOperationTypeOutLackFir in place of cbxOperationTypeOutAll. GetOrder applies the
            // same test when it chooses which list to read.
            if (comboBox.Name == "cbxChanbelIDOut08" && DataCollection.Project_Version == 3 && (comboBox.SelectedIndex == 6 || comboBox.SelectedIndex == 7))
            {    
                //如果是X5版本，2LCD2M的设备无功放，发送改正类消息上位机需要显示改正类消息（因为改正类消息固件会回复功放状态）
                cbxOperationTypeIn.Visibility = Visibility.Hidden;
                cbxOperationTypeOutAll.Visibility = Visibility.Hidden;
                cbxOperationTypeOutLackFir.Visibility = Visibility.Visible;
                cbxOperationTypeOutLackFir.SelectionChanged -= OperationType_SelectionChanged;
                cbxOperationTypeOutLackFir.SelectedIndex = 0;
                cbxOperationTypeOutLackFir.SelectionChanged += OperationType_SelectionChanged;
            }
            else if (comboBox.Name == "cbxChanbelIDOut08" && cbxOperationTypeOutLackFir.Visibility == Visibility.Visible)
            {
                // Reached when Out08 moves off entries 6 and 7, or the version is not 3, while the
                // short list is showing: the full list comes back, reset to its first entry.
                cbxOperationTypeOutLackFir.Visibility = Visibility.Hidden;
                cbxOperationTypeOutAll.Visibility = Visibility.Visible;
                cbxOperationTypeOutAll.SelectionChanged -= OperationType_SelectionChanged;
                cbxOperationTypeOutAll.SelectedIndex = 0;
                cbxOperationTypeOutAll.SelectionChanged += OperationType_SelectionChanged;
            }
            GetOrder();
        }

        private void cbxUserGruop_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetOrder();
        }

        /// <summary>
        /// Entries 10–11 of the input list, 18–19 of the full output list and 16–17 of the short
        /// output list are the user-group operations; in the listed versions GetOrder encodes all
        /// six as 12 or 13 hex. Choosing one enables the user-group box and locks the channel type
        /// and channel boxes. Any other entry does the reverse.
        /// </summary>
        private void OperationType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // sender is expected to be one of the three operation boxes; ChangeComboxVisible also
            // calls this directly with null event args.
            ComboBox comboBox = sender as ComboBox;
            if ((comboBox.Name == "cbxOperationTypeIn" && (comboBox.SelectedIndex == 10 || comboBox.SelectedIndex == 11)) ||
                (comboBox.Name == "cbxOperationTypeOutAll" && (comboBox.SelectedIndex == 18 || comboBox.SelectedIndex == 19)) ||
                (comboBox.Name == "cbxOperationTypeOutLackFir" && (comboBox.SelectedIndex == 16 || comboBox.SelectedIndex == 17)))
            {
                cbxUserGruop.IsEnabled = true;
                cbxChannelType.IsEnabled = false;
                cbxChanbelIDIn04.IsEnabled = false;
                cbxChanbelIDIn02.IsEnabled = false;
                cbxChanbelIDOut06.IsEnabled = false;
                cbxChanbelIDOut08.IsEnabled = false;
            }
            else
            {
                cbxUserGruop.IsEnabled = false;
                cbxChannelType.IsEnabled = true;
                cbxChanbelIDIn04.IsEnabled = true;
                cbxChanbelIDIn02.IsEnabled = true;
                cbxChanbelIDOut06.IsEnabled = true;
                cbxChanbelIDOut08.IsEnabled = true;
            }
            GetOrder();
        }
        #region 获取中控指令
        /// <summary>
        /// 组合控中指令
        /// </summary>
        private void GetOrder()
        {
            // The result is the fixed header E4 54 followed by four hex bytes: device ID, the byte
            // built in bodyLengthUint, the user-group index and an operation code.
            string order = "E4 54";
            string deviceID = "00";
            string checkSum = "00";
            int bodyLengthUint = 0;
            // Channel type 0 (input) starts this byte at 0 and type 1 (output) at 0x30;
            // per-channel operations then add the channel index, so output channel 3 gives 0x33
            // and input channel 2 gives 0x02. If no channel type is selected the index is -1,
            // which later formats as FFFFFFFF.
            bodyLengthUint = cbxChannelType.SelectedIndex;
            if (bodyLengthUint == 1)
            {
                bodyLengthUint = 48;//48  0x30   0011 0000
            }
            // Each body byte defaults to 00 and keeps that value when no branch below matches, for
            // example for an unlisted version.
            string bodyData1 = "00";
            string bodyData2 = "00";
            string bodyData3 = "00";

            // These version groups match those in ChangeComboxVisible, so the boxes read here are
            // the ones it made visible.
            if ((DataCollection.Project_Version == 0) || (DataCollection.Project_Version == 1) ||
                (DataCollection.Project_Version == 3) || (DataCollection.Project_Version == 5) ||
                 (DataCollection.Project_Version == 6) || (DataCollection.Project_Version == 7) ||
                 (DataCollection.Project_Version == 9) || (DataCollection.Project_Version == 10))
            {
                if (cbxChannelType.SelectedIndex == 0)
                {
                    bodyData1 = cbxChanbelIDIn04.SelectedIndex.ToString("X2").ToUpper();

                    // Input entries 10 to 12 are sent without a channel. The length byte stays at
                    // its base and the code is the index plus 8, so 10, 11 and 12 become 12, 13
                    // and 14 hex.
                    if (cbxOperationTypeIn.SelectedIndex == 10 || cbxOperationTypeIn.SelectedIndex == 11||
                        cbxOperationTypeIn.SelectedIndex == 12)
                    {
                        checkSum = "00";
                        bodyData1 = "00";
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = (cbxOperationTypeIn.SelectedIndex + 8).ToString("X2").ToUpper();
                    }
                    else if(cbxOperationTypeIn.SelectedIndex < 10)
                    {
                        // Entries 0 to 9 send their own index as the code and add the channel
                        // index to the length byte. Entries above 12 match no branch and leave
                        // user group and code at 00.
                        bodyData1 = cbxChanbelIDIn04.SelectedIndex.ToString("X2").ToUpper();
                        bodyLengthUint += cbxChanbelIDIn04.SelectedIndex;
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = cbxOperationTypeIn.SelectedIndex.ToString("X2").ToUpper();
                    }

                }
                else if (cbxChannelType.SelectedIndex == 1)
                {
                    bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                    // This is the condition ChannelID_SelectionChanged uses to show the short
                    // output list, so here the short list is read in place of the full one.
                    if(DataCollection.Project_Version == 3 && (cbxChanbelIDOut08.SelectedIndex == 6 || cbxChanbelIDOut08.SelectedIndex == 7))
                    {//如果是X5版本，2LCD2M的设备无功放，发送改正类消息上位机需要显示改正类消息（因为改正类消息固件会回复功放状态）
                        // Short-list entries 16 and 17 add 2, giving 12 and 13 hex, the same codes
                        // the full list sends for its entries 18 and 19.
                        if (cbxOperationTypeOutLackFir.SelectedIndex == 16 || cbxOperationTypeOutLackFir.SelectedIndex == 17)
                        {
                            checkSum = "00";
                            bodyData1 = "00";
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = (cbxOperationTypeOutLackFir.SelectedIndex + 2).ToString("X2").ToUpper();
                        }
                        else if (cbxOperationTypeOutLackFir.SelectedIndex < 10)
                        {
                            bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                            bodyLengthUint += cbxChanbelIDOut08.SelectedIndex;
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = cbxOperationTypeOutLackFir.SelectedIndex.ToString("X2").ToUpper();
                        }
                        else if (cbxOperationTypeOutLackFir.SelectedIndex >= 10 && cbxOperationTypeOutLackFir.SelectedIndex < 16)
                        {
                            // Entries 10 to 15 also add 2 and become 0C to 11 hex, so the short
                            // list never produces codes 0A or 0B. Entries 0 to 9 above are sent
                            // unchanged.
                            bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                            bodyLengthUint += cbxChanbelIDOut08.SelectedIndex;
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = (cbxOperationTypeOutLackFir.SelectedIndex + 2).ToString("X2").ToUpper();
                        }
                    }
                    else
                    {
                        // Full-list entries 18 and 19 are sent as their own index, 12 and 13 hex,
                        // with no channel added. Every other entry adds the channel to the length
                        // byte.
                        if (cbxOperationTypeOutAll.SelectedIndex == 18 || cbxOperationTypeOutAll.SelectedIndex == 19)
                        {
                            checkSum = "00";
                            bodyData1 = "00";
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = cbxOperationTypeOutAll.SelectedIndex.ToString("X2").ToUpper();
                        }
                        else
                        {
                            bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                            bodyLengthUint += cbxChanbelIDOut08.SelectedIndex;
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = cbxOperationTypeOutAll.SelectedIndex.ToString("X2").ToUpper();
                        }
                    }
                }
            }
            else if(DataCollection.Project_Version == 8)
            {
                // Same encoding as the first version branch. Because Project_Version is 8 here,
                // the version-3 test below never holds, and the full output list is always read.
                if (cbxChannelType.SelectedIndex == 0)
                {
                    bodyData1 = cbxChanbelIDIn04.SelectedIndex.ToString("X2").ToUpper();

                    if (cbxOperationTypeIn.SelectedIndex == 10 || cbxOperationTypeIn.SelectedIndex == 11 ||
                        cbxOperationTypeIn.SelectedIndex == 12)
                    {
                        checkSum = "00";
                        bodyData1 = "00";
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = (cbxOperationTypeIn.SelectedIndex + 8).ToString("X2").ToUpper();
                    }
                    else if (cbxOperationTypeIn.SelectedIndex < 10)
                    {
                        bodyData1 = cbxChanbelIDIn04.SelectedIndex.ToString("X2").ToUpper();
                        bodyLengthUint += cbxChanbelIDIn04.SelectedIndex;
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = cbxOperationTypeIn.SelectedIndex.ToString("X2").ToUpper();
                    }

                }
                else if (cbxChannelType.SelectedIndex == 1)
                {
                    bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                    if (DataCollection.Project_Version == 3 && (cbxChanbelIDOut08.SelectedIndex == 6 || cbxChanbelIDOut08.SelectedIndex == 7))
                    {//如果是X5版本，2LCD2M的设备无功放，发送改正类消息上位机需要显示改正类消息（因为改正类消息固件会回复功放状态）
                        if (cbxOperationTypeOutLackFir.SelectedIndex == 16 || cbxOperationTypeOutLackFir.SelectedIndex == 17)
                        {
                            checkSum = "00";
                            bodyData1 = "00";
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = (cbxOperationTypeOutLackFir.SelectedIndex + 2).ToString("X2").ToUpper();
                        }
                        else if (cbxOperationTypeOutLackFir.SelectedIndex < 10)
                        {
                            bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                            bodyLengthUint += cbxChanbelIDOut08.SelectedIndex;
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = cbxOperationTypeOutLackFir.SelectedIndex.ToString("X2").ToUpper();
                        }
                        else if (cbxOperationTypeOutLackFir.SelectedIndex >= 10 && cbxOperationTypeOutLackFir.SelectedIndex < 16)
                        {
                            bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                            bodyLengthUint += cbxChanbelIDOut08.SelectedIndex;
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = (cbxOperationTypeOutLackFir.SelectedIndex + 2).ToString("X2").ToUpper();
                        }
                    }
                    else
                    {
                        if (cbxOperationTypeOutAll.SelectedIndex == 18 || cbxOperationTypeOutAll.SelectedIndex == 19)
                        {
                            checkSum = "00";
                            bodyData1 = "00";
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = cbxOperationTypeOutAll.SelectedIndex.ToString("X2").ToUpper();
                        }
                        else
                        {
                            bodyData1 = cbxChanbelIDOut08.SelectedIndex.ToString("X2").ToUpper();
                            bodyLengthUint += cbxChanbelIDOut08.SelectedIndex;
                            bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                            bodyData3 = cbxOperationTypeOutAll.SelectedIndex.ToString("X2").ToUpper();
                        }
                    }
                }
            }
            else if ((DataCollection.Project_Version == 2) || (DataCollection.Project_Version == 4))
            {
                // Versions 2 and 4 read In02 and Out06, treat only input entries 10 and 11 as
                // channel-less (index plus 8), and have no short output list.
                if (cbxChannelType.SelectedIndex == 0)
                {
                    bodyData1 = cbxChanbelIDIn02.SelectedIndex.ToString("X2").ToUpper();
                    // Input entries 12 and above match neither branch, so the length byte stays 0
                    // and user group and code stay 00.
                    if (cbxOperationTypeIn.SelectedIndex == 10 || cbxOperationTypeIn.SelectedIndex == 11)
                    {
                        checkSum = "00";
                        bodyData1 = "00";
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = (cbxOperationTypeIn.SelectedIndex +8).ToString("X2").ToUpper();
                    }
                    else if(cbxOperationTypeIn.SelectedIndex < 10)
                    {
                        bodyData1 = cbxChanbelIDIn02.SelectedIndex.ToString("X2").ToUpper();
                        bodyLengthUint += cbxChanbelIDIn02.SelectedIndex;
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = cbxOperationTypeIn.SelectedIndex.ToString("X2").ToUpper();
                    }
                }
                else if (cbxChannelType.SelectedIndex == 1)
                {
                    // Output encoding is the same as the full-list path of the other versions,
                    // with Out06 supplying the channel index.
                    bodyData1 = cbxChanbelIDOut06.SelectedIndex.ToString("X2").ToUpper();
                    if (cbxOperationTypeOutAll.SelectedIndex == 18 || cbxOperationTypeOutAll.SelectedIndex == 19)
                    {
                        checkSum = "00";
                        bodyData1 = "00";
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = cbxOperationTypeOutAll.SelectedIndex.ToString("X2").ToUpper();
                    }
                    else
                    {
                        bodyData1 = cbxChanbelIDOut06.SelectedIndex.ToString("X2").ToUpper();
                        bodyLengthUint += cbxChanbelIDOut06.SelectedIndex;
                        bodyData2 = cbxUserGruop.SelectedIndex.ToString("X2").ToUpper();
                        bodyData3 = cbxOperationTypeOutAll.SelectedIndex.ToString("X2").ToUpper();
                    }
                }
            }
            // The spinner value is cast to int and written as at least two hex digits; a value
            // above 255 produces more than two digits.
            deviceID = ((int)this.numUpDownDeviceID.CurrentValue).ToString("X2").ToUpper();
            // checkSum is set from bodyLengthUint here, after all the branches, so the byte sent
            // is the base 00 or 30 plus any channel index that was added.
            checkSum = bodyLengthUint.ToString("X2").ToUpper();
            // 中控帧头、DeviceID、帧长、体数据的组合
            order = order + " " + deviceID + " " + checkSum  + " " + bodyData2 + " " + bodyData3;

            // Worked example in version 0: device 10, output, full-list entry 18, user group 4
            // gives base 0x30 with no channel, so the text is E4 54 0A 30 04 12. Device 1, input,
            // channel 2, user group 0, entry 5 gives E4 54 01 02 00 05.
            this.txtOrder.Text = order;
        }
        #endregion
    }
}
