/*
 * Builds and drives the settings panel for one dynamic EQ band. The parameterised constructor does
 * the setup: it fills the three combo boxes from string lists, writes ranges and starting values
 * into the view model's data model, and sets decimal places and step sizes on the numeric fields.
 * It then makes the view model the DataContext and hands it two callbacks, one for a change of
 * filter type and one for the enable switch. Through these callbacks the control shows, hides,
 * enables or disables its own child controls. Loaded handlers restyle slider tracks and combo box
 * drop-downs once their templates exist, and the end of each slider drag is passed on to the view
 * model.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WPFUserControls.WPFUserControl.UserNumericUpDown;
using AudioSystem.ControlModel.DynamicEQAssembly;
using MyCommonFiles.MyResources.AssistFiles;

namespace AudioSystem.ControlModel.DynamicEQAssembly
{
    /// <summary>
    /// DEQAssemblyControl.xaml 的交互逻辑
    /// </summary>
    public partial class DEQAssemblyControl : UserControl
    {
        /// <summary>
        /// The control's single view model, used both as the DataContext and as the holder of the
        /// callbacks. Only the parameterised constructor creates it, so after the parameterless
        /// constructor it stays null and no method that reads it can be used.
        /// </summary>
        public DEQAssemblyViewModel dEQAssemblyViewModel;

        /// <summary>
        /// Only loads the XAML: the combo boxes stay empty, no ranges are set and no view model
        /// exists.
        /// </summary>
        public DEQAssemblyControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// DEQAssemblyControl,带参构造函数
        /// </summary>
        /// <param name="typeList">可供EQ选择的类型列表</param>
        /// <param name="slopeList">可供EQ选择的斜率列表</param>
        /// <param name="maxFreq">最大频率值</param>
        /// <param name="minFreq">最小频率值</param>
        /// <param name="maxGain">最大增益值</param>
        /// <param name="minGain">最小增益值</param>
        /// <param name="maxQValue">最大Q值</param>
        /// <param name="minQValue">最小Q值</param>
        public DEQAssemblyControl(List<string> typeList, List<string> slopeList, List<string> startupModeList, 
            double maxFreq, double minFreq, double maxGain,double minGain,double maxQValue,double minQValue,
            double maxStartLevel,double minStartLevel, double maxStartTime, double minStartTime,
            double maxReleaseTime, double minReleaseTime, double maxCompressionRatio, double minCompressionRatio)
        {
            // InitializeComponent must come first, because every later step reaches the named
            // controls from the XAML, and those stay null until it runs.
            this.InitializeComponent();
            // Filling the trigger mode box touches only the combo box, so it can run before the
            // view model exists. Unlike the type and slope boxes, no item is selected here.
            LoadComboBoxStartupMode(cbxStartupMode, startupModeList);

            // The view model is created before InitEQData runs, because that method writes
            // straight into its data model.
            dEQAssemblyViewModel = new DEQAssemblyViewModel();
            InitEQData(typeList, slopeList, maxFreq, minFreq, maxGain, minGain, maxQValue, minQValue);
            //起动电平
            dEQAssemblyViewModel.DEQAssemblyDataModel.MaxStartLevel = maxStartLevel;
            dEQAssemblyViewModel.DEQAssemblyDataModel.MinStartLevel = minStartLevel;
            // Each dynamics value starts at its minimum once its range is set; with a threshold
            // range of -60 to 0, for example, the threshold starts at -60.
            dEQAssemblyViewModel.DEQAssemblyDataModel.StartLevel = minStartLevel;
            numUpDownStartLevel.DecimalPlaces = 1;
            // One decimal place and a step of 0.5, so one press moves -20.0 to -19.5.
            numUpDownStartLevel.Increment = 0.5;
            //起动时间
            dEQAssemblyViewModel.DEQAssemblyDataModel.MaxStartTime = maxStartTime;
            dEQAssemblyViewModel.DEQAssemblyDataModel.MinStartTime = minStartTime;
            dEQAssemblyViewModel.DEQAssemblyDataModel.StartTime = minStartTime;
            numUpDownStartTime.DecimalPlaces = 1;
            // These settings match the below-1 branch of ChangeNumericUpDownEvent, which switches
            // to whole steps once the attack time reaches 1.
            numUpDownStartTime.Increment = 0.1;
            //释放时间
            dEQAssemblyViewModel.DEQAssemblyDataModel.MaxReleaseTime = maxReleaseTime;
            dEQAssemblyViewModel.DEQAssemblyDataModel.MinReleaseTime = minReleaseTime;
            dEQAssemblyViewModel.DEQAssemblyDataModel.ReleaseTime = minReleaseTime;
            numUpDownReleaseTime.DecimalPlaces = 0;
            // Release time is shown as whole numbers and steps by 1.
            numUpDownReleaseTime.Increment = 1;
            //压缩比
            dEQAssemblyViewModel.DEQAssemblyDataModel.MaxCompressionRatio = maxCompressionRatio;
            dEQAssemblyViewModel.DEQAssemblyDataModel.MinCompressionRatio = minCompressionRatio;
            dEQAssemblyViewModel.DEQAssemblyDataModel.CompressionRatio = minCompressionRatio;
            numUpDownCompressionRatio.DecimalPlaces = 2;
            // Two decimals with a step of 0.01, so a ratio of 2.00 steps to 2.01.
            numUpDownCompressionRatio.Increment = 0.01;

            //初始化数据模型
            this.DataContext = dEQAssemblyViewModel;
            //注册Type类型变化时要调用的方法
            dEQAssemblyViewModel.TypeChangedAction = TypeChangedEvent;
            // Both callbacks are assigned only after the data model values above have been
            // written, so those first writes happen before the view model holds them. From here on
            // the view model can call TypeChangedEvent with a type index, and ChangeEnableEvent
            // when the switch changes.
            dEQAssemblyViewModel.ChangeEnableAction = ChangeEnableEvent;
            //为编辑结束事件添加事件处理程序
            sliderStartLevel.AddHandler(Thumb.DragCompletedEvent, new DragCompletedEventHandler(Slider_DragCompleted), true);
            // Like the line above, this passes true as the last argument, so the handler runs even
            // when DragCompleted has already been marked handled. All four sliders share
            // Slider_DragCompleted.
            sliderStartTime.AddHandler(Thumb.DragCompletedEvent, new DragCompletedEventHandler(Slider_DragCompleted), true);
            sliderReleaseTime.AddHandler(Thumb.DragCompletedEvent, new DragCompletedEventHandler(Slider_DragCompleted), true);
            sliderCompressionRatio.AddHandler(Thumb.DragCompletedEvent, new DragCompletedEventHandler(Slider_DragCompleted), true);
        }

        #region 数据模型初始化
        /// <summary>
        /// 数据模型初始化
        /// </summary>
        /// <param name="typeList">可供选择的类型列表</param>
        /// <param name="slopeList">可供选择的斜率列表</param>
        /// <param name="maxFreq">最大频率值</param>
        /// <param name="minFreq">最小频率值</param>
        /// <param name="maxGain">最大增益值</param>
        /// <param name="minGain">最小增益值</param>
        /// <param name="maxQValue">最大Q值</param>
        /// <param name="minQValue">最小Q值</param>
        private void InitEQData(List<string> typeList, List<string> slopeList, 
            double maxFreq, double minFreq, double maxGain, double minGain, double maxQValue, double minQValue)
        {
            //频率
            dEQAssemblyViewModel.DEQAssemblyDataModel.MaxFreq = maxFreq;
            dEQAssemblyViewModel.DEQAssemblyDataModel.MinFreq = minFreq;
            // Frequency starts at its minimum, and Q below does the same.
            dEQAssemblyViewModel.DEQAssemblyDataModel.Freq = minFreq;
            numUpDownFreq.IsFreqFrame = true;
            //增益
            dEQAssemblyViewModel.DEQAssemblyDataModel.MaxGain = maxGain;
            dEQAssemblyViewModel.DEQAssemblyDataModel.MinGain = minGain;
            // Gain starts at 0 rather than at minGain, so a new band starts with no boost or cut
            // whatever the gain range is.
            dEQAssemblyViewModel.DEQAssemblyDataModel.Gain = 0;
            numUpDownGain.DecimalPlaces = 1;
            numUpDownGain.Increment = 0.1;
            //Q值
            dEQAssemblyViewModel.DEQAssemblyDataModel.MaxQValue = maxQValue;
            dEQAssemblyViewModel.DEQAssemblyDataModel.MinQValue = minQValue;
            dEQAssemblyViewModel.DEQAssemblyDataModel.QValue = minQValue;
            numUpDownQValue.DecimalPlaces = 3;
            // Q shows three decimals and steps by 0.001, so 0.707 steps to 0.708.
            numUpDownQValue.Increment = 0.001;

            //类型下拉框初始化内容
            LoadComboBoxType(cbxType, typeList);
            // The first item is selected and its index is copied into the data model, so the two
            // agree from the start. If typeList held no recognised string, the box is empty and
            // the model's index keeps whatever value it had.
            if (cbxType.Items.Count > 0)
            {
                cbxType.SelectedIndex = 0;
                dEQAssemblyViewModel.DEQAssemblyDataModel.TypeSelectedIndex = cbxType.SelectedIndex;
            }
            //斜率下拉框初始化内容
            LoadComboBoxSlope(cbxSlope, slopeList);
            // The slope box follows the same rule: it selects index 0 only if at least one slope
            // string was recognised.
            if (cbxSlope.Items.Count > 0)
            {
                cbxSlope.SelectedIndex = 0;
                dEQAssemblyViewModel.DEQAssemblyDataModel.SlopeSelectedIndex = cbxSlope.SelectedIndex;
            }
        }
        #endregion 数据模型初始化

        /// <summary>
        /// Runs on Loaded because the slider's template has been applied by then, so its named
        /// template part can be found. A template without a Border named PART_TrackBack is left
        /// alone. The cast assumes the sender is a Slider, which holds because only the four
        /// sliders in the XAML use this handler.
        /// </summary>
        private void slider_Loaded(object sender, RoutedEventArgs e)
        {
            Slider slider = sender as Slider;
            Border border = slider.Template.FindName("PART_TrackBack", slider) as Border;
            if (border != null)
            {
                // Gives the track a fixed height of 170 and an image background loaded from the
                // AudioSystem assembly's resources.
                border.Height = 170;
                border.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new System.Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/LargeSliderVerBack.png", System.UriKind.RelativeOrAbsolute))
                };
            }
        }

        /// <summary>
        /// Chooses the styling by the combo box's x:Name, so renaming a box in the XAML drops its
        /// styling without any error. Type and slope get 96-wide drop-downs; the trigger mode box
        /// gets a 146-wide drop-down that opens above it. Template parts are looked up by name, and
        /// a part that isn't found is skipped.
        /// </summary>
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.Name == "cbxType" || comboBox.Name == "cbxSlope")
            {
                var shadow = comboBox.Template.FindName("shadow", comboBox) as Microsoft.Windows.Themes.SystemDropShadowChrome;
                if (shadow != null)
                {
                    shadow.MinWidth = 96;
                    shadow.Width = 96;
                }
                var border = comboBox.Template.FindName("dropDownBorder", comboBox) as Border;
                // If the drop-down border is missing, the handler ends here, after the shadow
                // width may already have been set.
                if (border == null) return;
                border.Width = 96;
                border.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new System.Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MediumDropBack.png", System.UriKind.Absolute))
                };
            }
            else if (comboBox.Name == "cbxStartupMode")
            {
                var popup = comboBox.Template.FindName("PART_Popup", comboBox) as Popup;
                if (popup != null)
                {
                    // Top placement opens the list above the box, and the offset of -2 shifts it a
                    // further 2 units.
                    popup.Placement = PlacementMode.Top;
                    popup.VerticalOffset = -2;
                }

                var shadow = comboBox.Template.FindName("shadow", comboBox) as Microsoft.Windows.Themes.SystemDropShadowChrome;
                if (shadow != null)
                {
                    shadow.MinWidth = 146;
                    shadow.Width = 146;
                }
                var border = comboBox.Template.FindName("dropDownBorder", comboBox) as Border;
                // In this branch the early return also skips the scroll viewer margin below.
                if (border == null) return;
                border.Width = 146;
                border.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new System.Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/LargeDropBack.png", System.UriKind.Absolute))
                };
                var scrollViewer = comboBox.Template.FindName("DropDownScrollViewer", comboBox) as ScrollViewer;
                if (scrollViewer != null)
                {
                    // Insets the list inside the 146-wide background: 3 units at the sides, 5 at
                    // the top and 1 at the bottom.
                    scrollViewer.Margin = new Thickness(3, 5, 3, 1);
                }
            }
        }

        #region 类型、斜率、起动方式数据源加载
        /// <summary>
        /// 类型下拉框初始化
        /// </summary>
        /// <param name="comboBox">要加载数据的类型下拉框</param>
        /// <param name="typeList">类型列表</param>
        private void LoadComboBoxType(ComboBox comboBox, List<string> typeList)
        {
            // The style dictionary is loaded anew on every call. Each recognised string adds one
            // item with the same style and sizing; unmatched strings are skipped, so item
            // positions follow the order of the recognised entries only. For typeList {"LowShelf",
            // "X", "Notch"} the box holds two items, LowShelf at 0 and Notch at 1, and that
            // position is the index TypeChangedEvent receives.
            ResourceDictionary resourceDictionary = new ResourceDictionary { Source = new System.Uri
                ("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", System.UriKind.Absolute) };
            for (int i = 0; i < typeList.Count; i++)
            {
                // Matching is exact and case-sensitive. A repeated string adds another item with
                // the same Name.
                switch (typeList[i])
                {
                    case "EQ":
                        ComboBoxItem comboBoxItemEQ = new ComboBoxItem();
                        comboBoxItemEQ.Name = "cbxitemTypeEQ";
                        comboBoxItemEQ.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        // The content is a resource reference keyed by the item's name, so the
                        // visible text comes from the application's resources and follows them if
                        // the resource is replaced at runtime. The other cases work the same way.
                        comboBoxItemEQ.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeEQ");
                        comboBoxItemEQ.BorderThickness = new Thickness(0);
                        comboBoxItemEQ.ClipToBounds = true;
                        comboBoxItemEQ.Height = 30;
                        comboBoxItemEQ.FontSize = 12;
                        comboBoxItemEQ.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemEQ, false);
                        comboBox.Items.Add(comboBoxItemEQ);
                        break;
                    case "HighShelf":
                        ComboBoxItem comboBoxItemHighShelf = new ComboBoxItem();
                        comboBoxItemHighShelf.Name = "cbxitemTypeHighShelf";
                        comboBoxItemHighShelf.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemHighShelf.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeHighShelf");
                        comboBoxItemHighShelf.BorderThickness = new Thickness(0);
                        comboBoxItemHighShelf.ClipToBounds = true;
                        comboBoxItemHighShelf.Height = 30;
                        comboBoxItemHighShelf.FontSize = 12;
                        comboBoxItemHighShelf.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemHighShelf, false);
                        comboBox.Items.Add(comboBoxItemHighShelf);
                        break;
                    case "LowShelf":
                        ComboBoxItem comboBoxItemLowShelf = new ComboBoxItem();
                        comboBoxItemLowShelf.Name = "cbxitemTypeLowShelf";
                        comboBoxItemLowShelf.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemLowShelf.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeLowShelf");
                        comboBoxItemLowShelf.BorderThickness = new Thickness(0);
                        comboBoxItemLowShelf.ClipToBounds = true;
                        comboBoxItemLowShelf.Height = 30;
                        comboBoxItemLowShelf.FontSize = 12;
                        comboBoxItemLowShelf.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemLowShelf, false);
                        comboBox.Items.Add(comboBoxItemLowShelf);
                        break;
                    case "BandPass":
                        ComboBoxItem comboBoxItemBandPass = new ComboBoxItem();
                        comboBoxItemBandPass.Name = "cbxitemTypeBandPass";
                        comboBoxItemBandPass.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemBandPass.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeBandPass");
                        comboBoxItemBandPass.BorderThickness = new Thickness(0);
                        comboBoxItemBandPass.ClipToBounds = true;
                        comboBoxItemBandPass.Height = 30;
                        comboBoxItemBandPass.FontSize = 12;
                        comboBoxItemBandPass.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemBandPass, false);
                        comboBox.Items.Add(comboBoxItemBandPass);
                        break;
                    case "BandStop":
                        ComboBoxItem comboBoxItemBandStop = new ComboBoxItem();
                        comboBoxItemBandStop.Name = "cbxitemTypeBandStop";
                        comboBoxItemBandStop.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemBandStop.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeBandStop");
                        comboBoxItemBandStop.BorderThickness = new Thickness(0);
                        comboBoxItemBandStop.ClipToBounds = true;
                        comboBoxItemBandStop.Height = 30;
                        comboBoxItemBandStop.FontSize = 12;
                        comboBoxItemBandStop.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemBandStop, false);
                        comboBox.Items.Add(comboBoxItemBandStop);
                        break;
                    case "AllPass1":
                        ComboBoxItem comboBoxItemAllPass1 = new ComboBoxItem();
                        comboBoxItemAllPass1.Name = "cbxitemTypeAllPass1";
                        comboBoxItemAllPass1.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemAllPass1.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeAllPass1");
                        comboBoxItemAllPass1.BorderThickness = new Thickness(0);
                        comboBoxItemAllPass1.ClipToBounds = true;
                        comboBoxItemAllPass1.Height = 30;
                        comboBoxItemAllPass1.FontSize = 12;
                        comboBoxItemAllPass1.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemAllPass1, false);
                        comboBox.Items.Add(comboBoxItemAllPass1);
                        break;
                    case "AllPass2":
                        ComboBoxItem comboBoxItemAllPass2 = new ComboBoxItem();
                        comboBoxItemAllPass2.Name = "cbxitemTypeAllPass2";
                        comboBoxItemAllPass2.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemAllPass2.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeAllPass2");
                        comboBoxItemAllPass2.BorderThickness = new Thickness(0);
                        comboBoxItemAllPass2.ClipToBounds = true;
                        comboBoxItemAllPass2.Height = 30;
                        comboBoxItemAllPass2.FontSize = 12;
                        comboBoxItemAllPass2.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemAllPass2, false);
                        comboBox.Items.Add(comboBoxItemAllPass2);
                        break;
                    case "Notch":
                        ComboBoxItem comboBoxItemNotch = new ComboBoxItem();
                        comboBoxItemNotch.Name = "cbxitemTypeNotch";
                        comboBoxItemNotch.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemNotch.SetResourceReference(ContentControl.ContentProperty, "cbxitemTypeNotch");
                        comboBoxItemNotch.BorderThickness = new Thickness(0);
                        comboBoxItemNotch.ClipToBounds = true;
                        comboBoxItemNotch.Height = 30;
                        comboBoxItemNotch.FontSize = 12;
                        comboBoxItemNotch.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemNotch, false);
                        comboBox.Items.Add(comboBoxItemNotch);
                        break;
                    default: break;
                }
            }
        }

        private void LoadComboBoxSlope(ComboBox comboBox, List<string> slopeList)
        {
            // Slope items get fixed text rather than resource text. Only "6dB" and "12dB" are
            // recognised, which gives at most two items, in list order.
            ResourceDictionary resourceDictionary = new ResourceDictionary { Source = new System.Uri
                ("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", System.UriKind.Absolute) };
            for (int i = 0; i < slopeList.Count; i++)
            {
                switch (slopeList[i])
                {
                    case "6dB":
                        ComboBoxItem comboBoxItem6dB = new ComboBoxItem();
                        comboBoxItem6dB.Name = "cbxitem6dB";
                        comboBoxItem6dB.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItem6dB.Content = "6 dB";
                        comboBoxItem6dB.BorderThickness = new Thickness(0);
                        comboBoxItem6dB.ClipToBounds = true;
                        comboBoxItem6dB.Height = 30;
                        comboBoxItem6dB.FontSize = 12;
                        comboBoxItem6dB.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItem6dB, false);
                        comboBox.Items.Add(comboBoxItem6dB);
                        break;
                    case "12dB":
                        ComboBoxItem comboBoxItem12dB = new ComboBoxItem();
                        comboBoxItem12dB.Name = "cbxitem12dB";
                        comboBoxItem12dB.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItem12dB.Content = "12 dB";
                        comboBoxItem12dB.BorderThickness = new Thickness(0);
                        comboBoxItem12dB.ClipToBounds = true;
                        comboBoxItem12dB.Height = 30;
                        comboBoxItem12dB.FontSize = 12;
                        comboBoxItem12dB.Padding = new Thickness(10, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItem12dB, false);
                        comboBox.Items.Add(comboBoxItem12dB);
                        break;
                    default: break;
                }
            }
        }

        private void LoadComboBoxStartupMode(ComboBox comboBox, List<string> startupModeList)
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary { Source = new System.Uri
                ("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", System.UriKind.Absolute) };
            for (int i = 0; i < startupModeList.Count; i++)
            {
                // These strings must match exactly, including their different capitalisation. The
                // item text is looked up through resource keys that differ from the item names.
                switch (startupModeList[i])
                {
                    case "Greater than threshold enabled":
                        ComboBoxItem comboBoxItemGreater = new ComboBoxItem();
                        comboBoxItemGreater.Name = "cbxitemGreater";
                        comboBoxItemGreater.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemGreater.SetResourceReference(ContentControl.ContentProperty, "cbxItemGreaterThanThresholdEnabled");
                        comboBoxItemGreater.BorderThickness = new Thickness(0);
                        comboBoxItemGreater.ClipToBounds = true;
                        comboBoxItemGreater.Height = 30;
                        comboBoxItemGreater.FontSize = 12;
                        // The left padding is 5 here, against 10 for the type and slope items, to
                        // suit the wider 146 drop-down.
                        comboBoxItemGreater.Padding = new Thickness(5, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemGreater, false);
                        comboBox.Items.Add(comboBoxItemGreater);
                        break;
                    case "Less Threshold Enabled":
                        ComboBoxItem comboBoxItemLess = new ComboBoxItem();
                        comboBoxItemLess.Name = "cbxitemLess";
                        comboBoxItemLess.Style = (Style)resourceDictionary["ComboBoxItemStyle1"];
                        comboBoxItemLess.SetResourceReference(ContentControl.ContentProperty, "cbxItemLessThresholdEnabled");
                        comboBoxItemLess.BorderThickness = new Thickness(0);
                        comboBoxItemLess.ClipToBounds = true;
                        comboBoxItemLess.Height = 30;
                        comboBoxItemLess.FontSize = 12;
                        comboBoxItemLess.Padding = new Thickness(5, 0, 0, 0);
                        ProjectAssist.SetIsOutPut(comboBoxItemLess, false);
                        comboBox.Items.Add(comboBoxItemLess);
                        break;
                    default: break;
                }
            }
        }
        #endregion 类型、斜率、起动方式数据源加载

        #region ComboxBox选择变化事件
        /// <summary>
        /// 动态EQ类型下拉框选择项变化（当选项内容变化时调用）事件处理程序 
        /// </summary>
        /// <param name="selectedType"></param>
        public void TypeChangedEvent(int selectedType)
        {
            // The index is a position in cbxType, not a fixed filter kind, so it lines up with
            // these cases only when typeList puts the types in the matching order. Indices 0 to 2
            // only swap between the Q field and the slope box and leave gain editable. Indices 3
            // and 4 also force gain to 0 and disable it. Any other index changes nothing, so the
            // controls keep the state from the previous type.
            switch (selectedType)
            {
                //EQ
                case 0:
                    {
                        numUpDownQValue.Visibility = Visibility.Visible;
                        // Hidden, unlike Collapsed, keeps the control's layout space, so nothing
                        // shifts when Q and slope swap.
                        cbxSlope.Visibility = Visibility.Hidden;
                        numUpDownGain.IsEnabled = true;
                        break;
                    }
                //高通
                case 1:
                    {
                        numUpDownQValue.Visibility = Visibility.Hidden;
                        cbxSlope.Visibility = Visibility.Visible;
                        numUpDownGain.IsEnabled = true;
                        break;
                    }
                //低通
                case 2:
                    {
                        numUpDownQValue.Visibility = Visibility.Hidden;
                        cbxSlope.Visibility = Visibility.Visible;
                        numUpDownGain.IsEnabled = true;
                        break;
                    }
                //带通
                case 3:
                //带阻
                case 4:
                    {
                        numUpDownQValue.Visibility = Visibility.Visible;
                        cbxSlope.Visibility = Visibility.Hidden;

                        // While Gain is reset to 0, the gain command's CanExecuteFunc returns
                        // false, which blocks whatever that command gates during the reset.
                        // Afterwards it is set to always return true, not back to the function it
                        // held before.
                        dEQAssemblyViewModel.NumericUpDownGainValueChange.CanExecuteFunc = (o => false);
                        dEQAssemblyViewModel.DEQAssemblyDataModel.Gain = 0;
                        dEQAssemblyViewModel.NumericUpDownGainValueChange.CanExecuteFunc = (o => true);

                        // The gain field stays disabled until another type index or
                        // ChangeEnableEvent sets IsEnabled again.
                        numUpDownGain.IsEnabled = false;
                        break;
                    }
            }
        }
        #endregion ComboxBox选择变化事件

        public void ChangeNumericUpDownEvent()
        {
            // Switches the attack field's precision at 1: a value of 0.8 shows one decimal and
            // steps by 0.1, while 1.0 or more shows whole numbers and steps by 1. A NaN StartTime
            // fails both comparisons and leaves the format unchanged.
            if (dEQAssemblyViewModel.DEQAssemblyDataModel.StartTime >= 1)
            {
                numUpDownStartTime.DecimalPlaces = 0;
                numUpDownStartTime.Increment = 1;
            }
            else if (dEQAssemblyViewModel.DEQAssemblyDataModel.StartTime < 1)
            {
                numUpDownStartTime.DecimalPlaces = 1;
                numUpDownStartTime.Increment = 0.1;
            }
        }

        public void ChangeEnableEvent()
        {
            // Every parameter control follows the single EnabledSwitch value, except that gain
            // also stays disabled for type indices 3 and 4. btnEnable itself is
            // never disabled here, so the switch can always be turned back on.
            cbxType.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            numUpDownFreq.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            numUpDownGain.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch
                && cbxType.SelectedIndex != 3 && cbxType.SelectedIndex != 4;
            numUpDownQValue.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            cbxSlope.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;

            cbxStartupMode.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            numUpDownStartLevel.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            sliderStartLevel.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            numUpDownStartTime.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            sliderStartTime.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            numUpDownReleaseTime.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            sliderReleaseTime.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            numUpDownCompressionRatio.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
            sliderCompressionRatio.IsEnabled = dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;

            // When the switch is off, the button's foreground layer is hidden and its text comes
            // from the btnEQThrough resource. When it is on, the layer shows and btnEQEnable
            // supplies the text.
            if (!dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch)
            {
                btnEnable.BtnForeVisibility = Visibility.Hidden;
                btnEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQThrough");
            }
            else
            {
                btnEnable.BtnForeVisibility = Visibility.Visible;
                btnEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQEnable");
            }
        }

        private void Slider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Passes the slider whose drag just ended to the view model.
            dEQAssemblyViewModel.SliderValueChangedEvent(sender);
        }
    }
}
