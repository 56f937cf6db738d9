/*
 * Turns the panel's commands into data-model updates and hands the follow-up work back to the
 * control. Each command's parameter is the widget that fired it, and the handler reads that
 * widget's x:Name to tell gain from frequency or one source from another. After changing
 * InputSourceDataModel, it calls the control's callbacks to repaint buttons or move knobs. It then
 * calls SendValueAction with "Source", "Gain", "Freq" or "Enable" to name what changed.
 */
using ProjectHelpFiles.MVVMHelper;
using System;

namespace AudioSystem.ControlModel.InputSource
{
    public class InputSourceViewModel
    {
        #region EventFunctions
        /// <summary>
        /// The control fills in the first, second, fourth and fifth of these. The Actions are
        /// invoked with ?., so one left unassigned is skipped.
        /// </summary>
        public Action SourceChangeAction;
        public Func<int> GetSourceSelectionFunc;
        public Action<string> SendValueAction;
        public Action<string> KnobChangeAction;
        public Action ChangeEnableSwitchAction;
        #endregion
        #region commnds

        public InputSourceDataModel InputSourceDataModel { get; set; }
        public CommandBase SourceSelectionClick { get;  set; }
        public CommandBase NumericGainValueChange { get; set; }
        public CommandBase NumericFreqValueChange { get; set; }
        public CommandBase KnobGainValueChange { get; set; }
        public CommandBase KnobGainMouseLeftButtonUp { get; set; }
        public CommandBase KnobFreqValueChange { get; set; }
        public CommandBase KnobFreqMouseLeftButtonUp { get; set; }
        public CommandBase MuteButtonClick { get; set; }
        #endregion

        /// <summary>
        /// Every command starts able to execute. The two numeric commands share one handler, as do
        /// the two knob value-change commands and the two mouse-up commands, because each handler
        /// branches on the sender's name.
        /// </summary>
        public InputSourceViewModel()
        {
            InputSourceDataModel = new InputSourceDataModel();

            SourceSelectionClick = new CommandBase();
            SourceSelectionClick.ExecuteAction = new Action<object>(SourceSelectionClickEvent);
            SourceSelectionClick.CanExecuteFunc = o => true;
            NumericGainValueChange = new CommandBase();
            NumericGainValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            NumericGainValueChange.CanExecuteFunc = o => true;
            NumericFreqValueChange = new CommandBase();
            NumericFreqValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
            NumericFreqValueChange.CanExecuteFunc = o => true;
            KnobGainValueChange = new CommandBase();
            KnobGainValueChange.ExecuteAction = new Action<object>(knobValueChangeEvent);
            KnobGainValueChange.CanExecuteFunc = o => true;
            KnobGainMouseLeftButtonUp = new CommandBase();
            KnobGainMouseLeftButtonUp.ExecuteAction = new Action<object>(KnobMouseLeftButtonUpEvent);
            KnobGainMouseLeftButtonUp.CanExecuteFunc = o => true;
            KnobFreqValueChange = new CommandBase();
            KnobFreqValueChange.ExecuteAction = new Action<object>(knobValueChangeEvent);
            KnobFreqValueChange.CanExecuteFunc = o => true;
            KnobFreqMouseLeftButtonUp = new CommandBase();
            KnobFreqMouseLeftButtonUp.ExecuteAction = new Action<object>(KnobMouseLeftButtonUpEvent);
            KnobFreqMouseLeftButtonUp.CanExecuteFunc = o => true;
            MuteButtonClick = new CommandBase();
            MuteButtonClick.ExecuteAction = new Action<object>(MuteButtonClickEvent);
            MuteButtonClick.CanExecuteFunc = o => true;
        }

        #region function
        /// <summary>
        /// The command parameter must be the clicked ScreenButton. A name not listed leaves
        /// SourceSelection unchanged, but the handler still repaints and sends "Source".
        /// </summary>
        private void SourceSelectionClickEvent(object sender)
        {
            WPFUserControls.WPFUserControl.UserButton.ScreenButton button = sender as WPFUserControls.WPFUserControl.UserButton.ScreenButton;
            switch(button.Name)
            {
                case "btnAnalogInput":
                    InputSourceDataModel.SourceSelection = 0;
                    break;
                // Test signal does not pick a fixed code. It asks the control which of sine, pink
                // or white was last lit, so returning to the test signal resumes the previous
                // choice.
                case "btnTestSignal":
                    InputSourceDataModel.SourceSelection = (int)GetSourceSelectionFunc?.Invoke();
                    break;
                case "btnSineWave":
                    InputSourceDataModel.SourceSelection = 1;
                    break;
                case "btnPinkNoise":
                    InputSourceDataModel.SourceSelection = 2;
                    break;
                case "btnWhiteNoise":
                    InputSourceDataModel.SourceSelection = 3;
                    break;
                case "btnDigitalInput":
                    InputSourceDataModel.SourceSelection = 4;
                    break;
            }
            SourceChangeAction?.Invoke();
            SendValueAction?.Invoke("Source");
        }

        private void NumericUpDownValueChangeEvent(object sender)
        {
            WPFUserControls.WPFUserControl.UserNumericUpDown.UserNumericUpDownControl numericUpDownControl =
                            sender as WPFUserControls.WPFUserControl.UserNumericUpDown.UserNumericUpDownControl;
            // Strips the 7-character prefix from the box's name: "numericGain" gives "Gain" and
            // "numericFreq" gives "Freq". These are the same keys that KnobChange and
            // SendValueAction take.
            string Name = numericUpDownControl.Name.Substring( 7, numericUpDownControl.Name.Length - 7);
            switch (Name)
            {
                case "Gain":
                    double customizedGainValue = numericUpDownControl.CurrentValue;
                    // Rounds to the box's own DecimalPlaces before the setter clamps; with two
                    // decimal places, 3.14159 becomes 3.14.
                    customizedGainValue = Math.Round(customizedGainValue, numericUpDownControl.DecimalPlaces);
                    // The command reports that it cannot execute while GainValue is written, so a
                    // number box that checks CanExecute does not treat the bound value's change as
                    // new input.
                    NumericGainValueChange.CanExecuteFunc = o => false;
                    InputSourceDataModel.GainValue = customizedGainValue;
                    NumericGainValueChange.CanExecuteFunc = o => true;
                    break;
                case "Freq":
                    double customizedFreqValue = numericUpDownControl.CurrentValue;
                    customizedFreqValue = Math.Round(customizedFreqValue, numericUpDownControl.DecimalPlaces);
                    NumericFreqValueChange.CanExecuteFunc = o => false;
                    InputSourceDataModel.FreqValue = customizedFreqValue;
                    NumericFreqValueChange.CanExecuteFunc = o => true;
                    break;
            }
            KnobChangeAction?.Invoke(Name);
            SendValueAction?.Invoke(Name);
        }

        private void knobValueChangeEvent(object sender)
        {
            WPFUserControls.WPFUserControl.UserKnob.KnobControl knobControl = sender as WPFUserControls.WPFUserControl.UserKnob.KnobControl;
            // Strips the 4-character prefix: "knobGain" gives "Gain". The knob's angle range is
            // mapped into the value range, the reverse of KnobChange in the control.
            string kcNme = knobControl.Name.Substring(4, knobControl.Name.Length - 4);
            switch (kcNme)
            {
                case "Gain":
                    double gainValue = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
                        knobControl.CurrentAngle,
                        knobControl.MaxAngle, knobControl.MinAngle,
                        InputSourceDataModel.MaxGain, InputSourceDataModel.MinGain);
                    // Gain is kept to one decimal place and frequency to whole numbers before the
                    // setter clamps them.
                    gainValue = Math.Round(gainValue, 1);
                    NumericGainValueChange.CanExecuteFunc = o => false;
                    InputSourceDataModel.GainValue = gainValue;
                    NumericGainValueChange.CanExecuteFunc = o => true;
                    break;
                case "Freq":
                    double freqValue = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
                        knobControl.CurrentAngle,
                        knobControl.MaxAngle, knobControl.MinAngle,
                        InputSourceDataModel.MaxFreq, InputSourceDataModel.MinFreq);
                    freqValue = Math.Round(freqValue, 0);
                    NumericFreqValueChange.CanExecuteFunc = o => false;
                    InputSourceDataModel.FreqValue = freqValue;
                    NumericFreqValueChange.CanExecuteFunc = o => true;
                    break;
            }
            // KnobChange then sets the knob to the angle of the rounded, clamped value, so the
            // knob and the number box agree.
            KnobChangeAction?.Invoke(kcNme);
            SendValueAction?.Invoke(kcNme);
        }

        /// <summary>
        /// Does the same conversion when the mouse button is released, but does not move the knob.
        /// It only stores the value and sends it once more, so the final position is reported when
        /// the drag ends.
        /// </summary>
        private void KnobMouseLeftButtonUpEvent(object sender)
        {
            WPFUserControls.WPFUserControl.UserKnob.KnobControl knobControl = sender as WPFUserControls.WPFUserControl.UserKnob.KnobControl;
            string kcNme = knobControl.Name.Substring(4, knobControl.Name.Length - 4);
            switch (kcNme)
            {
                case "Gain":
                    double gainValue = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
                        knobControl.CurrentAngle,
                        knobControl.MaxAngle, knobControl.MinAngle,
                        InputSourceDataModel.MaxGain, InputSourceDataModel.MinGain);
                    gainValue = Math.Round(gainValue, 1);
                    NumericGainValueChange.CanExecuteFunc = o => false;
                    InputSourceDataModel.GainValue = gainValue;
                    NumericGainValueChange.CanExecuteFunc = o => true;
                    break;
                case "Freq":
                    double freqValue = MyCommonFiles.MyMethods.MyMethod.ConversionBetweenAngleAndValue(
                        knobControl.CurrentAngle,
                        knobControl.MaxAngle, knobControl.MinAngle,
                        InputSourceDataModel.MaxFreq, InputSourceDataModel.MinFreq);
                    freqValue = Math.Round(freqValue, 0);
                    NumericFreqValueChange.CanExecuteFunc = o => false;
                    InputSourceDataModel.FreqValue = freqValue;
                    NumericFreqValueChange.CanExecuteFunc = o => true;
                    break;
            }
            SendValueAction?.Invoke(kcNme);
        }

        private void MuteButtonClickEvent(object sender)
        {
            // Flips EnableSwitch and lets the control enable or disable the widgets, then sends
            // "Enable".
            InputSourceDataModel.EnableSwitch = !InputSourceDataModel.EnableSwitch;
            ChangeEnableSwitchAction?.Invoke();
            SendValueAction?.Invoke("Enable");
        }
        #endregion
    }
}
