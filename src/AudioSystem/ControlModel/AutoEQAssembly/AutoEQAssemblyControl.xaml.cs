/*
 * Code-behind for an auto-EQ band panel. It creates its own AutoEQAssemblyViewModel as data
 * context and lets that view model call back into it to change control state that bindings don't
 * cover. Filter-type changes show or hide the Q field and, for two types, zero and lock the gain.
 * Enable changes toggle the button's foreground and the three numeric fields. The Loaded handlers
 * adjust sizes, margins and backgrounds inside templates once they exist, and isOutOrIn switches
 * several of them to the output styling; two helpers fill combo boxes with styled items from a
 * list of type or slope keys.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyResources.AssistFiles;
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WPFUserControls.WPFUserControl.UserNumericUpDown;


namespace AudioSystem.ControlModel.AutoEQAssembly
{
    /// <summary>
    /// AutoEQAssemblyControl.xaml 的交互逻辑
    /// </summary>
    public partial class AutoEQAssemblyControl : UserControl
    {
        /// <summary>
        /// Compared only with "Out"; each handler that reads it does so at the moment it runs and
        /// never restyles later, so it has to be set before those handlers and the combo fills run.
        /// </summary>
        public string isOutOrIn = "";
        /// <summary>
        /// Created in the constructor and shared as the DataContext; the callbacks wired onto it
        /// let it reach this control.
        /// </summary>
        public AutoEQAssemblyViewModel aeqAssemblyViewModel;

        public AutoEQAssemblyControl()
        {
            InitializeComponent();
            aeqAssemblyViewModel = new AutoEQAssemblyViewModel();
            this.DataContext = aeqAssemblyViewModel;
            // The callbacks touch named XAML elements, so they are hooked after
            // InitializeComponent. Once hooked, the view model can trigger TypeChangeEvent and
            // ChangeEnableEvent on this control.
            aeqAssemblyViewModel.TypeChangeAction = TypeChangeEvent;
            aeqAssemblyViewModel.ChangeEnableAction = ChangeEnableEvent;

        }

        /// <summary>
        /// For "Out", swaps the frequency, gain and Q fields to the output style from the project
        /// style dictionary and gives the enable button a different foreground image. For any other
        /// value it leaves them as they are.
        /// </summary>
        private void JudgeIsOut()
        {
            if (this.isOutOrIn == "Out")
            {
                // The dictionary is loaded from its pack URI each time the method runs, and each
                // style is fetched from it by key.
                ResourceDictionary rd = new ResourceDictionary();
                Uri uri = new Uri("pack://application:,,,/AudioSystem;component\\Styles\\ProjectStyles.xaml", UriKind.Absolute);
                rd.Source = uri;
                //修改框架色
                this.numAEQFreq.Style = (Style)rd["NumericUpDownOutStyle"];
                this.numAEQGain.Style = (Style)rd["NumericUpDownOutStyle"];
                this.numAEQQValue.Style = (Style)rd["NumericUpDownOutStyle"];
                //修改按钮前背景底
                ImageBrush brush = new ImageBrush();
                brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutEqPassDown.png", UriKind.RelativeOrAbsolute));
                this.btnAutoEQEnable.BtnForeBack = brush;

            }
        }

        //设置按键的大小
        private void UserNumericUpDownControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded because template parts exist only once the template is applied. Each
            // lookup is null-checked, so a template without these parts is left alone. The margins
            // move the up arrow 1 unit up and the down arrow 3 units down.
            UserNumericUpDownControl up = sender as UserNumericUpDownControl;
            Button NumUpButton = up.Template.FindName("upButton", up) as Button;
            if (NumUpButton != null)
            {
                NumUpButton.FontSize = 13;
                NumUpButton.Margin = new Thickness(0, -1, 0, 1);
            }


            Button NumDownButton = up.Template.FindName("downButton", up) as Button;
            if (NumDownButton != null)
            {
                NumDownButton.FontSize = 13;
                NumDownButton.Margin = new Thickness(0, 3, 0, -3);
            }
        }

        private void slider_Loaded(object sender, RoutedEventArgs e)
        {
            // Shared by any slider using this handler. The track background is fixed at 92 units
            // high with an image brush, and the color change below happens only for the output
            // panel.
            Slider slider = sender as Slider;
            Border PART_TrackBack = slider.Template.FindName("PART_TrackBack", slider) as Border;
            if (PART_TrackBack != null)
            {
                PART_TrackBack.Height = 92;
                ImageBrush brush = new ImageBrush();
                brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/SmallSliderVerBack.png", UriKind.RelativeOrAbsolute));
                PART_TrackBack.Background = brush;
            }
            if (this.isOutOrIn == "Out")
            {
                var track = slider.Template.FindName("PART_Track", slider) as Track;
                if (track != null)
                {
                    // The decrease repeat button is the track segment on the minimum side of the
                    // thumb; on the output panel it gets a fixed solid color.
                    RepeatButton up = track.DecreaseRepeatButton;
                    up.Background = new SolidColorBrush(Color.FromRgb(90, 239, 174));
                }
            }

        }

        private void ComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Sets the drop-down shadow and border to 86 units wide and paints the border with an
            // image. Template parts that aren't found are skipped.
            ComboBox comboBox = sender as ComboBox;
            Microsoft.Windows.Themes.SystemDropShadowChrome shadow = comboBox.Template.FindName("shadow", comboBox) as Microsoft.Windows.Themes.SystemDropShadowChrome;
            if (shadow != null)
            {
                shadow.Width = 86;
                shadow.MinWidth = 86;
            }

            Border dropDownBorder = comboBox.Template.FindName("dropDownBorder", comboBox) as Border;
            if (dropDownBorder != null)
            {
                dropDownBorder.Width = 86;
                ImageBrush brush = new ImageBrush();
                brush.ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MediumDropBack.png", UriKind.Absolute));
                dropDownBorder.Background = brush;
            }
            
        }

        /// <summary>
        /// Adds one item per recognized key in list order, so the combo's selected index follows
        /// typeList. TypeChangeEvent reads indices 0 to 5 as EQ, HighShelf, LowShelf, BandPass,
        /// BandStop and AllPass1, which matches only when the list uses that order. Unknown keys
        /// add nothing, and a repeated key adds another item with the same Name.
        /// </summary>
        private void LoadComboBoxType(ComboBox comboBox, List<string> typeList)
        {

            //创建资源字典
            ResourceDictionary rd = new ResourceDictionary();
            // The item style dictionary is loaded anew on every call and looked up by key for
            // every item.
            Uri uri = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute);
            rd.Source = uri;
            for (int i = 0; i < typeList.Count; i++)
            {
                switch (typeList[i])
                {
                    case "EQ":

                        var comboBoxItemTypeEQ = new ComboBoxItem();
                        comboBoxItemTypeEQ.Name = "cbxitemTypeEQ";
                        comboBoxItemTypeEQ.Style = (Style)rd["ComboBoxItemStyle1"];
                        // Content is a resource reference keyed by the item's own name, so the
                        // text comes from whatever dictionary defines that key and follows changes
                        // to it. The slope items use fixed text instead.
                        comboBoxItemTypeEQ.SetResourceReference(ContentProperty, "cbxitemTypeEQ");
                        comboBoxItemTypeEQ.BorderThickness = new Thickness(0);
                        comboBoxItemTypeEQ.ClipToBounds = true;
                        comboBoxItemTypeEQ.Height = 24;
                        comboBoxItemTypeEQ.FontSize = 12;
                        comboBoxItemTypeEQ.Padding = new Thickness(10, 0, 0, 0);
                        // Only output panels set this attached flag on each item.
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeEQ, true);
                        comboBox.Items.Add(comboBoxItemTypeEQ);
                        break;
                    case "HighShelf":
                        var comboBoxItemTypeHighShelf = new ComboBoxItem();
                        comboBoxItemTypeHighShelf.Name = "cbxitemTypeHighShelf";
                        comboBoxItemTypeHighShelf.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItemTypeHighShelf.SetResourceReference(ContentProperty, "cbxitemTypeHighShelf");
                        comboBoxItemTypeHighShelf.BorderThickness = new Thickness(0);
                        comboBoxItemTypeHighShelf.ClipToBounds = true;
                        comboBoxItemTypeHighShelf.Height = 24;
                        comboBoxItemTypeHighShelf.FontSize = 12;
                        comboBoxItemTypeHighShelf.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeHighShelf, true);
                        comboBox.Items.Add(comboBoxItemTypeHighShelf);
                        break;
                    case "LowShelf":
                        var comboBoxItemTypeLowShelf = new ComboBoxItem();
                        comboBoxItemTypeLowShelf.Name = "cbxitemTypeLowShelf";
                        comboBoxItemTypeLowShelf.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItemTypeLowShelf.SetResourceReference(ContentProperty, "cbxitemTypeLowShelf");
                        comboBoxItemTypeLowShelf.BorderThickness = new Thickness(0);
                        comboBoxItemTypeLowShelf.ClipToBounds = true;
                        comboBoxItemTypeLowShelf.Height = 24;
                        comboBoxItemTypeLowShelf.FontSize = 12;
                        comboBoxItemTypeLowShelf.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeLowShelf, true);
                        comboBox.Items.Add(comboBoxItemTypeLowShelf);
                        break;
                    case "BandPass":
                        var comboBoxItemTypeBandPass = new ComboBoxItem();
                        comboBoxItemTypeBandPass.Name = "cbxitemTypeBandPass";
                        comboBoxItemTypeBandPass.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItemTypeBandPass.SetResourceReference(ContentProperty, "cbxitemTypeBandPass");
                        comboBoxItemTypeBandPass.BorderThickness = new Thickness(0);
                        comboBoxItemTypeBandPass.ClipToBounds = true;
                        comboBoxItemTypeBandPass.Height = 24;
                        comboBoxItemTypeBandPass.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeBandPass, true);
                        comboBox.Items.Add(comboBoxItemTypeBandPass);
                        break;
                    case "BandStop":
                        var comboBoxItemTypeBandStop = new ComboBoxItem();
                        comboBoxItemTypeBandStop.Name = "cbxitemTypeBandStop";
                        comboBoxItemTypeBandStop.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItemTypeBandStop.SetResourceReference(ContentProperty, "cbxitemTypeBandStop");
                        comboBoxItemTypeBandStop.BorderThickness = new Thickness(0);
                        comboBoxItemTypeBandStop.ClipToBounds = true;
                        comboBoxItemTypeBandStop.Height = 24;
                        comboBoxItemTypeBandStop.FontSize = 12;
                        comboBoxItemTypeBandStop.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeBandStop, true);
                        comboBox.Items.Add(comboBoxItemTypeBandStop);
                        break;
                    case "AllPass1":
                        var comboBoxItemTypeAllPass1 = new ComboBoxItem();
                        comboBoxItemTypeAllPass1.Name = "cbxitemTypeAllPass1";
                        comboBoxItemTypeAllPass1.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItemTypeAllPass1.SetResourceReference(ContentProperty, "cbxitemTypeAllPass1");
                        comboBoxItemTypeAllPass1.BorderThickness = new Thickness(0);
                        comboBoxItemTypeAllPass1.ClipToBounds = true;
                        comboBoxItemTypeAllPass1.Height = 24;
                        comboBoxItemTypeAllPass1.FontSize = 12;
                        comboBoxItemTypeAllPass1.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeAllPass1, true);
                        comboBox.Items.Add(comboBoxItemTypeAllPass1);
                        break;
                    case "AllPass2":
                        var comboBoxItemTypeAllPass2 = new ComboBoxItem();
                        comboBoxItemTypeAllPass2.Name = "cbxitemTypeAllPass2";
                        comboBoxItemTypeAllPass2.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItemTypeAllPass2.SetResourceReference(ContentProperty, "cbxitemTypeAllPass2");
                        comboBoxItemTypeAllPass2.BorderThickness = new Thickness(0);
                        comboBoxItemTypeAllPass2.ClipToBounds = true;
                        comboBoxItemTypeAllPass2.Height = 24;
                        comboBoxItemTypeAllPass2.FontSize = 12;
                        comboBoxItemTypeAllPass2.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeAllPass2, true);
                        comboBox.Items.Add(comboBoxItemTypeAllPass2);
                        break;
                    case "Notch":
                        var comboBoxItemTypeNotch = new ComboBoxItem();
                        comboBoxItemTypeNotch.Name = "cbxitemTypeNotch";
                        comboBoxItemTypeNotch.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItemTypeNotch.SetResourceReference(ContentProperty, "cbxitemTypeNotch");
                        comboBoxItemTypeNotch.BorderThickness = new Thickness(0);
                        comboBoxItemTypeNotch.ClipToBounds = true;
                        comboBoxItemTypeNotch.Height = 24;
                        comboBoxItemTypeNotch.FontSize = 12;
                        comboBoxItemTypeNotch.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItemTypeNotch, true);
                        comboBox.Items.Add(comboBoxItemTypeNotch);
                        break;

                }
            }

        }

        /// <summary>
        /// Same pattern as the type list, but with fixed display text. For ["12dB", "6dB"], index 0
        /// is "12 dB". Keys other than "6dB" and "12dB" add nothing.
        /// </summary>
        private void LoadComboBoxSlope(ComboBox comboBox, List<string> slopeList)
        {
            //创建资源字典
            ResourceDictionary rd = new ResourceDictionary();
            Uri uri = new Uri("pack://application:,,,/MyCommonFiles;component\\MyResources\\MyStyles\\MyComBoxStyle.xaml", UriKind.Absolute);
            rd.Source = uri;

            for (int i = 0; i < slopeList.Count; i++)
            {
                switch (slopeList[i])
                {
                    case "6dB":
                        var comboBoxItem6dB = new ComboBoxItem();
                        comboBoxItem6dB.Name = "cbxitem6dB";
                        comboBoxItem6dB.Style = (Style)rd["ComboBoxItemStyle1"];
                        comboBoxItem6dB.Content = "6 dB";
                        comboBoxItem6dB.BorderThickness = new Thickness(0);
                        comboBoxItem6dB.ClipToBounds = true;
                        comboBoxItem6dB.Height = 24;
                        comboBoxItem6dB.FontSize = 12;
                        comboBoxItem6dB.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(comboBoxItem6dB, true);
                        comboBox.Items.Add(comboBoxItem6dB);
                        break;
                    case "12dB":
                        var cbxitem12dB = new ComboBoxItem();
                        cbxitem12dB.Name = "cbxitem12dB";
                        cbxitem12dB.Style = (Style)rd["ComboBoxItemStyle1"];
                        cbxitem12dB.Content = "12 dB";
                        cbxitem12dB.BorderThickness = new Thickness(0);
                        cbxitem12dB.ClipToBounds = true;
                        cbxitem12dB.Height = 24;
                        cbxitem12dB.FontSize = 12;
                        cbxitem12dB.Padding = new Thickness(10, 0, 0, 0);
                        if (isOutOrIn == "Out") ProjectAssist.SetIsOutPut(cbxitem12dB, true);
                        comboBox.Items.Add(cbxitem12dB);
                        break;

                }
            }
        }

        /// <summary>
        /// Indices 0 and 5 show Q and allow gain. Indices 1 and 2 hide Q with Hidden, which keeps
        /// its layout space, and allow gain. Indices 3 and 4 show Q, force gain to 0 and disable
        /// the gain field. Any other index, such as 6, 7 or -1 when nothing is selected, changes
        /// nothing, so the previous type's layout stays.
        /// </summary>
        public void TypeChangeEvent(int selectedIndex)
        {
            switch (selectedIndex)
            {
                case 0://EQ
                case 5://AllPass1
                    this.numAEQQValue.Visibility = Visibility.Visible;
                    this.numAEQGain.IsEnabled = true;
                    break;
                case 1://HighShelf
                case 2://LowShelf
                    this.numAEQQValue.Visibility = Visibility.Hidden;
                    this.numAEQGain.IsEnabled = true;
                    break;
                case 3://BandPass
                case 4://BandStop
                    this.numAEQQValue.Visibility = Visibility.Visible;

                    //这段代码是为了改变的时候增益值变化的时候不会对数据库产生影响
                    //因为当改变类型的时候，增益会自动变成0
                    aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (o) => { return false; };
                    aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = 0.0;
                    // Restoring the guard is required; left false, the gain command would stay
                    // blocked for every later user edit.
                    aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = (o) => { return true; };

                    // Disabled only after the zero is written, so the gain field can't be moved
                    // away from 0 for these two types.
                    this.numAEQGain.IsEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads EnabledSwitch after the view model has changed it. False hides the button's
        /// foreground layer and disables the frequency, gain and Q fields; true shows the layer and
        /// enables all three.
        /// </summary>
        public void ChangeEnableEvent()
        {
            if (!aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch)
            {
                this.btnAutoEQEnable.BtnForeVisibility = Visibility.Hidden;
            }
            else
            {
                this.btnAutoEQEnable.BtnForeVisibility = Visibility.Visible;
            }
            this.numAEQFreq.IsEnabled = aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch;
            this.numAEQGain.IsEnabled = aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch;
            this.numAEQQValue.IsEnabled = aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch;

        }

        private void sliderFreq_DragCompleted(object sender, DragCompletedEventArgs e)
        {

        }
    }
}
