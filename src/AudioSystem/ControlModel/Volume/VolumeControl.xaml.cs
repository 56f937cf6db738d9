/*
 * Hosts a volume strip whose DataContext is a VolumeViewModel, with the slider bounds given at
 * construction. The string "Out" switches the title colour, numeric box style, button images and
 * slider fill to the output look; any other string keeps the XAML defaults. The view model calls
 * back through ChangeButtonAction to refresh the mute and phase buttons from VolumeDataModel. The
 * slider reports to the view model only when a thumb drag ends.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.Volume
{
    /// <summary>
    /// VolumeControl.xaml 的交互逻辑
    /// </summary>
    public partial class VolumeControl : UserControl
    {
        /// <summary>
        /// Created only by the three-argument constructor; with the parameterless one it stays null
        /// and DataContext is not set, so ChangeButton and the drag handler need that constructor.
        /// </summary>
        public VolumeViewModel volumeViewModel;
        /// <summary>
        /// Read again in slider_Loaded, which runs after construction, so it has to be stored here
        /// first.
        /// </summary>
        private string isOutOrIn = "";
        public VolumeControl()
        {
            InitializeComponent();
        }

        public VolumeControl(string isOutOrIn, double maxVolume, double minVolume)
        {
            InitializeComponent();

            this.isOutOrIn = isOutOrIn;

            //判断用处
            JudgeIsOut(isOutOrIn);

            volumeViewModel = new VolumeViewModel();
            // Bounds are assigned before any VolumeValue is set, because VolumeValue clamps
            // against whatever bounds exist at that moment.
            volumeViewModel.VolumeDataModel.MaxVolume = maxVolume;
            volumeViewModel.VolumeDataModel.MinVolume = minVolume;
            this.DataContext = volumeViewModel;

            // Lets the view model refresh the buttons without holding a reference to the control.
            volumeViewModel.ChangeButtonAction = new Action<string>(ChangeButton);
        }

        /// <summary>
        /// 判断是输出还是输入
        /// </summary>
        private void JudgeIsOut(string isOutOrIn)
        {
            if (isOutOrIn == "Out")
            {
                this.borderTitle.Background = new SolidColorBrush(Color.FromRgb(0x5A, 0xEF, 0xAE));

                //设置输出用的numeric和button样式
                ResourceDictionary resourceDictionary = new ResourceDictionary()
                {
                    Source = new Uri(@"pack://application:,,,/AudioSystem;component\Styles\ProjectStyles.xaml", UriKind.Absolute)
                };

                // The dictionary is loaded from the pack URI each time an output control is built;
                // a missing key makes the lookup yield null, leaving the style unset.
                this.numerVolume.Style = (Style)resourceDictionary["NumericUpDownOutStyle"];
                this.btnMute.BtnForeBack = new ImageBrush()
                {
                    ImageSource = new System.Windows.Media.Imaging.BitmapImage(
                    new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutSingleDown.png", UriKind.RelativeOrAbsolute))
                };
                this.btnPhase.BtnForeBack = new ImageBrush()
                {
                    ImageSource = new System.Windows.Media.Imaging.BitmapImage(
                    new Uri(@"pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutSingleDown.png", UriKind.RelativeOrAbsolute))
                };
            }
        }
        /// <summary>
        /// 滑块加载
        /// </summary>
        private void slider_Loaded(object sender, RoutedEventArgs e)
        {
            Slider slider = sender as Slider;

            if (isOutOrIn == "Out")
            {
                // The Track is found by its template part name, so a slider template without
                // PART_Track leaves the colour unchanged.
                Track track = slider.Template.FindName("PART_Track", slider) as Track;

                if (track != null)
                {
                    //改变滑动条色条颜色
                    RepeatButton b1 = track.DecreaseRepeatButton;
                    // The decrease button is the track area from the minimum end up to the thumb,
                    // painted in the same colour as the output title.
                    b1.Background = new SolidColorBrush(Color.FromRgb(0x5A, 0xEF, 0xAE));
                }
            }
        }


        public void ChangeButton(string valueType)
        {
            // Only "Mute" and "Phase" are handled; any other string does nothing.
            switch (valueType)
            {
                case "Mute":
                    if (this.volumeViewModel.VolumeDataModel.IsMute)
                        this.btnMute.BtnForeVisibility = Visibility.Visible;
                    else
                        this.btnMute.BtnForeVisibility = Visibility.Hidden;
                    break;
                case "Phase":
                    if (this.volumeViewModel.VolumeDataModel.PolarityValue)
                    {
                        this.btnPhase.BtnForeVisibility = Visibility.Visible;
                        // The button content switches between two glyph characters according to
                        // PolarityValue.
                        this.btnPhase.Content = '\ue608';
                    }
                    else
                    {
                        this.btnPhase.BtnForeVisibility = Visibility.Hidden;
                        this.btnPhase.Content = '\ue609';
                    }
                    break;
            }
        }

        private void sliderVolume_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Passes the slider itself; this runs once, when the drag finishes, not on every step
            // of the drag.
            this.volumeViewModel.SliderVolumeValueChangeEvent(sender);
        }
    }
}
