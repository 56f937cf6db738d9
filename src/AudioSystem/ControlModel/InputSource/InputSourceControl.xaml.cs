/*
 * Keeps the input-source panel's buttons, knobs and number boxes in step with an
 * InputSourceViewModel that the control builds and uses as its DataContext. The view model holds
 * no reference to the widgets. Instead, the constructor hands it four callbacks, and it calls them
 * after it has updated the data model. SourceChangeEvent repaints the buttons from
 * SourceSelection, and KnobChange turns stored gain and frequency values back into knob angles.
 * GetSourceSelection reads the last test signal back off the buttons, and ChangeEnableSwitchEvent
 * applies the enable switch. The selection therefore lives partly in the data model and partly in
 * which button foregrounds are visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserButton;
using WPFUserControls.WPFUserControl.UserKnob;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.InputSource
{
    public partial class InputSourceControl : UserControl
    {
        /// <summary>
        /// Only the four-argument constructor creates this. The holder may assign its
        /// SendValueAction to receive change notices; the view model invokes that action with ?.,
        /// so notices are dropped until it is set.
        /// </summary>
        public InputSourceViewModel inputSourceViewModel;

        #region constructor
        /// <summary>
        /// Leaves inputSourceViewModel null and sets no DataContext, so none of the methods below
        /// can run on an instance built this way.
        /// </summary>
        public InputSourceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The limits go into the data model before DataContext is set and before any value is
        /// written, because the GainValue and FreqValue setters clamp against whatever limits are
        /// current.
        /// </summary>
        public InputSourceControl(double maxGain, double minGain, double maxFreq, double minFreq)
        {
            InitializeComponent();
            inputSourceViewModel = new InputSourceViewModel();
            inputSourceViewModel.InputSourceDataModel.MaxGain = maxGain;
            inputSourceViewModel.InputSourceDataModel.MinGain = minGain;
            inputSourceViewModel.InputSourceDataModel.MaxFreq = maxFreq;
            inputSourceViewModel.InputSourceDataModel.MinFreq = minFreq;
            DataContext = inputSourceViewModel;
            inputSourceViewModel.SourceChangeAction = new Action(SourceChangeEvent);
            inputSourceViewModel.GetSourceSelectionFunc = new Func<int>(GetSourceSelection);
            inputSourceViewModel.KnobChangeAction = new Action<string>(KnobChange);
            inputSourceViewModel.ChangeEnableSwitchAction = new Action(ChangeEnableSwitchEvent);
        }
        #endregion

        #region function
        /// <summary>
        /// The codes are 0 for analogue, 4 for digital, and 1 to 3 for sine, pink and white noise
        /// under the test signal. Only the selected top-row button shows its foreground. For
        /// analogue and digital, every test-signal control is disabled, including the enable
        /// button.
        /// </summary>
        public void SourceChangeEvent()
        {
            if (inputSourceViewModel.InputSourceDataModel.SourceSelection == 0)
            {
                btnAnalogInput.BtnForeVisibility = Visibility.Visible;
                btnDigitalInput.BtnForeVisibility = Visibility.Hidden;
                btnTestSignal.BtnForeVisibility = Visibility.Hidden;
                this.btnSineWave.IsEnabled = false;
                this.btnPinkNoise.IsEnabled = false;
                this.btnWhiteNoise.IsEnabled = false;
                this.knobGain.IsEnabled = false;
                this.numericGain.IsEnabled = false;
                this.knobFreq.IsEnabled = false;
                this.numericFreq.IsEnabled = false;
                this.btnEnable.IsEnabled = false;
            }
            else if (inputSourceViewModel.InputSourceDataModel.SourceSelection == 4)
            {
                btnAnalogInput.BtnForeVisibility = Visibility.Hidden;
                btnDigitalInput.BtnForeVisibility = Visibility.Visible;
                btnTestSignal.BtnForeVisibility = Visibility.Hidden;
                this.btnSineWave.IsEnabled = false;
                this.btnPinkNoise.IsEnabled = false;
                this.btnWhiteNoise.IsEnabled = false;
                this.knobGain.IsEnabled = false;
                this.numericGain.IsEnabled = false;
                this.knobFreq.IsEnabled = false;
                this.numericFreq.IsEnabled = false;
                this.btnEnable.IsEnabled = false;
            }
            else
            {
                // Any code other than 0 and 4 lands here. Here the enable button is always usable
                // and the other test-signal controls follow EnableSwitch. A code outside 1 to 3
                // lights the test-signal button but leaves the lower row's foregrounds as they
                // were.
                btnAnalogInput.BtnForeVisibility = Visibility.Hidden;
                btnDigitalInput.BtnForeVisibility = Visibility.Hidden;
                btnTestSignal.BtnForeVisibility = Visibility.Visible;
                this.btnEnable.IsEnabled = true;
                this.btnSineWave.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
                this.btnPinkNoise.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
                this.btnWhiteNoise.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
                this.knobGain.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
                this.numericGain.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
                this.knobFreq.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
                this.numericFreq.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
                
                // The lower-row foregrounds change only here. Picking analogue or digital leaves
                // them as they were, which is what lets GetSourceSelection recall the last test
                // signal.
                if(inputSourceViewModel.InputSourceDataModel.SourceSelection == 1)
                {
                    btnSineWave.BtnForeVisibility = Visibility.Visible;
                    btnPinkNoise.BtnForeVisibility = Visibility.Hidden;
                    btnWhiteNoise.BtnForeVisibility = Visibility.Hidden;
                }
                else if (inputSourceViewModel.InputSourceDataModel.SourceSelection == 2)
                {
                    btnSineWave.BtnForeVisibility = Visibility.Hidden;
                    btnPinkNoise.BtnForeVisibility = Visibility.Visible;
                    btnWhiteNoise.BtnForeVisibility = Visibility.Hidden;
                }
                else if (inputSourceViewModel.InputSourceDataModel.SourceSelection == 3)
                {
                    btnSineWave.BtnForeVisibility = Visibility.Hidden;
                    btnPinkNoise.BtnForeVisibility = Visibility.Hidden;
                    btnWhiteNoise.BtnForeVisibility = Visibility.Visible;
                }
            }
            // Every repaint shows or hides the digital button from Data.DataCollection.aes_used,
            // whatever the selection; a value of 0 hides it.
            if(Data.DataCollection.aes_used == 0)
            {
                btnDigitalInput.Visibility = Visibility.Hidden;
            }
            else
            {
                btnDigitalInput.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Chooses which test signal to resume when the test-signal button is pressed. If exactly
        /// one lower button shows its foreground, the result is 1, 2 or 3; otherwise it is 4 while
        /// digital is lit and 0 if not. Example: pick pink noise (2), then analogue (0); the pink
        /// foreground stays visible, so test signal returns 2.
        /// </summary>
        private int GetSourceSelection()
        {
            if((btnSineWave.BtnForeVisibility == Visibility.Visible) && 
                (btnPinkNoise.BtnForeVisibility == Visibility.Hidden) && 
                (btnWhiteNoise.BtnForeVisibility == Visibility.Hidden))
            {
                return 1;
            }
            else if ((btnSineWave.BtnForeVisibility == Visibility.Hidden) &&
                (btnPinkNoise.BtnForeVisibility == Visibility.Visible) &&
                (btnWhiteNoise.BtnForeVisibility == Visibility.Hidden))
            {
                return 2;
            }
            else if ((btnSineWave.BtnForeVisibility == Visibility.Hidden) &&
               (btnPinkNoise.BtnForeVisibility == Visibility.Hidden) &&
               (btnWhiteNoise.BtnForeVisibility == Visibility.Visible))
            {
                return 3;
            }
            else if (btnDigitalInput.BtnForeVisibility == Visibility.Visible)
                return 4;
            else return 0;
        }

        /// <summary>
        /// Moves a knob to match a value already stored in the data model. valueType is "Gain",
        /// "Freq" or "All", and any other string does nothing. The value range and the knob's angle
        /// range are each passed as max then min, so the conversion maps the value into an angle.
        /// </summary>
        public void KnobChange(string valueType)
        {
            switch(valueType)
            {
                case "Gain":
                    double gainAngle = MyCommonFiles.MyMethods.MyMethod.
                       ConversionBetweenAngleAndValue(inputSourceViewModel.InputSourceDataModel.GainValue,
                       inputSourceViewModel.InputSourceDataModel.MaxGain,
                       inputSourceViewModel.InputSourceDataModel.MinGain,
                       knobGain.MaxAngle,
                       knobGain.MinAngle);
                    // A NaN angle is replaced by the knob's minimum angle, so the knob is never
                    // given NaN.
                    if(Double.IsNaN(gainAngle)){
                        gainAngle = knobGain.MinAngle;
                    }
                    // While CurrentAngle is set from code, the knob's value-change command reports
                    // that it cannot execute, so a knob that checks CanExecute does not run
                    // knobValueChangeEvent again. The command is re-enabled straight after.
                    inputSourceViewModel.KnobGainValueChange.CanExecuteFunc = o => false;
                    knobGain.CurrentAngle = gainAngle;
                    inputSourceViewModel.KnobGainValueChange.CanExecuteFunc = o => true;
                    break;
                case "Freq":
                    double freqAngle = MyCommonFiles.MyMethods.MyMethod.
                        ConversionBetweenAngleAndValue(inputSourceViewModel.InputSourceDataModel.FreqValue,
                        inputSourceViewModel.InputSourceDataModel.MaxFreq,
                        inputSourceViewModel.InputSourceDataModel.MinFreq,
                        knobFreq.MaxAngle,
                        knobFreq.MinAngle);
                    if (Double.IsNaN(freqAngle))
                    {
                        freqAngle = knobFreq.MinAngle;
                    }
                    inputSourceViewModel.KnobFreqValueChange.CanExecuteFunc = o => false;
                    knobFreq.CurrentAngle = freqAngle;
                    inputSourceViewModel.KnobFreqValueChange.CanExecuteFunc = o => true;
                    break;
                // Runs both conversions in turn, with the same NaN fallback and command guarding,
                // to refresh both knobs at once.
                case "All":
                    double gainAngleAll = MyCommonFiles.MyMethods.MyMethod.
                       ConversionBetweenAngleAndValue(inputSourceViewModel.InputSourceDataModel.GainValue,
                       inputSourceViewModel.InputSourceDataModel.MaxGain,
                       inputSourceViewModel.InputSourceDataModel.MinGain,
                       knobGain.MaxAngle,
                       knobGain.MinAngle);
                    if (Double.IsNaN(gainAngleAll))
                    {
                        gainAngleAll = knobGain.MinAngle;
                    }
                    inputSourceViewModel.KnobGainValueChange.CanExecuteFunc = o => false;
                    knobGain.CurrentAngle = gainAngleAll;
                    inputSourceViewModel.KnobGainValueChange.CanExecuteFunc = o => true;
                    double freqAngleAll = MyCommonFiles.MyMethods.MyMethod.
                        ConversionBetweenAngleAndValue(inputSourceViewModel.InputSourceDataModel.FreqValue,
                        inputSourceViewModel.InputSourceDataModel.MaxFreq,
                        inputSourceViewModel.InputSourceDataModel.MinFreq,
                        knobFreq.MaxAngle,
                        knobFreq.MinAngle);
                    if (Double.IsNaN(freqAngleAll))
                    {
                        freqAngleAll = knobFreq.MinAngle;
                    }
                    inputSourceViewModel.KnobFreqValueChange.CanExecuteFunc = o => false;
                    knobFreq.CurrentAngle = freqAngleAll;
                    inputSourceViewModel.KnobFreqValueChange.CanExecuteFunc = o => true;
                    break;
            }
        }

        public void ChangeFreqValueEvent()
        {
        }

        /// <summary>
        /// Sets the test-signal controls from EnableSwitch, then calls SourceChangeEvent, which
        /// sets them again by source. So under analogue or digital they stay disabled even when the
        /// switch is on.
        /// </summary>
        public void ChangeEnableSwitchEvent()
        {
            this.btnSineWave.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            this.btnPinkNoise.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            this.btnWhiteNoise.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            this.knobGain.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            this.numericGain.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            this.knobFreq.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            this.numericFreq.IsEnabled = inputSourceViewModel.InputSourceDataModel.EnableSwitch;
            SourceChangeEvent();
            // The content is bound by resource key, so it follows later changes to that resource:
            // "btnClose" while enabled, "btnEnable" while disabled.
            if (inputSourceViewModel.InputSourceDataModel.EnableSwitch)
            {
                btnEnable.BtnForeVisibility = Visibility.Visible;
                btnEnable.SetResourceReference(ContentProperty, "btnClose");
            }
            else
            {
                btnEnable.BtnForeVisibility = Visibility.Hidden;
                btnEnable.SetResourceReference(ContentProperty, "btnEnable");
            }
        }
        #endregion
    }
}
