/*
 * Drives the look of a high-pass/low-pass filter panel from an IIRDataModel held by an
 * IIRViewModel. The full constructor styles the panel for output channels, builds the view model
 * with frequency and slope limits, makes it the DataContext and gives it four callbacks. Each
 * callback takes a band code and reads the model's current values. The callbacks show the selected
 * filter type, turn the knobs to match, enable or disable a band's controls, and derive the
 * overall enable flag. The model is the only source of state, and the methods just push it into
 * the controls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AudioSystem.ControlModel.IIR
{
    /// <summary>
    /// IIRControl.xaml 的交互逻辑
    /// </summary>
    public partial class IIRControl : UserControl
    {
        /// <summary>
        /// Public so owners can reach the model. It stays null when the parameterless constructor
        /// is used, and every handler below dereferences it.
        /// </summary>
        public IIRViewModel iIRViewModel;

        /// <summary>
        /// Builds only the XAML tree: no view model, no DataContext and no callbacks are set, so
        /// calling the public handlers on an instance made this way throws NullReferenceException.
        /// </summary>
        public IIRControl()
        {
            InitializeComponent();
        }

        public IIRControl(string isOutOrIn, double maxFreq, double minFreq, int maxSlope, int minSlope)
        {
            InitializeComponent();

            // Styling touches only named XAML elements, so it needs InitializeComponent to have
            // run first but does not need the view model.
            JudgeIsOut(isOutOrIn);

            iIRViewModel = new IIRViewModel();
            // The limits go in before any value is set, because the value setters clamp against
            // whatever limits are current and do not re-clamp values stored earlier.
            iIRViewModel.IIRDataModel.MaxFreq = maxFreq;
            iIRViewModel.IIRDataModel.MinFreq = minFreq;
            iIRViewModel.IIRDataModel.MaxSlope = maxSlope;
            iIRViewModel.IIRDataModel.MinSlope = minSlope;

            // XAML bindings resolve against this view model from here on.
            this.DataContext = iIRViewModel;

            //实例化变化类型、值、使能的委托
            iIRViewModel.ChangeTypeAction = ChangeTypeEvent;
            // Once these are assigned, the view model can call back into this control. Each
            // handler reads the model's current state instead of taking values as arguments, so
            // the model must already hold the new value when a callback runs.
            iIRViewModel.ChangeKnobValueAction = ChangeKnobValueEvent;
            iIRViewModel.ChangeEnableAction = ChangeEnableEvent;
            iIRViewModel.JudgeAllEnableAction = JudgeAllEnableEvent;
        }

        //判断是输入还是输出，设置不同的样式
        private void JudgeIsOut(string isOutOrIn)
        {
            // This is an exact, case-sensitive match. Any other string, including null, keeps the
            // default styles from the XAML.
            if (isOutOrIn == "Out")
            {
                knobHPFreq.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(90, 239, 174));
                knobHPSlope.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(90, 239, 174));
                knobLPFreq.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(90, 239, 174));
                knobLPSlope.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(90, 239, 174));

                ResourceDictionary resource = new ResourceDictionary();
                // The style dictionary is loaded fresh from the application package on every call.
                // A missing key makes the indexer return null, and the cast then clears the
                // numeric field's style instead of failing.
                resource.Source = new Uri("pack://application:,,,/AudioSystem;component\\Styles\\ProjectStyles.xaml", UriKind.Absolute);
                numericHPFreq.Style = (Style)resource["NumericUpDownOutStyle"];
                numericHPSlope.Style = (Style)resource["NumericUpDownOutStyle"];
                numericLPFreq.Style = (Style)resource["NumericUpDownOutStyle"];
                numericLPSlope.Style = (Style)resource["NumericUpDownOutStyle"];

                // One shared brush serves the enable, reset and band enable buttons. The type
                // buttons get images by position: Link uses the left image, Bessel the centre and
                // Butterworth the right.
                ImageBrush imageBrush = new ImageBrush()
                {
                    ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutSingleDown.png", UriKind.RelativeOrAbsolute))
                };
                this.btnAllEnable.BtnForeBack = imageBrush;
                this.btnAllReset.BtnForeBack = imageBrush;
                this.btnHPEnable.BtnForeBack = imageBrush;
                this.btnLPEnable.BtnForeBack = imageBrush;

                ImageBrush imageBrush1 = new ImageBrush()
                {
                    ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnGOutLeftDown.png", UriKind.RelativeOrAbsolute))
                };
                this.btnHPLink.BtnForeBack = imageBrush1;
                this.btnLPLink.BtnForeBack = imageBrush1;
                ImageBrush imageBrush2 = new ImageBrush()
                {
                    ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnGOutCenterDown.png", UriKind.RelativeOrAbsolute))
                };
                this.btnHPBessel.BtnForeBack = imageBrush2;
                this.btnLPBessel.BtnForeBack = imageBrush2;
                ImageBrush imageBrush3 = new ImageBrush()
                {
                    ImageSource = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnGOutRightDown.png", UriKind.RelativeOrAbsolute))
                };
                this.btnHPButterworth.BtnForeBack = imageBrush3;
                this.btnLPButterworth.BtnForeBack = imageBrush3;
            }
        }

        //更改通带类型的方法(高通or低通)
        public void ChangeTypeEvent(int isHighOrLow)
        {
            // Code 100 selects the high-pass band and 200 the low-pass band. Any other code
            // changes nothing.
            if (isHighOrLow == 100)
            {
                // Exactly one of the three type buttons shows its foreground. A type index outside
                // 0 to 2 leaves all three as they were. For example, HPTypeIndex 1 shows only
                // btnHPLink.
                if (this.iIRViewModel.IIRDataModel.HPTypeIndex == 0)
                {
                    this.btnHPButterworth.BtnForeVisibility = System.Windows.Visibility.Visible;
                    this.btnHPLink.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnHPBessel.BtnForeVisibility = System.Windows.Visibility.Hidden;
                }
                else if (this.iIRViewModel.IIRDataModel.HPTypeIndex == 1)
                {
                    this.btnHPButterworth.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnHPLink.BtnForeVisibility = System.Windows.Visibility.Visible;
                    this.btnHPBessel.BtnForeVisibility = System.Windows.Visibility.Hidden;
                }
                else if (this.iIRViewModel.IIRDataModel.HPTypeIndex == 2)
                {
                    this.btnHPButterworth.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnHPLink.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnHPBessel.BtnForeVisibility = System.Windows.Visibility.Visible;
                }
            }
            else if (isHighOrLow == 200)
            {
                // This mirrors the high-pass branch, using LPTypeIndex and the low-pass buttons.
                if (this.iIRViewModel.IIRDataModel.LPTypeIndex == 0)
                {
                    this.btnLPButterworth.BtnForeVisibility = System.Windows.Visibility.Visible;
                    this.btnLPLink.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnLPBessel.BtnForeVisibility = System.Windows.Visibility.Hidden;
                }
                else if (this.iIRViewModel.IIRDataModel.LPTypeIndex == 1)
                {
                    this.btnLPButterworth.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnLPLink.BtnForeVisibility = System.Windows.Visibility.Visible;
                    this.btnLPBessel.BtnForeVisibility = System.Windows.Visibility.Hidden;
                }
                else if (this.iIRViewModel.IIRDataModel.LPTypeIndex == 2)
                {
                    this.btnLPButterworth.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnLPLink.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnLPBessel.BtnForeVisibility = System.Windows.Visibility.Visible;
                }
            }
        }

        //更改值(类型code值：100高通 200低通；值类型code值：Freq 频率；Slope 斜率)
        public void ChangeKnobValueEvent(int isHighOrLow, string valueType)
        {
            // An unknown valueType string or band code falls through with no change. "All" ignores
            // the band code and updates all four knobs.
            switch (valueType)
            {
                case "Freq":
                    {
                        if (isHighOrLow == 100)
                        {
                            // The model value is passed with the model's frequency limits and the
                            // knob's angle limits, and the result becomes the knob's angle.
                            double angle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.HPFreqValue, this.iIRViewModel.IIRDataModel.MaxFreq, this.iIRViewModel.IIRDataModel.MinFreq, this.knobHPFreq.MaxAngle, knobHPFreq.MinAngle);
                            // The knob's command is made non-executable while the angle is set, so
                            // an angle change driven from the model does not run
                            // KnobHPFreqValueChange. It is turned back on straight afterwards, and
                            // every knob update below repeats this off-set-on order.
                            this.iIRViewModel.KnobHPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                            this.knobHPFreq.CurrentAngle = angle;
                            this.iIRViewModel.KnobHPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });
                        }
                        else if (isHighOrLow == 200)
                        {
                            double angle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.LPFreqValue, this.iIRViewModel.IIRDataModel.MaxFreq, this.iIRViewModel.IIRDataModel.MinFreq, this.knobLPFreq.MaxAngle, knobLPFreq.MinAngle);
                            this.iIRViewModel.KnobLPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                            this.knobLPFreq.CurrentAngle = angle;
                            this.iIRViewModel.KnobLPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });
                        }
                        break;
                    }
                case "Slope":
                    {
                        if (isHighOrLow == 100)
                        {
                            // Slopes are ints in the model and are converted with the slope limits
                            // instead of the frequency limits.
                            double angle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.HPSlopeValue, this.iIRViewModel.IIRDataModel.MaxSlope, this.iIRViewModel.IIRDataModel.MinSlope, this.knobHPSlope.MaxAngle, knobHPSlope.MinAngle);
                            this.iIRViewModel.KnobHPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                            this.knobHPSlope.CurrentAngle = angle;
                            this.iIRViewModel.KnobHPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });
                        }
                        else if (isHighOrLow == 200)
                        {
                            double angle = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.LPSlopeValue, this.iIRViewModel.IIRDataModel.MaxSlope, this.iIRViewModel.IIRDataModel.MinSlope, this.knobLPSlope.MaxAngle, knobLPSlope.MinAngle);
                            this.iIRViewModel.KnobLPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                            this.knobLPSlope.CurrentAngle = angle;
                            this.iIRViewModel.KnobLPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });
                        }
                        break;
                    }
                case "All":
                    {
                        // The conversion and guarded update are the same as in the single cases,
                        // applied in turn to high-pass frequency, low-pass frequency, high-pass
                        // slope and low-pass slope.
                        double firAngle1 = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.HPFreqValue, this.iIRViewModel.IIRDataModel.MaxFreq, this.iIRViewModel.IIRDataModel.MinFreq, this.knobHPFreq.MaxAngle, knobHPFreq.MinAngle);
                        this.iIRViewModel.KnobHPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                        this.knobHPFreq.CurrentAngle = firAngle1;
                        this.iIRViewModel.KnobHPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });

                        double firAngle2 = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.LPFreqValue, this.iIRViewModel.IIRDataModel.MaxFreq, this.iIRViewModel.IIRDataModel.MinFreq, this.knobLPFreq.MaxAngle, knobLPFreq.MinAngle);
                        this.iIRViewModel.KnobLPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                        this.knobLPFreq.CurrentAngle = firAngle2;
                        this.iIRViewModel.KnobLPFreqValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });

                        double firAngle3 = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.HPSlopeValue, this.iIRViewModel.IIRDataModel.MaxSlope, this.iIRViewModel.IIRDataModel.MinSlope, this.knobHPSlope.MaxAngle, knobHPSlope.MinAngle);
                        this.iIRViewModel.KnobHPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                        this.knobHPSlope.CurrentAngle = firAngle3;
                        this.iIRViewModel.KnobHPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });

                        double firAngle4 = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(this.iIRViewModel.IIRDataModel.LPSlopeValue, this.iIRViewModel.IIRDataModel.MaxSlope, this.iIRViewModel.IIRDataModel.MinSlope, this.knobLPSlope.MaxAngle, knobLPSlope.MinAngle);
                        this.iIRViewModel.KnobLPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return false; });
                        this.knobLPSlope.CurrentAngle = firAngle4;
                        this.iIRViewModel.KnobLPSlopeValueChange.CanExecuteFunc = new Func<object, bool>((o) => { return true; });
                        break;
                    }
            }
        }

        //改变使能情况的方法
        public void ChangeEnableEvent(int isHighOrLow)
        {
            if (isHighOrLow == 100)
            {
                // All seven controls of the band follow the band switch, so a bypassed band cannot
                // be edited until it is switched on again.
                this.btnHPLink.IsEnabled = this.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.btnHPBessel.IsEnabled = this.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.btnHPButterworth.IsEnabled = this.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.knobHPFreq.IsEnabled = this.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.numericHPFreq.IsEnabled = this.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.knobHPSlope.IsEnabled = this.iIRViewModel.IIRDataModel.HPEnableSwitch;
                this.numericHPSlope.IsEnabled = this.iIRViewModel.IIRDataModel.HPEnableSwitch;
                if (this.iIRViewModel.IIRDataModel.HPEnableSwitch)
                {
                    this.btnHPEnable.BtnForeVisibility = System.Windows.Visibility.Visible;
                    // This is a resource reference, not a one-time lookup, so the button text
                    // follows later changes to the btnEQEnable resource. btnEQThrough is used the
                    // same way when the band is off.
                    this.btnHPEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQEnable");
                }
                else
                {
                    this.btnHPEnable.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnHPEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQThrough");
                }
            }
            else if (isHighOrLow == 200)
            {
                // This mirrors the high-pass branch, using LPEnableSwitch and the low-pass
                // controls.
                this.btnLPLink.IsEnabled = this.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.btnLPBessel.IsEnabled = this.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.btnLPButterworth.IsEnabled = this.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.knobLPFreq.IsEnabled = this.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.numericLPFreq.IsEnabled = this.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.knobLPSlope.IsEnabled = this.iIRViewModel.IIRDataModel.LPEnableSwitch;
                this.numericLPSlope.IsEnabled = this.iIRViewModel.IIRDataModel.LPEnableSwitch;
                if (this.iIRViewModel.IIRDataModel.LPEnableSwitch)
                {
                    this.btnLPEnable.BtnForeVisibility = System.Windows.Visibility.Visible;
                    this.btnLPEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQEnable");
                }
                else
                {
                    this.btnLPEnable.BtnForeVisibility = System.Windows.Visibility.Hidden;
                    this.btnLPEnable.SetResourceReference(ContentControl.ContentProperty, "btnEQThrough");
                }
            }
        }

        //判断整个通带使能情况的方法
        public void JudgeAllEnableEvent()
        {
            // The overall flag is on when at least one band is on. HP on and LP off gives true,
            // and both off gives false.
            if (this.iIRViewModel.IIRDataModel.HPEnableSwitch == true || this.iIRViewModel.IIRDataModel.LPEnableSwitch == true)
            {
                this.iIRViewModel.IIRDataModel.AllEnableSwitch = true;
            }
            else
                this.iIRViewModel.IIRDataModel.AllEnableSwitch = false;

            // Visibility here is the inverse of the band buttons. btnAllEnable shows its
            // foreground only when both bands are off, while a band button shows its foreground
            // when that band is on.
            if (this.iIRViewModel.IIRDataModel.AllEnableSwitch)
            {
                this.btnAllEnable.BtnForeVisibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                this.btnAllEnable.BtnForeVisibility = System.Windows.Visibility.Visible;
            }
        }
    }
}
