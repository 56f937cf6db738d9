/*
 * Builds and drives one output channel's strip: a channel caption, a link-group combo box, mute
 * and polarity toggles, and one button-plus-value pair per processing stage. The two-argument
 * constructor creates the view model, fills the combo box through InitControl, makes the view
 * model the DataContext and hands ChangeButton to the view model so that its mute and polarity
 * commands can refresh the icons. ChangeControl is called afterwards with the device's list of
 * stage names; it resizes the strip, rebuilds the stage columns and places each listed stage in
 * its own column. The stage value texts follow the data model through bindings, while the mute and
 * polarity icons change only through ChangeButton.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace AudioSystem.ControlModel.OutputOptions
{
    /// <summary>
    /// OutOptionsControl.xaml 的交互逻辑
    /// </summary>
    public partial class OutOptionsControl : UserControl
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless constructor leaves it null,
        /// and InitControl, ChangeButton and the rename handler all read it.
        /// </summary>
        public OutOptionsViewModel outOptionsViewModel;


        public OutOptionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The view model must exist before InitControl, because InitControl writes LinkGroup into
        /// it; DataContext is set afterwards, so the SelectedIndex binding first reads a LinkGroup
        /// that already equals channelID.
        /// </summary>
        public OutOptionsControl(int channelID, int linkChannelNumber)
        {
            InitializeComponent();
            outOptionsViewModel = new OutOptionsViewModel();
            outOptionsViewModel.OutOptionsDataModel.ChannelId = channelID;
            InitControl(channelID, linkChannelNumber);
            DataContext = outOptionsViewModel;
            outOptionsViewModel.ChangeButtonAction = ChangeButton;
        }

        /// <summary>
        /// 初始化设置控件
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="linkChannelNumber"></param>
        public void InitControl(int channelID, int linkChannelNumber)
        {
            // 关联按键
            cbxLink.Items.Clear();

            // 通道号
            string str = "btnOutput" + (channelID + 1);
            // The caption is a dynamic resource key built from the 1-based channel number, e.g.
            // channelID 0 gives "btnOutput1", so the text follows the active resource dictionary.
            txtChannelID.SetResourceReference(TextBlock.TextProperty, str);

            // The item style dictionary is loaded from the MyCommonFiles assembly on every call,
            // and each combo item takes its "ComboBoxItemStyle1" entry.
            ResourceDictionary resourceDictionary1 = new ResourceDictionary()
            {
                Source = new System.Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml"
                    , System.UriKind.Absolute)
            };

            // One item per link group, so the valid SelectedIndex values run from 0 to
            // linkChannelNumber - 1.
            for (int i = 0; i < linkChannelNumber; i++)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Height = 24;
                item.Name = "Link" + i;
                item.Style = (Style)resourceDictionary1["ComboBoxItemStyle1"];
                item.BorderThickness = new Thickness(0d);
                item.ClipToBounds = true;

                // 显示内容的资源名
                string str1 = "cbxItemOutLink" + (i + 1);
                // Item text is also a dynamic resource, keyed from 1, e.g. i = 2 gives
                // "cbxItemOutLink3".
                item.SetResourceReference(ContentProperty, str1);
                cbxLink.Items.Add(item);

                // 模仿UI设计师的按钮，附加行为
                MyCommonFiles.MyResources.AssistFiles.ProjectAssist.SetIsOutPut(item, true);
            }

            // Each channel starts in the link group with its own index, e.g. output 3 (channelID
            // 2) selects the third item; the data model is set to the same value.
            cbxLink.SelectedIndex = channelID;
            outOptionsViewModel.OutOptionsDataModel.LinkGroup = channelID;


        }

        /// <summary>
        /// 根据模块种类数量调整控件宽度
        /// </summary>
        /// <param name="moduleList"></param>
        public void ChangeControl(List<string> moduleList)
        {
            // The stage names must match the switch cases exactly, case included ("Delayed",
            // "AutoEQ", "Compressor" and so on). A list of more than seven names leaves the layout
            // as it was.
            int moduleNumber = moduleList.Count;

            // 超过7个模块则不调整
            if (moduleNumber > 7) return;

            // 初始不显示
            btnGain.Visibility = Visibility.Collapsed;
            txtGain.Visibility = Visibility.Collapsed;
            btnDelayed.Visibility = Visibility.Collapsed;
            txtDelayed.Visibility = Visibility.Collapsed;
            btnEqualizer.Visibility = Visibility.Collapsed;
            txtEqualizer.Visibility = Visibility.Collapsed;
            btnXover.Visibility = Visibility.Collapsed;
            txtXover.Visibility = Visibility.Collapsed;
            btnFIR.Visibility = Visibility.Collapsed;
            txtFIR.Visibility = Visibility.Collapsed;
            btnCompressor.Visibility = Visibility.Collapsed;
            txtCompressor.Visibility = Visibility.Collapsed;
            btnLimiter.Visibility = Visibility.Collapsed;
            txtLimiter.Visibility = Visibility.Collapsed;
            btnAEQ.Visibility = Visibility.Collapsed;
            txtAEQ.Visibility = Visibility.Collapsed;
            btnAutoFIR.Visibility = Visibility.Collapsed;
            txtAutoFIR.Visibility = Visibility.Collapsed;

            // Name and toggle columns take 60 + 44 pixels, plus 66 per stage, e.g. three stages
            // give 302 wide with a 298-wide clip; zero stages give 104.
            int width = 60 + 44 + 66 * moduleNumber;
            Width = width;
            grid.Width = width;
            rectClip.Rect = new Rect(0, 0, width - 4, 73);

            int columnCount = contentGrid.ColumnDefinitions.Count;
            // Of the columns, only the first two and the last star column are not stage columns,
            // so temp counts the stage columns. The XAML starts with four columns, so temp starts
            // at 1.
            int temp = columnCount - 3;

            // 如果模块数量大于当前列数;添加列;小于则删列
            if (moduleNumber > temp)
            {
                while (temp < moduleNumber)
                {
                    ColumnDefinition columnTemp = new ColumnDefinition();
                    columnTemp.Width = new GridLength(66);
                    // New stage columns go in at index 2, just after the toggles, and removal also
                    // takes index 2, so the first two columns and the last one keep their places.
                    contentGrid.ColumnDefinitions.Insert(2, columnTemp);
                    temp++;
                }
            }
            else if (moduleNumber < temp)
            {
                while (temp > moduleNumber)
                {
                    contentGrid.ColumnDefinitions.RemoveAt(2);
                    temp--;
                }
            }

            // Stage i goes to column i + 2, button in row 0 and value text in row 1; every stage
            // not in the list stays collapsed from the reset above.
            for (int i = 0; i < moduleNumber; i++)
            {
                // A name that matches no case leaves its column empty; a name listed twice moves
                // the same pair to the later column, and the earlier column stays empty.
                switch (moduleList[i])
                {
                    case "Gain":
                        btnGain.Visibility = Visibility.Visible;
                        txtGain.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnGain, i + 2);
                        Grid.SetRow(btnGain, 0);
                        Grid.SetColumn(txtGain, i + 2);
                        Grid.SetRow(txtGain, 1);
                        break;
                    case "Delayed":
                        btnDelayed.Visibility = Visibility.Visible;
                        txtDelayed.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnDelayed, i + 2);
                        Grid.SetRow(btnDelayed, 0);
                        Grid.SetColumn(txtDelayed, i + 2);
                        Grid.SetRow(txtDelayed, 1);
                        break;
                    case "Equalizer":
                        btnEqualizer.Visibility = Visibility.Visible;
                        txtEqualizer.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnEqualizer, i + 2);
                        Grid.SetRow(btnEqualizer, 0);
                        Grid.SetColumn(txtEqualizer, i + 2);
                        Grid.SetRow(txtEqualizer, 1);
                        break;
                    case "Xover":
                        btnXover.Visibility = Visibility.Visible;
                        txtXover.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnXover, i + 2);
                        Grid.SetRow(btnXover, 0);
                        Grid.SetColumn(txtXover, i + 2);
                        Grid.SetRow(txtXover, 1);
                        break;
                    case "AutoEQ":
                        btnAEQ.Visibility = Visibility.Visible;
                        txtAEQ.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnAEQ, i + 2);
                        Grid.SetRow(btnAEQ, 0);
                        Grid.SetColumn(txtAEQ, i + 2);
                        Grid.SetRow(txtAEQ, 1);
                        break;
                    case "AutoFIR":
                        btnAutoFIR.Visibility = Visibility.Visible;
                        txtAutoFIR.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnAutoFIR, i + 2);
                        Grid.SetRow(btnAutoFIR, 0);
                        Grid.SetColumn(txtAutoFIR, i + 2);
                        Grid.SetRow(txtAutoFIR, 1);
                        break;
                    case "FIR":
                        btnFIR.Visibility = Visibility.Visible;
                        txtFIR.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnFIR, i + 2);
                        Grid.SetRow(btnFIR, 0);
                        Grid.SetColumn(txtFIR, i + 2);
                        Grid.SetRow(txtFIR, 1);
                        break;
                    case "Compressor":
                        btnCompressor.Visibility = Visibility.Visible;
                        txtCompressor.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnCompressor, i + 2);
                        Grid.SetRow(btnCompressor, 0);
                        Grid.SetColumn(txtCompressor, i + 2);
                        Grid.SetRow(txtCompressor, 1);
                        break;
                    case "Limiter":
                        btnLimiter.Visibility = Visibility.Visible;
                        txtLimiter.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnLimiter, i + 2);
                        Grid.SetRow(btnLimiter, 0);
                        Grid.SetColumn(txtLimiter, i + 2);
                        Grid.SetRow(txtLimiter, 1);
                        break;
                }
            }
        }

        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Looks up the "toggleButton" part of the combo box template and then the "arrow" part
            // inside that button's template to set the arrow's font size; only a missing arrow is
            // skipped.
            var _cb = sender as ComboBox;
            var _cbTemplate = _cb.Template;
            var _toggleButton = _cbTemplate.FindName("toggleButton", _cb) as System.Windows.Controls.Primitives.ToggleButton;
            var _toggleButtonTemplate = _toggleButton.Template;
            var _arrow = _toggleButtonTemplate.FindName("arrow", _toggleButton) as TextBlock;
            if (_arrow != null)
            {
                _arrow.FontSize = 12;
            }
        }

        /// <summary>
        /// 按键相应的操作;列独占行为？
        /// </summary>
        /// <param name="strButtonName"></param>
        public void ChangeButton(string strButtonName)
        {
            // Takes the button name without its "btn" prefix, as passed by the view model
            // commands. An "on" state shows the button's foreground and swaps its glyph, and an
            // "off" state hides the foreground and puts back the glyph set in the XAML; any other
            // name changes nothing.
            if (strButtonName == "Mute")
            {
                if (outOptionsViewModel.OutOptionsDataModel.IsMute)
                {
                    btnMute.BtnForeVisibility = Visibility.Visible;
                    btnMute.Content = '\ue750';
                }
                else
                {
                    btnMute.BtnForeVisibility = Visibility.Hidden;
                    btnMute.Content = '\ue674';
                }
            }
            else if (strButtonName == "Polarity")
            {
                if (outOptionsViewModel.OutOptionsDataModel.PolarityValue)
                {
                    btnPolarity.BtnForeVisibility = Visibility.Visible;
                    btnPolarity.Content = '\ue608';
                }
                else
                {
                    btnPolarity.BtnForeVisibility = Visibility.Hidden;
                    btnPolarity.Content = '\ue609';
                }
            }
            else if (strButtonName == "All")
            {
                // "All" refreshes both toggles from the data model, which is needed whenever
                // IsMute or PolarityValue change outside the commands, since those properties
                // raise no change notice.
                if (outOptionsViewModel.OutOptionsDataModel.IsMute)
                {
                    btnMute.BtnForeVisibility = Visibility.Visible;
                    btnMute.Content = '\ue750';
                }
                else
                {
                    btnMute.BtnForeVisibility = Visibility.Hidden;
                    btnMute.Content = '\ue674';
                }
                if (outOptionsViewModel.OutOptionsDataModel.PolarityValue)
                {
                    btnPolarity.BtnForeVisibility = Visibility.Visible;
                    btnPolarity.Content = '\ue608';
                }
                else
                {
                    btnPolarity.BtnForeVisibility = Visibility.Hidden;
                    btnPolarity.Content = '\ue609';
                }
            }
        }

        private void txtRename_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Does the same as the rename button's command: passes 1 and this channel's id to the
            // view model's rename callback, if one is set.
            outOptionsViewModel.updateRenameAction?.Invoke(1, outOptionsViewModel.OutOptionsDataModel.ChannelId);
        }
    }
}
