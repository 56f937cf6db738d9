/*
 * A WPF user control that edits one equalizer band, with combo boxes for filter type and slope,
 * numeric up-downs and a frequency slider for the band values, and an enable button. The
 * parameterized constructor applies the output styling when asked, fills both combo boxes from
 * string lists, creates the view model with the frequency, gain and Q ranges, makes it the
 * DataContext and gives it two callbacks to invoke. The Loaded handlers restyle parts of the
 * controls' templates. Combo selection changes are forwarded to view-model commands, and the end
 * of a slider drag is forwarded to the view model's slider handler.
 */
using MyCommonFiles.MyResources.AssistFiles;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace AudioSystem.ControlModel.EqualizerAssembly
{
    /// <summary>
    /// EQAssemblyControl.xaml 的交互逻辑
    /// </summary>
    public partial class EQAssemblyControl : UserControl
    {       
        /// <summary>
        /// Created only by the parameterized constructor; with the parameterless constructor it
        /// stays null and no DataContext is set here.
        /// </summary>
        public EQAssemblyViewModel eQAssemblyViewModel;
        /// <summary>
        /// Only the exact, case-sensitive value "Out" switches on the output look; any other value,
        /// including the empty default, keeps the XAML defaults. It is read again later by
        /// slider_Loaded and by the combo loaders.
        /// </summary>
        public string isOutOrIn = "";
        public EQAssemblyControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each entry of typeList and slopeList is matched by exact text, and unknown entries are
        /// skipped. Items are added in list order, so a position in typeList becomes the
        /// SelectedIndex that TypeChangeEvent and sliderFreq_DragCompleted test by number.
        /// </summary>
        public EQAssemblyControl(string isOutOrIn, List<string> typeList, List<string> slopeList, double maxFreq, double minFreq, double maxGain, double minGain, double maxQValue, double minQValue)
        {
            InitializeComponent();

            // This must come before JudgeIsOut and the two loaders, because all three read
            // isOutOrIn.
            this.isOutOrIn = isOutOrIn;
            JudgeIsOut();
            LoadComboBoxType(cbxEQType, typeList);
            LoadComboBoxSlope(cbxEQSlope, slopeList);

            eQAssemblyViewModel = new EQAssemblyViewModel();
            // The data model clamps later writes of FreqValue, GainValue and QValue to these
            // limits. Values already stored are not clamped again when a limit changes.
            eQAssemblyViewModel.EQAssemblyDataModel.MaxFreq = maxFreq;
            eQAssemblyViewModel.EQAssemblyDataModel.MinFreq = minFreq;
            eQAssemblyViewModel.EQAssemblyDataModel.MaxGain = maxGain;
            eQAssemblyViewModel.EQAssemblyDataModel.MinGain = minGain;
            eQAssemblyViewModel.EQAssemblyDataModel.MaxQValue = maxQValue;
            eQAssemblyViewModel.EQAssemblyDataModel.MinQValue = minQValue;
            // The DataContext is set after the limits, so bindings attach to a model that already
            // has its ranges.
            this.DataContext = eQAssemblyViewModel;
            // The view model keeps these delegates. TypeChangeEvent receives a type index, and
            // ChangeEnableEvent reads EnabledSwitch from the data model.
            eQAssemblyViewModel.TypeChangeAction = TypeChangeEvent;
            eQAssemblyViewModel.ChangeEnableAction = ChangeEnableEvent;
        }

        /// <summary>
        /// In output mode it loads the project style dictionary and gives the three numeric boxes
        /// its NumericUpDownOutStyle. It then marks both combo boxes for output and swaps the
        /// enable button's image. For any other mode nothing is changed.
        /// </summary>
        private void JudgeIsOut()
        {
            if (isOutOrIn == "Out")
            {
                ResourceDictionary resourceDictionary = new ResourceDictionary { Source = new Uri("pack://application:,,,/AudioSystem;component\\Styles\\ProjectStyles.xaml", UriKind.Absolute) };
                numEQFreq.Style = (Style)resourceDictionary["NumericUpDownOutStyle"];
                numEQGain.Style = (Style)resourceDictionary["NumericUpDownOutStyle"];
                numEQQValue.Style = (Style)resourceDictionary["NumericUpDownOutStyle"];

                ProjectAssist.SetIsOutPut(cbxEQType, true);
                ProjectAssist.SetIsOutPut(cbxEQSlope, true);

                btnEQEnable.BtnForeBack = new ImageBrush
                {
                    ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutEqPassDown.png", UriKind.RelativeOrAbsolute))
                };
            }
        }

        /// <summary>
        /// Template parts exist only once the template has been applied, so these adjustments run
        /// on Loaded. The up button moves up 1 pixel and the down button moves down 3 pixels. A
        /// part that is not found is left unchanged.
        /// </summary>
        private void UserNumericUpDownControl_Loaded(object sender, RoutedEventArgs e)
        {
            var point = sender as WPFUserControls.WPFUserControl.UserNumericUpDown.UserNumericUpDownControl;
            if (point.Template.FindName("upButton", point) is Button button)
            {
                button.FontSize = 13;
                button.Margin = new Thickness(0, -1, 0, 1);
            }
            if (point.Template.FindName("downButton", point) is Button button2)
            {
                button2.FontSize = 13;
                button2.Margin = new Thickness(0, 3, 0, -3);
            }
        }

        /// <summary>
        /// Gives the track background a fixed 92-pixel height and an image brush.
        /// </summary>
        private void slider_Loaded(object sender, RoutedEventArgs e)
        {
            var point = sender as Slider;
            if (point.Template.FindName("PART_TrackBack", point) is Border border)
            {
                border.Height = 92;
                border.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/SmallSliderVerBack.png", UriKind.RelativeOrAbsolute))
                };
            }
            // In output mode the DecreaseRepeatButton, which is the track segment between the
            // minimum and the thumb, is painted green as RGB(90, 239, 174), so the filled part of
            // the slider shows in that colour.
            if (isOutOrIn == "Out")
            {
                if (point.Template.FindName("PART_Track", point) is Track track)
                {
                    var thumb = track.DecreaseRepeatButton;
                    thumb.Background = new SolidColorBrush(Color.FromRgb(90, 239, 174));
                }
            }
        }

        /// <summary>
        /// Widens both the drop-down shadow and its border to 86 and gives the border an image
        /// background, so the open list gets a fixed width.
        /// </summary>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            var point = sender as ComboBox;
            if (point.Template.FindName("shadow", point) is Microsoft.Windows.Themes.SystemDropShadowChrome shadow)
            {
                shadow.MinWidth = 86;
                shadow.Width = 86;
            }
            if (point.Template.FindName("dropDownBorder", point) is Border dp)
            {
                dp.Width = 86;
                dp.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/MediumDropBack.png", UriKind.Absolute))
                };
            }
        }

        //下拉框选中项改变（SelectedIndex 已写入数据模型）：执行类型或斜率命令，参数为下拉框本身
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes that are raised while the control is still being built, such as
            // those from adding items or applying bindings, are ignored. This keeps the commands
            // from firing for initial values.
            if (!IsLoaded)
                return;
            // Any sender other than the type combo is treated as the slope combo.
            var command = sender == cbxEQType ? eQAssemblyViewModel.TypeSelectedChange : eQAssemblyViewModel.SlopeSelectedChange;
            if (command.CanExecute(sender))
                command.Execute(sender);
        }

        /// <summary>
        /// One style dictionary is loaded per call and shared by every item. Each recognized name
        /// adds one styled item, whose Content is a dynamic resource reference keyed by the item's
        /// name, so the text updates when that resource changes. A name that appears twice in
        /// typeList is added twice.
        /// </summary>
        private void LoadComboBoxType(ComboBox comboBox, List<string> typeList)
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary { Source = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute) };
            for (int i = 0; i < typeList.Count; i++)
            {
                switch (typeList[i])
                {
                    case "EQ":
                        ComboBoxItem comboBoxItemTypeEQ = new ComboBoxItem { Name = "cbxitemTypeEQ", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        // SetResourceReference looks the key up at run time instead of copying a
                        // fixed string.
                        comboBoxItemTypeEQ.SetResourceReference(ContentProperty, "cbxitemTypeEQ");
                        comboBoxItemTypeEQ.BorderThickness = new Thickness(0);
                        comboBoxItemTypeEQ.ClipToBounds = true;
                        comboBoxItemTypeEQ.Height = 24;
                        comboBoxItemTypeEQ.FontSize = 12;
                        comboBoxItemTypeEQ.Padding = new Thickness(10, 0, 0, 0);
                        // Items get the output mark only in output mode, in the same way as the
                        // combo boxes themselves.
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeEQ, true);
                        comboBox.Items.Add(comboBoxItemTypeEQ);
                        break;
                    case "HighShelf":
                        ComboBoxItem comboBoxItemHighShelf = new ComboBoxItem { Name = "cbxitemTypeHighShelf", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemHighShelf.SetResourceReference(ContentProperty, "cbxitemTypeHighShelf");
                        comboBoxItemHighShelf.BorderThickness = new Thickness(0);
                        comboBoxItemHighShelf.ClipToBounds = true;
                        comboBoxItemHighShelf.Height = 24;
                        comboBoxItemHighShelf.FontSize = 12;
                        comboBoxItemHighShelf.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemHighShelf, true);
                        comboBox.Items.Add(comboBoxItemHighShelf);
                        break;
                    case "LowShelf":
                        ComboBoxItem comboBoxItemLowShelf = new ComboBoxItem { Name = "cbxitemTypeLowShelf", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemLowShelf.SetResourceReference(ContentProperty, "cbxitemTypeLowShelf");
                        comboBoxItemLowShelf.BorderThickness = new Thickness(0);
                        comboBoxItemLowShelf.ClipToBounds = true;
                        comboBoxItemLowShelf.Height = 24;
                        comboBoxItemLowShelf.FontSize = 12;
                        comboBoxItemLowShelf.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemLowShelf, true);
                        comboBox.Items.Add(comboBoxItemLowShelf);
                        break;
                    case "BandPass":
                        ComboBoxItem comboBoxItemBandPass = new ComboBoxItem { Name = "cbxitemTypeBandPass", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemBandPass.SetResourceReference(ContentProperty, "cbxitemTypeBandPass");
                        comboBoxItemBandPass.BorderThickness = new Thickness(0);
                        comboBoxItemBandPass.ClipToBounds = true;
                        comboBoxItemBandPass.Height = 24;
                        comboBoxItemBandPass.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemBandPass, true);
                        comboBox.Items.Add(comboBoxItemBandPass);
                        break;
                    case "BandStop":
                        ComboBoxItem comboBoxItemBandStop = new ComboBoxItem { Name = "cbxitemTypeBandStop", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemBandStop.SetResourceReference(ContentProperty, "cbxitemTypeBandStop");
                        comboBoxItemBandStop.BorderThickness = new Thickness(0);
                        comboBoxItemBandStop.ClipToBounds = true;
                        comboBoxItemBandStop.Height = 24;
                        comboBoxItemBandStop.FontSize = 12;
                        comboBoxItemBandStop.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemBandStop, true);
                        comboBox.Items.Add(comboBoxItemBandStop);
                        break;
                    case "AllPass1":
                        ComboBoxItem comboBoxItemAllPass1 = new ComboBoxItem { Name = "cbxitemTypeAllPass1", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemAllPass1.SetResourceReference(ContentProperty, "cbxitemTypeAllPass1");
                        comboBoxItemAllPass1.BorderThickness = new Thickness(0);
                        comboBoxItemAllPass1.ClipToBounds = true;
                        comboBoxItemAllPass1.Height = 24;
                        comboBoxItemAllPass1.FontSize = 12;
                        comboBoxItemAllPass1.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemAllPass1, true);
                        comboBox.Items.Add(comboBoxItemAllPass1);
                        break;
                    case "AllPass2":
                        ComboBoxItem comboBoxItemAllPass2 = new ComboBoxItem { Name = "cbxitemTypeAllPass2", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemAllPass2.SetResourceReference(ContentProperty, "cbxitemTypeAllPass2");
                        comboBoxItemAllPass2.BorderThickness = new Thickness(0);
                        comboBoxItemAllPass2.ClipToBounds = true;
                        comboBoxItemAllPass2.Height = 24;
                        comboBoxItemAllPass2.FontSize = 12;
                        comboBoxItemAllPass2.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemAllPass2, true);
                        comboBox.Items.Add(comboBoxItemAllPass2);
                        break;
                    case "Notch":
                        ComboBoxItem comboBoxItemNotch = new ComboBoxItem { Name = "cbxitemTypeNotch", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemNotch.SetResourceReference(ContentProperty, "cbxitemTypeNotch");
                        comboBoxItemNotch.BorderThickness = new Thickness(0);
                        comboBoxItemNotch.ClipToBounds = true;
                        comboBoxItemNotch.Height = 24;
                        comboBoxItemNotch.FontSize = 12;
                        comboBoxItemNotch.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemNotch, true);
                        comboBox.Items.Add(comboBoxItemNotch);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Works like LoadComboBoxType, but it recognizes only "6dB" and "12dB" and sets fixed
        /// literal text instead of a resource reference.
        /// </summary>
        private void LoadComboBoxSlope(ComboBox comboBox, List<string> slopeList)
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary { Source = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute) };
            for (int i = 0; i < slopeList.Count; i++)
            {
                switch (slopeList[i])
                {
                    case "6dB":
                        ComboBoxItem comboBoxItemDB6 = new ComboBoxItem { Name = "cbxitem6dB", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemDB6.Content = "6 dB";
                        comboBoxItemDB6.BorderThickness = new Thickness(0);
                        comboBoxItemDB6.ClipToBounds = true;
                        comboBoxItemDB6.Height = 24;
                        comboBoxItemDB6.FontSize = 12;
                        comboBoxItemDB6.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemDB6, true);
                        comboBox.Items.Add(comboBoxItemDB6);
                        break;
                    case "12dB":
                        ComboBoxItem comboBoxItemDB12 = new ComboBoxItem { Name = "cbxitem12dB", Style = (Style)resourceDictionary["ComboBoxItemStyle1"] };
                        comboBoxItemDB12.Content = "12 dB";
                        comboBoxItemDB12.BorderThickness = new Thickness(0);
                        comboBoxItemDB12.ClipToBounds = true;
                        comboBoxItemDB12.Height = 24;
                        comboBoxItemDB12.FontSize = 12;
                        comboBoxItemDB12.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemDB12, true);
                        comboBox.Items.Add(comboBoxItemDB12);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The switch goes by item position, not by name. Indices 0 and 5 show the Q box, hide the
        /// slope combo and enable gain. Indices 1 and 2 hide Q and show slope. Indices 3 and 4 show
        /// Q, hide slope, and reset gain and lock it. Any other index, including -1 for no
        /// selection, leaves the controls as they are. Hidden keeps each control's layout space,
        /// unlike Collapsed.
        /// </summary>
        public void TypeChangeEvent(int selectedIndex)
        {
            switch (selectedIndex)
            {
                case 0:
                case 5:
                    numEQQValue.Visibility = Visibility.Visible;
                    cbxEQSlope.Visibility = Visibility.Hidden;
                    numEQGain.IsEnabled = true;
                    break;
                case 1:
                case 2:
                    numEQQValue.Visibility = Visibility.Hidden;
                    cbxEQSlope.Visibility = Visibility.Visible;
                    numEQGain.IsEnabled = true;
                    break;
                case 3:
                case 4:
                    numEQQValue.Visibility = Visibility.Visible;
                    cbxEQSlope.Visibility = Visibility.Hidden;
                    // The gain command reports that it cannot execute while 0 is written, so
                    // anything that checks its CanExecute during the write sees false. Afterwards
                    // it always reports true, which replaces any earlier predicate.
                    eQAssemblyViewModel.GainValueChange.CanExecuteFunc = o => false;
                    // The write passes through the GainValue clamp, so with MinGain 3 the stored
                    // value becomes 3, not 0.
                    eQAssemblyViewModel.EQAssemblyDataModel.GainValue = 0;
                    eQAssemblyViewModel.GainValueChange.CanExecuteFunc = o => true;
                    numEQGain.IsEnabled = false;
                    break;
                default:
                    break;
            }
        }
       
        /// <summary>
        /// Switches the button's text resource and foreground visibility according to
        /// EnabledSwitch, then enables or disables every editor to match it.
        /// </summary>
        public void ChangeEnableEvent()
        {
            if (eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch == false)
            {
                btnEQEnable.BtnForeVisibility = Visibility.Hidden;
                btnEQEnable.SetResourceReference(ContentProperty, "btnEQThrough");
            }
            else
            {
                btnEQEnable.BtnForeVisibility = Visibility.Visible;
                btnEQEnable.SetResourceReference(ContentProperty, "btnEQEnable");
            }
            cbxEQType.IsEnabled = eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch ? true : false;
            sliderFreq.IsEnabled = eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch ? true : false;
            numEQFreq.IsEnabled = eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch ? true : false;
            // Gain stays locked for type index 3 or 4 even when the band is enabled, which matches
            // TypeChangeEvent. For example, EnabledSwitch true with index 4 gives false.
            numEQGain.IsEnabled = eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch && cbxEQType.SelectedIndex != 3 && cbxEQType.SelectedIndex != 4;
            numEQQValue.IsEnabled = eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch ? true : false;
            cbxEQSlope.IsEnabled = eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch ? true : false;
        }

        /// <summary>
        /// When a drag ends, the type index decides whether the slider is reset. Any index above 2
        /// except 5 resets it, so 3, 4 and 6 reset while 2 and 5 keep the dragged value. Slider
        /// coerces the 0 into its Minimum to Maximum range.
        /// </summary>
        private void sliderFreq_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            int index = cbxEQType.SelectedIndex;
            var point = sender as Slider;
            double value = point.Value;
            if ((index > 2) && index != 5)
            {
                point.Value = 0;
            }
            // This runs after the reset, so the view model receives the slider with its final
            // Value.
            eQAssemblyViewModel.SliderValueChangeEvent(sender);
        }
    }
}
