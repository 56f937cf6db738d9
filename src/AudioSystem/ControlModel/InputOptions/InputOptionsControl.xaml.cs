/*
 * Builds the strip for one input channel and keeps its stage buttons and toggles in step with a
 * view model and a data model. The control creates an InputOptionsViewlModel, gives it
 * ChangeButton as a callback, fills the link combo box, and only then sets the view model as
 * DataContext so the XAML bindings reach InputOptionsDataModel. ChangeControl rebuilds the stage
 * columns from a list of module names, hiding every stage and showing again only those named, in
 * list order. Button commands turn the clicked button's name into a key and pass it, with the
 * channel id, to Action fields that the owner assigns.
 */
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WPFUserControls.WPFUserControl.UserButton;
using MyCommonFiles.MyResources.AssistFiles;

namespace AudioSystem.ControlModel.InputOptions
{
    /// <summary>
    /// InOptionsControl.xaml 的交互逻辑
    /// </summary>
    public partial class InOptionsControl : UserControl
    {
        /// <summary>
        /// Created only by the two-argument constructor; InitControl, ChangeButton and
        /// txtRename_MouseUp all read it, so they need an instance built that way.
        /// </summary>
        public InputOptionsViewlModel inputOptionsViewlModel;

        /// <summary>
        /// Loads the XAML only: no view model, DataContext or link items are set up here.
        /// </summary>
        public InOptionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="channelID">输入通道编号</param>
        /// <param name="linkChannelNumber">链接通道数量</param>
        public InOptionsControl(int channelID, int linkChannelNumber)
        {
            InitializeComponent();
            // The view model must exist before InitControl runs, because InitControl writes
            // LinkGroup on its data model.
            inputOptionsViewlModel = new InputOptionsViewlModel();
            inputOptionsViewlModel.InputOptionsDataModel.ChannelId = channelID;
            // Lets the mute and polarity commands ask this control to redraw those two buttons
            // after they flip the model flags.
            inputOptionsViewlModel.ChangeButtonAction = new Action<string>(ChangeButton);
            InitControl(channelID, linkChannelNumber);
            // Set last, so the TwoWay LinkGroup binding starts from the value InitControl already
            // stored and the combo box keeps the channel's own group selected.
            DataContext = inputOptionsViewlModel;
        }

        /// <summary>
        /// 通过mater器件的个数来配置模块。
        /// </summary>
        public void ChangeControl(List<string> moduleList)
        {
            // A list longer than nine names is ignored as a whole, and the current layout is left
            // as it is.
            int moduleCount = moduleList.Count;
            if (moduleCount > 9) return; 
            // Every stage is hidden first; the loop below shows again only the stages named in the
            // list, so a stage missing from the list stays collapsed.
            btnInputSource.Visibility = Visibility.Collapsed;
            txtInputSource.Visibility= Visibility.Collapsed;
            btnExpender.Visibility = Visibility.Collapsed;
            txtExpender.Visibility = Visibility.Collapsed;
            btnGain.Visibility = Visibility.Collapsed;
            txtGain.Visibility = Visibility.Collapsed;
            btnAEQ.Visibility = Visibility.Collapsed;
            txtAEQ.Visibility = Visibility.Collapsed;
            btnDelayed.Visibility = Visibility.Collapsed;
            txtDelayed.Visibility = Visibility.Collapsed;
            btnReverb.Visibility = Visibility.Collapsed;
            txtReverb.Visibility = Visibility.Collapsed;
            btnEqualizer.Visibility = Visibility.Collapsed;
            txtEqualizer.Visibility = Visibility.Collapsed;
            btnXover.Visibility = Visibility.Collapsed;
            txtXover.Visibility = Visibility.Collapsed;
            btnCompressor.Visibility = Visibility.Collapsed;
            txtCompressor.Visibility = Visibility.Collapsed;
            btnDynamicEQ.Visibility = Visibility.Collapsed;
            txtDynamicEQ.Visibility = Visibility.Collapsed;
            btnFir.Visibility = Visibility.Collapsed;
            txtFir.Visibility = Visibility.Collapsed;
            btnFreqShift.Visibility = Visibility.Collapsed;
            txtFreqShift.Visibility = Visibility.Collapsed;

            // With nine modules the DynamicEQ entry at index 8 shares the Equalizer's column (see
            // the DynamicEQ case), so only eight stage columns are needed.
            if (moduleCount == 9)
                moduleCount--;
            // 104 is the sum of the three fixed columns (40 + 30 + 34) and each stage adds 66; for
            // example five modules give 104 + 330 = 434, and the clip becomes 430 wide.
            var width = 104 + 66 * moduleCount;
            this.Width = width;

            grid.Width = width;
            rectClip.Rect = new Rect(0, 0, width - 4, 73);
            var columnCount = contentGrid.ColumnDefinitions.Count;
            // Three columns are fixed: the channel and link column, the toggle column and the
            // last, rename column. Stage columns are added or removed at index 2, so those fixed
            // columns keep their widths and order.
            if (moduleCount > columnCount - 3)
            {
                // Grows the grid when a later call brings more stages than the previous one left
                // columns for.
                while (columnCount - 3 < moduleCount)
                {
                    ColumnDefinition newCol = new ColumnDefinition();
                    newCol.Width = new GridLength(66);
                    contentGrid.ColumnDefinitions.Insert(2, newCol);
                    columnCount++;
                }
            }
            else if (moduleCount < columnCount - 3)
            {
                // Removing at index 2 always drops a 66-wide stage column and leaves the final
                // 34-wide column in place. The rename elements keep Grid.Column 14, and WPF puts a
                // child whose column is out of range into the last column.
                while (columnCount - 3 > moduleCount)
                {
                    contentGrid.ColumnDefinitions.RemoveAt(2);
                    columnCount--;
                }
            }

            // The full count is restored here, so at nine modules the loop still places all nine
            // entries even though only eight columns were made.
            moduleCount = moduleList.Count;
            for(int i = 0; i < moduleCount; ++i)
            {
                switch (moduleList[i])
                {
                    case "InputSource":
                        btnInputSource.Visibility = Visibility.Visible;
                        txtInputSource.Visibility = Visibility.Visible;
                        // i + 2 skips the two fixed columns on the left, so the first list entry
                        // lands in the first stage column.
                        Grid.SetColumn(btnInputSource, i + 2);
                        Grid.SetRow(btnInputSource, 0);
                        Grid.SetColumn(txtInputSource, i + 2);
                        Grid.SetRow(txtInputSource, 1);
                        break;
                    // The list names are matched exactly as written here; a name that matches no
                    // case falls to default and its stage stays hidden.
                    case "Expender":
                        btnExpender.Visibility = Visibility.Visible;
                        txtExpender.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnExpender, i +2);
                        Grid.SetRow(btnExpender, 0);
                        Grid.SetColumn(txtExpender, i+2);
                        Grid.SetRow(txtExpender, 1);
                        break;
                    case "Gain":
                        btnGain.Visibility = Visibility.Visible;
                        txtGain.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnGain, i+2);
                        Grid.SetRow(btnGain, 0);
                        Grid.SetColumn(txtGain, i+2);
                        Grid.SetRow(txtGain, 1);
                        break;
                    // txtAEQ has no binding and always shows its fixed "-".
                    case "AutoEQ":
                        btnAEQ.Visibility = Visibility.Visible;
                        txtAEQ.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnAEQ, i+2);
                        Grid.SetRow(btnAEQ, 0);
                        Grid.SetColumn(txtAEQ, i+2);
                        Grid.SetRow(txtAEQ, 1);
                        break;
                    case "Delayed":
                        btnDelayed.Visibility = Visibility.Visible;
                        txtDelayed.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnDelayed, i+2);
                        Grid.SetRow(btnDelayed, 0);
                        Grid.SetColumn(txtDelayed, i+2);
                        Grid.SetRow(txtDelayed, 1);
                        break;
                    case "Reverb":
                        btnReverb.Visibility = Visibility.Visible;
                        txtReverb.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnReverb, i+2);
                        Grid.SetRow(btnReverb, 0);
                        Grid.SetColumn(txtReverb, i+2);
                        Grid.SetRow(txtReverb, 1);
                        break;
                    case "Equalizer":
                        btnEqualizer.Visibility = Visibility.Visible;
                        txtEqualizer.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnEqualizer, i+2);
                        Grid.SetRow(btnEqualizer, 0);
                        Grid.SetColumn(txtEqualizer, i+2);
                        Grid.SetRow(txtEqualizer, 1);
                        break;
                    case "Xover":
                        btnXover.Visibility = Visibility.Visible;
                        txtXover.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnXover, i+2);
                        Grid.SetRow(btnXover, 0);
                        Grid.SetColumn(txtXover, i+2);
                        Grid.SetRow(txtXover, 1);
                        break;
                    case "FIR":
                        btnFir.Visibility = Visibility.Visible;
                        txtFir.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnFir, i+2);
                        Grid.SetRow(btnFir, 0);
                        Grid.SetColumn(txtFir, i+2);
                        Grid.SetRow(txtFir, 1);
                        break;
                    case "FreqShifter":
                        btnFreqShift.Visibility = Visibility.Visible;
                        txtFreqShift.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnFreqShift, i+2);
                        Grid.SetRow(btnFreqShift, 0);
                        Grid.SetColumn(txtFreqShift, i+2);
                        Grid.SetRow(txtFreqShift, 1);
                        break;
                    case "Compressor":
                        btnCompressor.Visibility = Visibility.Visible;
                        txtCompressor.Visibility = Visibility.Visible;
                        Grid.SetColumn(btnCompressor, i+2);
                        Grid.SetRow(btnCompressor, 0);
                        Grid.SetColumn(txtCompressor, i+2);
                        Grid.SetRow(txtCompressor, 1);
                        break;
                    case "DynamicEQ":
                        btnDynamicEQ.Visibility = Visibility.Visible;
                        txtDynamicEQ.Visibility = Visibility.Visible;
                        // As the ninth entry, DynamicEQ takes the lower row of the Equalizer's
                        // column and both value texts are hidden, so the two buttons stack in one
                        // column. The column read here is wherever btnEqualizer sits at this
                        // point, so it depends on Equalizer coming earlier in the list.
                        if (i == 8)
                        {
                            int col = Grid.GetColumn(btnEqualizer);
                            Grid.SetColumn(btnDynamicEQ, col);
                            Grid.SetRow(btnDynamicEQ, 1);
                            Grid.SetColumn(txtDynamicEQ, col);
                            Grid.SetRow(txtDynamicEQ, 1);
                            txtDynamicEQ.Visibility = Visibility.Collapsed;
                            txtEqualizer.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            Grid.SetColumn(btnDynamicEQ, i + 2);
                            Grid.SetRow(btnDynamicEQ, 0);
                            Grid.SetColumn(txtDynamicEQ, i + 2);
                            Grid.SetRow(txtDynamicEQ, 1);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 进入该界面，初始化该界面的序数和选择链接组。
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="linkChannelNumber"></param>
        public void InitControl(int channelID, int linkChannelNumber)
        {
            // Clearing first means a repeated call rebuilds the list rather than appending to it.
            cbxLink.Items.Clear();
            //初始化通道数
            string ab = "btnInput" + (channelID + 1).ToString();
            // Channel ids are zero-based but resource keys are one-based: channel 2 shows the
            // resource "btnInput3". A resource reference follows later changes to the
            // application's dictionaries.
            txtChannelID.SetResourceReference(TextBlock.TextProperty, ab);
            //添加输出链接组数
            ResourceDictionary modeldictionary = new ResourceDictionary() { Source = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute) };
            // The dictionary is loaded once, before the loop, and is used only to look up the item
            // style.
            for (int i = 0; i < linkChannelNumber; ++i)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Height = 24;
                item.Name = "Link" + i.ToString();
                item.Style = (Style)modeldictionary["ComboBoxItemStyle1"];
                item.BorderThickness = new Thickness(0);
                item.ClipToBounds = true;
                // Item names count from Link0, but their text keys count from cbxItemInLink1, so
                // item i shows the text for group i + 1.
                string cd = "cbxItemInLink" + (i+1).ToString();
                item.SetResourceReference(ContentControl.ContentProperty, cd);
                cbxLink.Items.Add(item);
                ProjectAssist.SetIsOutPut(item, false);
            }
            //绘制链接组编号
            cbxLink.SelectedIndex = channelID;
            // Setting the model as well keeps it equal to the combo box, because DataContext is
            // not set yet and the binding cannot carry the value back.
            inputOptionsViewlModel.InputOptionsDataModel.LinkGroup = channelID;
        }
        /// <summary>
        /// 获取ComboBox用于设置箭头图标样式
        /// </summary>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded because the template parts that FindName looks up exist only after
            // the template has been applied.
            var comboBox = sender as ComboBox;

            // 获取ToggleButton
            var toggleButton = comboBox.Template.FindName("toggleButton", comboBox) as System.Windows.Controls.Primitives.ToggleButton;

            // 获取ToggleButton中的arrow
            var arrow = toggleButton.Template.FindName("arrow", toggleButton) as TextBlock;
            if (arrow != null)
            {
                arrow.FontSize = 12;
            }
        }

        /// <summary>
        /// 根据模型点击按钮的值更新按钮颜色和样式
        /// </summary>
        /// <param name="strButtonName"></param>
        public void ChangeButton(string strButtonName)
        {
            //更新颜色
            if(strButtonName == "Mute")
            {
                // Reads the model flag rather than toggling it, so callers change IsMute or
                // PolarityValue first and then call this with "Mute", "Polarity" or "All".
                if (inputOptionsViewlModel.InputOptionsDataModel.IsMute)
                {
                    btnMute.BtnForeVisibility = Visibility.Visible;
                    // The mute button has two glyphs, one for each state; the unmuted glyph is the
                    // same one the XAML starts with.
                    btnMute.Content = '\uE750';
                }
                else
                {
                    // Hidden rather than Collapsed hides the highlight but keeps its space in
                    // layout, unlike the Collapsed value the XAML starts with.
                    btnMute.BtnForeVisibility = Visibility.Hidden;
                    btnMute.Content = '\uE674';
                }
            }
            else if(strButtonName == "Polarity")
            {
                if (inputOptionsViewlModel.InputOptionsDataModel.PolarityValue)
                {
                    btnPolarity.BtnForeVisibility = Visibility.Visible;
                    btnPolarity.Content = '\uE608';
                }
                else
                {
                    btnPolarity.BtnForeVisibility = Visibility.Hidden;
                    btnPolarity.Content = '\uE609';
                }
            }else if(strButtonName == "All")
            {
                // "All" redraws both toggles from the model, for example after both flags were set
                // together; any other name changes nothing.
                if (inputOptionsViewlModel.InputOptionsDataModel.IsMute)
                {
                    btnMute.BtnForeVisibility = Visibility.Visible;
                    btnMute.Content = '\uE750';
                }
                else
                {
                    btnMute.BtnForeVisibility = Visibility.Hidden;
                    btnMute.Content = '\uE674';
                }
                if (inputOptionsViewlModel.InputOptionsDataModel.PolarityValue)
                {
                    btnPolarity.BtnForeVisibility = Visibility.Visible;
                    btnPolarity.Content = '\uE608';
                }
                else
                {
                    btnPolarity.BtnForeVisibility = Visibility.Hidden;
                    btnPolarity.Content = '\uE609';
                }
            }
        }

        private void txtRename_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Does the same as the rename button's command: passes 0 and this channel's id to the
            // owner's rename callback.
            inputOptionsViewlModel.updateRenameAction?.Invoke(0, inputOptionsViewlModel.InputOptionsDataModel.ChannelId);
        }
    }

    /// <summary>
    /// Holds the channel's data and the commands bound in the XAML. Its Action fields are assigned
    /// by the owner, and every call goes through ?.Invoke, so an unassigned one does nothing.
    /// </summary>
    public class InputOptionsViewlModel
    {
        public Action GetInputLinkGroupAction;
        public Action<int, string> SwitchPageAction;
        public Action<int, int> updateRenameAction;
        public Action<string> ChangeButtonAction;
        /// <summary>
        /// Called with the channel id and the key of the toggle that changed, after the model flag
        /// has been flipped.
        /// </summary>
        public Action<int, string> SendValueAction;     ////发送参数值指令 int channelId, string buttonChoose

        //输入界面参数信息
        public InputOptionsDataModel InputOptionsDataModel { get; set; }

        /// <summary>
        /// CanExecuteFunc always returns true, so the bound buttons are never disabled by these
        /// commands.
        /// </summary>
        public InputOptionsViewlModel()
        {
            InputOptionsDataModel = new InputOptionsDataModel();
            chnameClick = new CommandBase();
            chnameClick.ExecuteAction = new Action<object>(ChannelClickEvent);
            chnameClick.CanExecuteFunc = (o) => { return true; };

            InterfaceSwitching = new CommandBase();
            InterfaceSwitching.ExecuteAction = new Action<object>(InterfaceSwitchingEvent);
            InterfaceSwitching.CanExecuteFunc = (o) => { return true; };

            MuteButtonClick = new CommandBase();
            MuteButtonClick.ExecuteAction = new Action<object>(MuteButtonClickEvent);
            MuteButtonClick.CanExecuteFunc = (o) => { return true; };

            PolarityButtonClick = new CommandBase();
            PolarityButtonClick.ExecuteAction = new Action<object>(PolarityButtonClickEvent);
            PolarityButtonClick.CanExecuteFunc = (o) => { return true; };
        }


        private void ChannelClickEvent(object sender)
        {
            ScreenButton btn = sender as ScreenButton;
            string strIndex = btn.Name.Substring(3, btn.Name.Length - 3);
            updateRenameAction?.Invoke(0, this.InputOptionsDataModel.ChannelId);
        }

        #region 参数切换公共模块的点击事件
        private void InterfaceSwitchingEvent(object sender)
        {
            ScreenButton btn = sender as ScreenButton;
            // Drops the "btn" prefix, so btnGain gives "Gain" and btnFreqShift gives "FreqShift".
            // The page key comes from the XAML button name rather than the module list name, so
            // renaming a button changes the key.
            string strIndex = btn.Name.Substring(3, btn.Name.Length - 3);
            SwitchPageAction?.Invoke(this.InputOptionsDataModel.ChannelId, strIndex);
        }

        private void MuteButtonClickEvent(object sender)
        {
            ScreenButton btn = sender as ScreenButton;
            string strIndex = btn.Name.Substring(3, btn.Name.Length - 3);
            // The flag is flipped before the redraw and the send, since both of them read the new
            // value from the model.
            this.InputOptionsDataModel.IsMute = !this.InputOptionsDataModel.IsMute;
            // The key is "Mute" here, one of the names ChangeButton checks for.
            ChangeButtonAction?.Invoke(strIndex);
            SendValueAction?.Invoke(this.InputOptionsDataModel.ChannelId, strIndex);
        }

        private void PolarityButtonClickEvent(object sender)
        {
            ScreenButton btn = sender as ScreenButton;
            string strIndex = btn.Name.Substring(3, btn.Name.Length - 3);
            // Flipped first for the same reason as mute; the key sent here is "Polarity".
            this.InputOptionsDataModel.PolarityValue = !this.InputOptionsDataModel.PolarityValue;
            ChangeButtonAction?.Invoke(strIndex);
            SendValueAction?.Invoke(this.InputOptionsDataModel.ChannelId, strIndex);
        }
        #endregion

        #region option菜单命令
        /// <summary>
        /// Bound to btnRename; the command parameter is the button itself.
        /// </summary>
        public CommandBase chnameClick
        {
            get;
            set;
        }

        /// <summary>
        /// Shared by every stage button, which tells them apart by the name of the button that is
        /// passed in.
        /// </summary>
        public CommandBase InterfaceSwitching
        {
            get;
            set;
        }

        public CommandBase MuteButtonClick
        {
            get;
            set;
        }

        public CommandBase PolarityButtonClick
        {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// Values the XAML binds to; the stage value setters and LinkGroup raise change notices so the
    /// bound TextBlocks and the combo box update.
    /// </summary>
    public class InputOptionsDataModel : NotificationObject
    {
        private int _linkGroup;//序号
        /// <summary>
        /// Each stage shows "-" until it is set.
        /// </summary>
        private string _inputSourceValue = "-";
        private string _expanderValue = "-";
        private string _gainValue = "-";
        private string _delayedValue = "-";
        private string _reverbValue = "-";
        private string _xoverValue = "-";
        private string _equalizerValue = "-";
        private string _dynamicEQValue = "-";
        private string _compValue = "-";
        private string _fIRValue = "-";
        private string _sftValue = "-";

        /// <summary>
        /// Set once by the control's constructor and used as the channel argument of every
        /// callback.
        /// </summary>
        public int ChannelId { get; set; }
        public string InputSourceValue
        {
            get => _inputSourceValue;
            set
            {
                _inputSourceValue = value;

                RaisePropertyChange("InputSourceValue");
            }
        }
        public string ExpanderValue
        {
            get => _expanderValue;
            set
            {
                _expanderValue = value;

                RaisePropertyChange("ExpanderValue");
            }
        }
        public string GainValue
        {
            get => _gainValue;
            set
            {
                _gainValue = value;

                RaisePropertyChange("GainValue");
            }
        }
        public string DelayedValue
        {
            get => _delayedValue;
            set
            {
                _delayedValue = value;

                RaisePropertyChange("DelayedValue");
            }
        }
        public string ReverbValue
        {
            get => _reverbValue;
            set
            {
                _reverbValue = value;

                RaisePropertyChange("ReverbValue");
            }
        }
        public string XoverValue
        {
            get => _xoverValue;
            set
            {
                _xoverValue = value;

                RaisePropertyChange("XoverValue");
            }
        }
        public string EqualizerValue
        {
            get => _equalizerValue;
            set
            {
                _equalizerValue = value;

                RaisePropertyChange("EqualizerValue");
            }
        }
        public string DynamicEQValue
        {
            get => _dynamicEQValue;
            set
            {
                _dynamicEQValue = value;

                RaisePropertyChange("DynamicEQValue");
            }
        }
        public string COMPValue
        {
            get => _compValue;
            set
            {
                _compValue = value;

                RaisePropertyChange("COMPValue");
            }
        }
        public string FIRValue
        {
            get => _fIRValue;
            set
            {
                _fIRValue = value;

                RaisePropertyChange("FIRValue");
            }
        }

        public string SFTValue
        {
            get => _sftValue;
            set
            {
                _sftValue = value;

                RaisePropertyChange("SFTValue");
            }
        }

        /// <summary>
        /// PolarityValue and IsMute raise no change notice, so the toggles change on screen only
        /// through ChangeButton.
        /// </summary>
        public bool PolarityValue { get; set; }
        public bool IsMute { get; set; }
        /// <summary>
        /// Bound TwoWay to the combo box's SelectedIndex, so choosing an item stores its zero-based
        /// index here, and setting it in code moves the selection.
        /// </summary>
        public int LinkGroup
        {
            get => _linkGroup;
            set
            {
                _linkGroup = value;

                RaisePropertyChange("LinkGroup");
            }
        }
    }
}
