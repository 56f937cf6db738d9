/*
 * Builds and drives the FIR filter panel for one channel. The parameterised constructor restyles
 * the panel when the channel string is "In", fills the order and window-type drop-downs from the
 * lists it is given, creates the view model as DataContext and hands it three callbacks. The view
 * model then calls those callbacks. The filter-type callback enables only the fields that type
 * uses. The enable callback greys out or restores every control and reruns the type logic when
 * switching on. The draw callback copies either the settings or 512 stored coefficients into
 * firDrawBoard so it can redraw. The amplitude/phase radio buttons change the board's curve mode
 * and reuse the draw callback.
 */
using StructData = AudioSystem.Data.StructData;
using AudioSystem.Data;
using MyCommonFiles.MyResources.AssistFiles;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;

namespace AudioSystem.ControlModel.FIR
{ 
    public partial class FIRControl : UserControl
    {
        /// <summary>
        /// The parameterless form only loads the XAML and leaves fIRViewModel null with no
        /// callbacks wired, so the three public callbacks, which all read fIRViewModel, need the
        /// parameterised constructor to have run first.
        /// </summary>
        public FIRControl()
        {
            // Creates the named elements such as btnLowpass, cbxOrder and firDrawBoard that every
            // other member in this class touches.
            InitializeComponent();
        }

        #region 滤波器初始化
        /// <summary>
        /// 滤波器初始化
        /// </summary>
        /// <param name="isOutOrIn"></param>
        /// <param name="orderList"></param>
        /// <param name="windowTypeList"></param>
        /// <param name="maxFreq"></param>
        /// <param name="minFreq"></param>
        /// <param name="maxAttenuation"></param>
        /// <param name="minAttenuation"></param>
        public FIRViewModel fIRViewModel;
        /// <summary>
        /// isOutOrIn is compared only with the exact string "In"; any other value, including null,
        /// keeps the output look. orderList and windowTypeList are filtered against fixed strings,
        /// and unknown entries add nothing, so an order list {"256","2048"} yields a single item
        /// "256". The frequency and attenuation limits are written into the model before it becomes
        /// the DataContext.
        /// </summary>
        public FIRControl(string isOutOrIn, List<string> orderList, List<string> windowTypeList, double maxFreq, double minFreq, double maxAttenuation, double minAttenuation)
        {      
            // Must run first, because the restyling and list filling below set properties on
            // elements that exist only after the XAML is loaded.
            InitializeComponent();
            // Restyling happens before the drop-downs are filled, but the items get their own
            // input/output flag inside the load methods, so these two steps do not depend on each
            // other's order.
            JudgeIsOut(isOutOrIn);

            // Items are appended in list order, skipping unknown entries, so a combo box index
            // counts only the recognised entries: {"512","x","1024"} puts "1024" at index 1, not
            // 2.
            LoadComboBoxOrder(isOutOrIn, (ComboBox)cbxOrder, orderList);
            // The same filtering applies to window names, so any selected window index refers to
            // this filtered sequence, not to positions in windowTypeList.
            LoadComboBoxWindowType(isOutOrIn, (ComboBox)cbxWindowType, windowTypeList);

            // FIRDataModel inside the view model holds the shared state that the callbacks, the
            // bindings and the draw board all read.
            fIRViewModel = new FIRViewModel();
            // The limits are plain copies of the constructor arguments; nothing here checks that
            // minFreq is below maxFreq or that minAttenuation is below maxAttenuation.
            fIRViewModel.FIRDataModel.MaxFreq = maxFreq;
            fIRViewModel.FIRDataModel.MinFreq = minFreq;
            fIRViewModel.FIRDataModel.MaxAttenuation = maxAttenuation;
            fIRViewModel.FIRDataModel.MinAttenuation = minAttenuation;
            // DataContext is set only after the limits are in the model, so bindings on this panel
            // first resolve against a model that already carries the supplied ranges.
            DataContext = fIRViewModel;

            // The view model invokes these delegates when the filter type, the enable switch or
            // the curve parameters change. Assigning with "=" replaces any earlier handler instead
            // of adding to it.
            fIRViewModel.ChangeFirTypeAction = ChangeFirTypeEvent;
            fIRViewModel.ChangeEnableAction = ChangeEnableEvent;
            // ChangeFIRDrawEvent is what pushes model values into firDrawBoard; without this
            // hookup the board would not follow edits made through the bindings.
            fIRViewModel.ChangeFIRDrawAction = ChangeFIRDrawEvent;
            // The board's sampling frequency is the project's "SampleRate" entry cast to float.
            // ChangeFirTypeEvent reads it again, so a changed rate takes effect on the next type
            // change.
            this.firDrawBoard.SamplingFrequency = (float)DataCollection.GetProjectInfo("SampleRate");
        }

        //判断传入是out还是in，若是input则修改样式
        private void JudgeIsOut(string isOutOrIn)
        {
            // Only "In" enters this branch. The branch swaps brushes, styles and the curve colour
            // for input-channel ones, and outside it the panel keeps the look defined in XAML.
            if (isOutOrIn == "In")
            {
                //更改按钮样式               
                ImageBrush imagebrush2 = new ImageBrush();
                // One brush instance is shared by the five buttons, so all of them show the same
                // input foreground image.
                imagebrush2.ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnInSingleDown.png", UriKind.RelativeOrAbsolute));
                this.btnLowpass.BtnForeBack = imagebrush2;
                this.btnBandpass.BtnForeBack = imagebrush2;
                this.btnEnable.BtnForeBack = imagebrush2;
                this.btnHighpass.BtnForeBack = imagebrush2;
                this.btnExtFIR.BtnForeBack = imagebrush2;
                // A second brush is used for the radio buttons' checked image and is passed
                // through Tag, not through a dedicated property.
                ImageBrush imageBrush3 = new ImageBrush();
                imageBrush3.ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/FIRRadioBtnInCheck.png", UriKind.RelativeOrAbsolute));
                this.radioPhase.Tag = imageBrush3;
                this.radioAmplitude.Tag = imageBrush3;


                //更改调整框样式                 
                ResourceDictionary resourceDictionary = new ResourceDictionary();
                // ProjectStyles.xaml is loaded on every call just to fetch one keyed style for the
                // three numeric fields.
                resourceDictionary.Source = new System.Uri("pack://application:,,,/AudioSystem;component\\Styles\\ProjectStyles.xaml", UriKind.Absolute);

                // The same "NumericUpDownInStyle" object goes to the HP frequency, LP frequency
                // and attenuation fields, so they stay visually consistent.
                numerHPFreq.Style = (Style)resourceDictionary["NumericUpDownInStyle"];
                numerLPFreq.Style = (Style)resourceDictionary["NumericUpDownInStyle"];
                numerAttenuation.Style = (Style)resourceDictionary["NumericUpDownInStyle"];


                //更改下拉框样式              
                ResourceDictionary SrcDic = new ResourceDictionary();
                SrcDic.Source = new System.Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute);

                //设置comboBox的IsOut属性
                ProjectAssist.SetIsOutPut(cbxOrder, false);
                // The IsOutPut flag is set to false on both combo boxes. The generated items get
                // the same flag one by one in the load methods.
                ProjectAssist.SetIsOutPut(cbxWindowType, false);

                //设置画笔颜色
                firDrawBoard.AmplitudeColor = Color.FromRgb(86, 158, 247);
            }
        }

        //下拉框样式设计
        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // This is a shared Loaded handler that branches on the element Name, so renaming
            // either combo box in XAML drops its tweaks without any error. Template parts are
            // found by name and each one is null-checked, so a template that lacks a part simply
            // skips that step.
            ComboBox comboBox = sender as ComboBox;
            // The window-type box gets the wider 146-pixel popup and opens upward. The order box
            // gets 96 pixels and keeps its default placement.
            if (comboBox.Name == "cbxWindowType")
            {
                //设置下拉框的显示位置——上方
                System.Windows.Controls.Primitives.Popup popup = comboBox.Template.FindName("PART_Popup", comboBox) as System.Windows.Controls.Primitives.Popup;
                // The popup is looked up by the standard "PART_Popup" name; FindName works here
                // because the template has already been applied by the time Loaded fires.
                if (popup != null)
                {
                    // Placement Top opens the list above the box, and VerticalOffset -2 lifts it 2
                    // more pixels.
                    popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Top;
                    popup.VerticalOffset = -2;
                }

                //设置下拉框的宽度
                Microsoft.Windows.Themes.SystemDropShadowChrome shadow = comboBox.Template.FindName("shadow", comboBox) as Microsoft.Windows.Themes.SystemDropShadowChrome;
                // The shadow's Width and MinWidth are both pinned to 146 so they match the border
                // width set below; if they differed, the shadow and the background image would not
                // line up.
                if (shadow != null)
                {
                    shadow.MinWidth = 146;
                    shadow.Width = 146;
                }

                //设置下拉框的高度
                Border border = comboBox.Template.FindName("dropDownBorder", comboBox) as Border;
                // The border gets both the width and a background image. The scroll viewer margin
                // is only set when this border exists.
                if (border != null)
                {
                    border.Width = 146;
                    // A new ImageBrush is created each time Loaded fires, and Loaded can fire
                    // again when the control re-enters the visual tree, so this runs once per
                    // load, not once per lifetime.
                    border.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/LargeDropBack.png", UriKind.Absolute)) };

                    //设置可滚动区域（设置下拉框滑块的位置）
                    ScrollViewer scrollViewer = comboBox.Template.FindName("DropDownScrollViewer", comboBox) as ScrollViewer;
                    if (scrollViewer != null)
                    {
                        // The 3, 5, 3, 1 margin insets the scrolling list inside the border image
                        // so the items do not cover its edges.
                        scrollViewer.Margin = new Thickness(3, 5, 3, 1);
                    }
                }
            }
            else if(comboBox.Name == "cbxOrder")
            {
                //设置下拉框的宽度
                Microsoft.Windows.Themes.SystemDropShadowChrome shadow = comboBox.Template.FindName("shadow", comboBox) as Microsoft.Windows.Themes.SystemDropShadowChrome;
                if (shadow != null)
                {
                    // cbxOrder only gets the narrower 96-pixel width plus the medium background,
                    // matching the short "256"/"512"/"1024" texts.
                    shadow.MinWidth = 96;
                    shadow.Width = 96;
                }

                //设置下拉框的高度
                Border border = comboBox.Template.FindName("dropDownBorder", comboBox) as Border;
                if (border != null)
                {
                    border.Width = 96;
                    // Unlike the window-type branch, there is no scroll viewer margin here, so the
                    // order list scrolls with its template's default margin.
                    border.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MediumDropBack.png", UriKind.Absolute)) };
                }
            }
        }

        //加载Order下拉框
        private void LoadComboBoxOrder(string isOutOrIn, ComboBox comboBox, List<string> orderList)
        {
            #region 加载下拉框样式文件
            //加载下拉样式
            ResourceDictionary SrcDic = new ResourceDictionary();
            // The shared combo style file is loaded on each call to fetch "ComboBoxItemStyle1" for
            // the generated items.
            SrcDic.Source = new System.Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute);                
            #endregion

            //加载下拉框数据
            //正常项目的滤波器阶数
            for (int i = 0; i < orderList.Count; i++)
            {
                // The switch acts as a whitelist. Only "256", "512" and "1024" produce items,
                // matched case-sensitively. A repeated entry produces a second item with the same
                // Name.
                switch (orderList[i])
                {
                    //阶数
                    case "256":
                        // Every case builds the same kind of item: Name "cbxitem" plus its text,
                        // no border, 30-pixel height, 12-point font and 10-pixel left padding.
                        // Only the text differs.
                        ComboBoxItem item1 = new ComboBoxItem();
                        item1.Name = "cbxitem256";
                        item1.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item1.Content = "256";
                        item1.BorderThickness = new Thickness(0);
                        item1.ClipToBounds = true;
                        item1.Height = 30;
                        item1.FontSize = 12;
                        item1.Padding = new Thickness(10, 0, 0, 0);
                        // The flag is set per item: false for "In", true for any other string. For
                        // input channels this matches the false value JudgeIsOut puts on the combo
                        // box.
                        if (isOutOrIn == "In")
                        {
                            ProjectAssist.SetIsOutPut(item1, false);
                        }
                        else
                        {
                            ProjectAssist.SetIsOutPut(item1, true);
                        }

                        // Items are only ever appended; calling this method twice on the same box
                        // would list every order twice.
                        comboBox.Items.Add(item1);
                        break;
                    case "512":
                        ComboBoxItem item2 = new ComboBoxItem();
                        item2.Name = "cbxitem512";
                        item2.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item2.Content = "512";
                        item2.BorderThickness = new Thickness(0);
                        item2.ClipToBounds = true;
                        item2.Height = 30;
                        item2.FontSize = 12;
                        item2.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                        {
                            ProjectAssist.SetIsOutPut(item2, false);
                        }
                        else
                        {
                            ProjectAssist.SetIsOutPut(item2, true);
                        }
                        comboBox.Items.Add(item2);
                        break;
                    case "1024":
                        ComboBoxItem item3 = new ComboBoxItem();
                        item3.Name = "cbxitem1024";
                        item3.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item3.Content = "1024";
                        item3.BorderThickness = new Thickness(0);
                        item3.ClipToBounds = true;
                        item3.Height = 30;
                        item3.FontSize = 12;
                        item3.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                        {
                            ProjectAssist.SetIsOutPut(item3, false);
                        }
                        else
                        {
                            ProjectAssist.SetIsOutPut(item3, true);
                        }
                        comboBox.Items.Add(item3);
                        break;
                    // Unrecognised order strings fall through here and add nothing, so the list
                    // can end up shorter than orderList, or empty.
                    default:
                        break;
                }
            }            
        }

        //加载WindowType下拉框
        private void LoadComboBoxWindowType(string isOutOrIn, ComboBox comboBox, List<string> windowTypeList)
        {
            #region 加载下拉框样式文件
            //加载下拉样式
            ResourceDictionary SrcDic = new ResourceDictionary();
            // This loads the same style dictionary as LoadComboBoxOrder, so order and window items
            // share one item style.
            SrcDic.Source = new System.Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute);
            #endregion

            //加载下拉框数据
            for (int i = 0; i < windowTypeList.Count; i++)
            {
                // Twelve window names are recognised, matched as exact uppercase strings; a value
                // such as "Kaiser" is skipped without notice.
                switch (windowTypeList[i])
                {
                    //窗函数
                    case "KAISER":
                        // Each case differs only in Name and Content. The layout values match the
                        // order items, so both drop-downs have equal row heights.
                        ComboBoxItem item1 = new ComboBoxItem();
                        item1.Name = "cbxitemKAISER";
                        item1.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item1.Content = "KAISER";
                        item1.BorderThickness = new Thickness(0);
                        item1.ClipToBounds = true;
                        item1.Height = 30;
                        item1.FontSize = 12;
                        item1.Padding = new Thickness(10, 0, 0, 0);
                        // Same per-item flag rule as the order list: "In" gives false, anything
                        // else gives true.
                        if(isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item1, false);
                        else
                            ProjectAssist.SetIsOutPut(item1, true);
                        // Order follows windowTypeList, not the case order: {"HANNING","KAISER"}
                        // puts HANNING at index 0.
                        comboBox.Items.Add(item1);
                        break;
                    case "HANNING":
                        ComboBoxItem item2 = new ComboBoxItem();
                        item2.Name = "cbxitemHANNING";
                        item2.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item2.Content = "HANNING";
                        item2.BorderThickness = new Thickness(0);
                        item2.ClipToBounds = true;
                        item2.Height = 30;
                        item2.FontSize = 12;
                        item2.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item2, false);
                        else
                            ProjectAssist.SetIsOutPut(item2, true);
                        comboBox.Items.Add(item2);
                        break;
                    case "HAMMING":
                        ComboBoxItem item3 = new ComboBoxItem();
                        item3.Name = "cbxitemHAMMING";
                        item3.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item3.Content = "HAMMING";
                        item3.BorderThickness = new Thickness(0);
                        item3.ClipToBounds = true;
                        item3.Height = 30;
                        item3.FontSize = 12;
                        item3.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item3, false);
                        else
                            ProjectAssist.SetIsOutPut(item3, true);
                        comboBox.Items.Add(item3);
                        break;
                    case "BLACKMAN":
                        ComboBoxItem item5 = new ComboBoxItem();
                        item5.Name = "cbxitemBLACKMAN";
                        item5.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item5.Content = "BLACKMAN";
                        item5.BorderThickness = new Thickness(0);
                        item5.ClipToBounds = true;
                        item5.Height = 30;
                        item5.FontSize = 12;
                        item5.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item5, false);
                        else
                            ProjectAssist.SetIsOutPut(item5, true);
                        comboBox.Items.Add(item5);
                        break;
                    case "FLATTOP":
                        ComboBoxItem item7 = new ComboBoxItem();
                        item7.Name = "cbxitemFLATTOP";
                        item7.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item7.Content = "FLATTOP";
                        item7.BorderThickness = new Thickness(0);
                        item7.ClipToBounds = true;
                        item7.Height = 30;
                        item7.FontSize = 12;
                        item7.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item7, false);
                        else
                            ProjectAssist.SetIsOutPut(item7, true);
                        comboBox.Items.Add(item7);
                        break;
                    case "BLACKMAN_HARRIS":
                        ComboBoxItem item8 = new ComboBoxItem();
                        item8.Name = "cbxitemBLACKMAN_HARRIS";
                        item8.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item8.Content = "BLACKMAN_HARRIS";
                        item8.BorderThickness = new Thickness(0);
                        item8.ClipToBounds = true;
                        item8.Height = 30;
                        item8.FontSize = 12;
                        item8.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item8, false);
                        else
                            ProjectAssist.SetIsOutPut(item8, true);
                        comboBox.Items.Add(item8);
                        break;
                    case "BLACKMAN_NUTTALL":
                        ComboBoxItem item9 = new ComboBoxItem();
                        item9.Name = "cbxitemBLACKMAN_NUTTALL";
                        item9.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item9.Content = "BLACKMAN_NUTTALL";
                        item9.BorderThickness = new Thickness(0);
                        item9.ClipToBounds = true;
                        item9.Height = 30;
                        item9.FontSize = 12;
                        item9.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item9, false);
                        else
                            ProjectAssist.SetIsOutPut(item9, true);
                        comboBox.Items.Add(item9);
                        break;
                    case "NUTTALL":
                        ComboBoxItem item10 = new ComboBoxItem();
                        item10.Name = "cbxitemNUTTALL";
                        item10.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item10.Content = "NUTTALL";
                        item10.BorderThickness = new Thickness(0);
                        item10.ClipToBounds = true;
                        item10.Height = 30;
                        item10.FontSize = 12;
                        item10.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item10, false);
                        else
                            ProjectAssist.SetIsOutPut(item10, true);
                        comboBox.Items.Add(item10);
                        break;
                    case "KAISER_BESSEL":
                        ComboBoxItem item11 = new ComboBoxItem();
                        item11.Name = "cbxitemKAISER_BESSEL";
                        item11.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item11.Content = "KAISER_BESSEL";
                        item11.BorderThickness = new Thickness(0);
                        item11.ClipToBounds = true;
                        item11.Height = 30;
                        item11.FontSize = 12;
                        item11.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item11, false);
                        else
                            ProjectAssist.SetIsOutPut(item11, true);
                        comboBox.Items.Add(item11);
                        break;
                    case "TRAPEZOID":
                        ComboBoxItem item12 = new ComboBoxItem();
                        item12.Name = "cbxitemTRAPEZOID";
                        item12.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item12.Content = "TRAPEZOID";
                        item12.BorderThickness = new Thickness(0);
                        item12.ClipToBounds = true;
                        item12.Height = 30;
                        item12.FontSize = 12;
                        item12.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item12, false);
                        else
                            ProjectAssist.SetIsOutPut(item12, true);
                        comboBox.Items.Add(item12);
                        break;
                    case "GAUSS":
                        ComboBoxItem item13 = new ComboBoxItem();
                        item13.Name = "cbxitemGAUSS";
                        item13.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item13.Content = "GAUSS";
                        item13.BorderThickness = new Thickness(0);
                        item13.ClipToBounds = true;
                        item13.Height = 30;
                        item13.FontSize = 12;
                        item13.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item13, false);
                        else
                            ProjectAssist.SetIsOutPut(item13, true);
                        comboBox.Items.Add(item13);
                        break;
                    case "SINE":
                        ComboBoxItem item14 = new ComboBoxItem();
                        item14.Name = "cbxitemSINE";
                        item14.Style = (Style)SrcDic["ComboBoxItemStyle1"];
                        item14.Content = "SINE";
                        item14.BorderThickness = new Thickness(0);
                        item14.ClipToBounds = true;
                        item14.Height = 30;
                        item14.FontSize = 12;
                        item14.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "In")
                            ProjectAssist.SetIsOutPut(item14, false);
                        else
                            ProjectAssist.SetIsOutPut(item14, true);
                        comboBox.Items.Add(item14);
                        break;
                    // Unknown window names add nothing; an empty or fully unrecognised list leaves
                    // the drop-down without items.
                    default:
                        break;
                }
            }
        }

        #endregion

        #region 滤波器切换事件
        //滤波器类型选择切换(lowpass、highpass、bandpass、外部FIR)
        public void ChangeFirTypeEvent()
        {
            //0：lowpass            
            if (fIRViewModel.FIRDataModel.FirType == 0)
            {
                // FirType 0 is lowpass. Only that button shows its foreground image, and of the
                // two frequency fields only numerLPFreq is editable. FirType values 3 and 4 match
                // no branch, so the controls keep their earlier state, although the sample rate is
                // still refreshed at the end.
                this.btnLowpass.BtnForeVisibility = Visibility.Visible;
                this.btnBandpass.BtnForeVisibility = Visibility.Hidden;
                this.btnHighpass.BtnForeVisibility = Visibility.Hidden;
                this.btnExtFIR.BtnForeVisibility = Visibility.Hidden;
                this.numerLPFreq.IsEnabled = true;
                this.numerHPFreq.IsEnabled = false;
                this.cbxOrder.IsEnabled = true;
                this.numerAttenuation.IsEnabled = true;
                this.cbxWindowType.IsEnabled = true;
            }
            //1：highpass
            else if (fIRViewModel.FIRDataModel.FirType == 1)
            {
                // FirType 1 mirrors lowpass: the LP field is disabled and the HP field is enabled.
                this.btnLowpass.BtnForeVisibility = Visibility.Hidden;
                this.btnBandpass.BtnForeVisibility = Visibility.Hidden;
                this.btnExtFIR.BtnForeVisibility = Visibility.Hidden;
                this.btnHighpass.BtnForeVisibility = Visibility.Visible;
                this.numerLPFreq.IsEnabled = false;
                this.numerHPFreq.IsEnabled = true;
                this.cbxOrder.IsEnabled = true;
                this.numerAttenuation.IsEnabled = true;
                this.cbxWindowType.IsEnabled = true;
            }
            //2：bandpass
            else if (fIRViewModel.FIRDataModel.FirType == 2)
            {
                // Bandpass needs both edges, so both frequency fields are enabled. For example, HP
                // 100 and LP 5000 bound the passband.
                this.btnLowpass.BtnForeVisibility = Visibility.Hidden;
                this.btnBandpass.BtnForeVisibility = Visibility.Visible;
                this.btnHighpass.BtnForeVisibility = Visibility.Hidden;
                this.btnExtFIR.BtnForeVisibility = Visibility.Hidden;
                this.numerLPFreq.IsEnabled = true;
                this.numerHPFreq.IsEnabled = true;
                this.cbxOrder.IsEnabled = true;
                this.numerAttenuation.IsEnabled = true;
                this.cbxWindowType.IsEnabled = true;
            }
            //5及以上：外部FIR
            else if (fIRViewModel.FIRDataModel.FirType >= 5)
            {
                // For FirType 5 and above, the curve comes from stored coefficients, so the
                // frequency, attenuation and window inputs are disabled; only the order box stays
                // editable.
                this.btnLowpass.BtnForeVisibility = Visibility.Hidden;
                this.btnBandpass.BtnForeVisibility = Visibility.Hidden;
                this.btnExtFIR.BtnForeVisibility = Visibility.Visible;
                this.btnHighpass.BtnForeVisibility = Visibility.Hidden;
                this.numerLPFreq.IsEnabled = false;
                this.numerHPFreq.IsEnabled = false;
                this.cbxOrder.IsEnabled = true;
                this.numerAttenuation.IsEnabled = false;
                this.cbxWindowType.IsEnabled = false;
            }

            // The rate is re-read on every type change, so a later redraw uses the current project
            // value.
            this.firDrawBoard.SamplingFrequency = (float)DataCollection.GetProjectInfo("SampleRate");
        }

        //EQ整体使能开关
        public void ChangeEnableEvent()
        {
            // Every editable control follows EnableSwitch, including the frequency fields the
            // current type does not use. When the switch is on, the ChangeFirTypeEvent call below
            // disables those unused fields again.
            this.btnLowpass.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.btnBandpass.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.btnHighpass.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.numerLPFreq.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.numerHPFreq.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.cbxOrder.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.numerAttenuation.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.cbxWindowType.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;

            // Import, export and the external-coefficient button are also tied to the switch, so
            // coefficients cannot be swapped while it is off.
            this.btnImport.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.btnExport.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.btnExtFIR.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;

            // The curve-mode radio buttons are locked too, so amplitude/phase cannot change while
            // the switch is off.
            this.radioAmplitude.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;
            this.radioPhase.IsEnabled = fIRViewModel.FIRDataModel.EnableSwitch;

            // When off, the button's foreground hides, its content binds to the "btnEQThrough"
            // resource, and the board is dimmed to 56% opacity. SetResourceReference keeps the
            // content linked to that resource key, so replacing the resource later updates the
            // button.
            if (fIRViewModel.FIRDataModel.EnableSwitch == false)
            {
                this.btnEnable.BtnForeVisibility = Visibility.Hidden;
                this.btnEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQThrough");
                this.firDrawBoard.Opacity = 0.56;
            }
            else
            {
                this.btnEnable.BtnForeVisibility = Visibility.Visible;
                this.btnEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQEnable");                
                // Order matters here. The lines above enabled every field, and this call then
                // disables the ones the current FirType does not use. For FirType 1, for example,
                // numerLPFreq ends up disabled.
                ChangeFirTypeEvent();
                this.firDrawBoard.Opacity = 1;
            }
        }

        //EQ滤波器曲线改变事件
        public void ChangeFIRDrawEvent()
        {            
            // Types 0–2 are drawn from parameters: the settings are copied into the board's
            // fIRData, and InvalidateVisual schedules a rerender. Types 5 and above are drawn from
            // stored coefficients instead. Types 3 and 4 leave the board untouched.
            if(fIRViewModel.FIRDataModel.FirType == 0 || fIRViewModel.FIRDataModel.FirType == 1 || fIRViewModel.FIRDataModel.FirType == 2)
            {
                firDrawBoard.fIRData.EnableSwitch = fIRViewModel.FIRDataModel.EnableSwitch;
                firDrawBoard.fIRData.FirType = fIRViewModel.FIRDataModel.FirType;
                firDrawBoard.fIRData.HPFreqValue = fIRViewModel.FIRDataModel.HPFreqValue;
                firDrawBoard.fIRData.LPFreqValue = fIRViewModel.FIRDataModel.LPFreqValue;

                // The board's order index defaults to 1. It is replaced by the model's index only
                // when Project_Version is 0, 1 or 5 to 10. For 2, 3, 4 or any other value the
                // board draws with index 1: with Project_Version 3 and a user index of 2, the
                // board still gets 1.
                firDrawBoard.fIRData.OrderSelectedIndex = 1;
                if(DataCollection.Project_Version == 0)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;
                else if (DataCollection.Project_Version == 1)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;
                else if (DataCollection.Project_Version == 2)
                    firDrawBoard.fIRData.OrderSelectedIndex = 1;
                else if (DataCollection.Project_Version == 3)
                    firDrawBoard.fIRData.OrderSelectedIndex = 1;
                else if (DataCollection.Project_Version == 4)
                    firDrawBoard.fIRData.OrderSelectedIndex = 1;
                else if (DataCollection.Project_Version == 5)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;
                else if (DataCollection.Project_Version == 6)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;
                else if (DataCollection.Project_Version == 7)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;
                else if (DataCollection.Project_Version == 8)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;
                else if (DataCollection.Project_Version == 9)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;
                else if (DataCollection.Project_Version == 10)
                    firDrawBoard.fIRData.OrderSelectedIndex = fIRViewModel.FIRDataModel.OrderSelectedIndex;

                // Attenuation and window index are copied before InvalidateVisual, so the next
                // render sees the complete parameter set.
                firDrawBoard.fIRData.AttenuationValue = fIRViewModel.FIRDataModel.AttenuationValue;
                firDrawBoard.fIRData.WindowTypeSelectedIndex = fIRViewModel.FIRDataModel.WindowTypeSelectedIndex;
                // Rendering is deferred: InvalidateVisual only marks the board for a new render
                // pass, it does not draw synchronously.
                this.firDrawBoard.InvalidateVisual();
            }
            else if(fIRViewModel.FIRDataModel.FirType >= 5)
            {                
                // For coefficient drawing only the switch and the type are copied; the curve
                // itself comes from the array handed to ChangeDrawBoard.
                firDrawBoard.fIRData.EnableSwitch = fIRViewModel.FIRDataModel.EnableSwitch;
                firDrawBoard.fIRData.FirType = fIRViewModel.FIRDataModel.FirType;

                // Project_Version selects which stored structure holds the coefficients. Every
                // branch copies exactly 512 values into a freshly allocated array, so
                // ChangeDrawBoard gets its own copy rather than the stored one. A Project_Version
                // outside 0–10 draws nothing here.
                if (DataCollection.Project_Version == 0)
                {
                    // channel_ID and channel_Type come from the shared system state, not from this
                    // panel, so they describe whichever channel that state currently points at.
                    // channel_ID must be a valid index into the chosen array.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    // channel_Type 0 reads the input coefficient array; any other value reads the
                    // output one.
                    if (channel_Type == 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    // In this branch the stored structure is read only through its output array,
                    // and only when channel_Type is non-zero.
                    if (channel_Type != 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 2)
                {                   
                    // Project_Version 2, 3 and 4 keep one coefficient array per channel, so
                    // channel_Type is not read and channel_ID alone picks the entry.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    double[] fIRCoefData = new double[512];
                    for (int i = 0; i < 512; i++)
                    {
                        fIRCoefData[i] = StructData.StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i];
                    }                    
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 3)
                {
                    // Same single-array pattern as the branch above, reading a different stored
                    // structure.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    double[] fIRCoefData = new double[512];
                    for (int i = 0; i < 512; i++)
                    {
                        fIRCoefData[i] = StructData.StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i];
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 4)
                {
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    double[] fIRCoefData = new double[512];
                    for (int i = 0; i < 512; i++)
                    {
                        fIRCoefData[i] = StructData.StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i];
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 5)
                {
                    // Project_Version 5 to 10 repeat the input/output choice of branch 0,
                    // differing only in which stored structure they read.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    if (channel_Type == 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    // channel_Type 0 again means the input array; the loop bound of 512 assumes
                    // each firCoefs holds at least that many values.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    if (channel_Type == 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    if (channel_Type == 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    // This is the same pattern again; only the stored structure differs.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    if (channel_Type == 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    if (channel_Type == 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    // Last recognised Project_Version; the in/out rule and the 512-value copy are
                    // the same as in the other branches.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    int channel_Type = (int)DataCollection.GetInstance().systemSate.channel_Type;
                    double[] fIRCoefData = new double[512];

                    if (channel_Type == 0)
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 512; i++)
                        {
                            fIRCoefData[i] = StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                        }
                    }
                    //开始绘图
                    this.firDrawBoard.ChangeDrawBoard(fIRCoefData);
                }
            }
        }

        //曲线切换---幅频与相频
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            // This is the shared Click handler for both radio buttons. The Name and IsChecked
            // tests pick the curve mode, and clicking an already-checked button just reapplies the
            // same mode.
            RadioButton btn = sender as RadioButton;

            if (btn.Name == "radioAmplitude" && radioAmplitude.IsChecked == true)
            {
                // PhaseCurveState false selects the amplitude curve on the board.
                this.firDrawBoard.PhaseCurveState = false;
            }
            else if (btn.Name == "radioPhase" && radioPhase.IsChecked == true)
            {
                this.firDrawBoard.PhaseCurveState = true;
            }
            // Every click ends in a redraw through ChangeFIRDrawEvent, so the new mode is applied
            // right away; for FirType 3 or 4 that call changes nothing.
            ChangeFIRDrawEvent();
        }
        #endregion
    }
}
