/*
 * Turns input from the limiter panel's numeric boxes, knobs and buttons into values on a
 * LimiterDataModel and reports each change through callback actions. Each command runs a handler
 * that takes the parameter from the sending control's name, then converts and rounds the value.
 * Threshold is snapped to half steps. Start time keeps tenths below 1 and whole units from 1.
 * Release time follows the control's precision or whole units. While a handler writes a value, it
 * sets the matching command's CanExecuteFunc to false and then back to true. Afterwards it invokes
 * refresh actions for the picture, numeric boxes, knobs, detection type or enable state, and
 * finally SendValueAction with a key naming what changed.
 */
using MyCommonFiles.MyMethods;
using ProjectHelpFiles.MVVMHelper;
using System;
using WPFUserControls.WPFUserControl.UserButton;
using WPFUserControls.WPFUserControl.UserKnob;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.Limiter
{
    /// <summary>
    /// Holds one LimiterDataModel created in the constructor and eleven commands whose handlers
    /// read and write it; the Action fields below are how the handlers report changes outward, each
    /// invoked with ?. so an unassigned one is simply skipped.
    /// </summary>
    public class LimiterViewModel
    {
        //Event
        public Action ChangeLimiterPicAction, ChangeNumericUpDownAction;
        /// <summary>
        /// Invoked only by the numeric handler, after every change, with the same key later passed
        /// to SendValueAction, including keys that matched no case; the knob handlers never invoke
        /// it.
        /// </summary>
        public Action<string> ChangeKnobAction;
        /// <summary>
        /// Invoked after the detection type or the enable switch changes, always before
        /// SendValueAction.
        /// </summary>
        public Action ChangeDetectionTypeAction, ChangeEnableAction;
        /// <summary>
        /// Receives the key of what changed: Threshold, StartTime or ReleaseTime (or any other name
        /// suffix) from numeric boxes and knobs, DetectionType, or Enable. It is the last call in
        /// every handler.
        /// </summary>
        public Action<string> SendValueAction;

        //Model
        public LimiterDataModel LimiterDataModel { get; set; }

        //Command
        public CommandBase NumericThresholdValueChange { get; set; }
        /// <summary>
        /// The handlers replace the CanExecuteFunc of NumericThresholdValueChange,
        /// NumericStartTimeValueChange, NumericReleaseTimeValueChange and KnobThresholdValueChange
        /// around their own writes; the other commands keep returning true.
        /// </summary>
        public CommandBase NumericStartTimeValueChange { get; set; }
        public CommandBase NumericReleaseTimeValueChange { get; set; }
        public CommandBase KnobThresholdValueChange { get; set; }
        public CommandBase KnobThresholdMouseUp { get; set; }
        public CommandBase KnobStartTimeValueChange { get; set; }
        public CommandBase KnobStartTimeMouseUp { get; set; }
        public CommandBase KnobReleaseTimeValueChange { get; set; }
        public CommandBase KnobReleaseTimeMouseUp { get; set; }
        public CommandBase DetectionTypeClick { get; set; }
        public CommandBase EnableSwitchClick { get; set; }

        public LimiterViewModel()
        {
            // The model is created before the commands are wired, so every handler can use it
            // without a null check.
            this.LimiterDataModel = new LimiterDataModel();

            #region Event Handler Setting
            // The three numeric commands share one handler, and the six knob commands share two,
            // one for value changes and one for mouse release. Each handler tells parameters apart
            // by the sender's name, not by which command fired.
            NumericThresholdValueChange = new CommandBase();
            NumericThresholdValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            NumericThresholdValueChange.CanExecuteFunc = o => true;

            NumericStartTimeValueChange = new CommandBase();
            NumericStartTimeValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            NumericStartTimeValueChange.CanExecuteFunc = o => true;

            NumericReleaseTimeValueChange = new CommandBase();
            NumericReleaseTimeValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            NumericReleaseTimeValueChange.CanExecuteFunc = o => true;

            KnobThresholdValueChange = new CommandBase();
            KnobThresholdValueChange.ExecuteAction = KnobValueChangeEvent;
            KnobThresholdValueChange.CanExecuteFunc = o => true;

            KnobThresholdMouseUp = new CommandBase();
            KnobThresholdMouseUp.ExecuteAction = KnobMouseUpEvent;
            KnobThresholdMouseUp.CanExecuteFunc = o => true;

            KnobStartTimeValueChange = new CommandBase();
            KnobStartTimeValueChange.ExecuteAction = KnobValueChangeEvent;
            KnobStartTimeValueChange.CanExecuteFunc = o => true;

            KnobStartTimeMouseUp = new CommandBase();
            KnobStartTimeMouseUp.ExecuteAction = KnobMouseUpEvent;
            KnobStartTimeMouseUp.CanExecuteFunc = o => true;

            KnobReleaseTimeValueChange = new CommandBase();
            KnobReleaseTimeValueChange.ExecuteAction = KnobValueChangeEvent;
            KnobReleaseTimeValueChange.CanExecuteFunc = o => true;

            KnobReleaseTimeMouseUp = new CommandBase();
            KnobReleaseTimeMouseUp.ExecuteAction = KnobMouseUpEvent;
            KnobReleaseTimeMouseUp.CanExecuteFunc = o => true;

            DetectionTypeClick = new CommandBase();
            DetectionTypeClick.ExecuteAction = DetectionTypeClickEvent;
            DetectionTypeClick.CanExecuteFunc = o => true;

            EnableSwitchClick = new CommandBase();
            EnableSwitchClick.ExecuteAction = EnableSwitchClickEvent;
            EnableSwitchClick.CanExecuteFunc = o => true;
            #endregion
        }

        //自定義事件
        /// <summary>
        /// NumericUpDown值改變
        /// </summary>
        /// <param name="sender"></param>
        private void NumericUpDownValueChangeEvent(object sender)
        {
            // The as cast turns a sender of another type into null, and the Name access below then
            // throws NullReferenceException.
            UserNumericUpDownControl currentObj = sender as UserNumericUpDownControl;
            // Drops the first five characters of the control name to get the key; a name shorter
            // than five characters makes Substring throw, and a key matching no case skips the
            // model update but still reaches the two actions after the switch.
            string controlKey = currentObj.Name.Substring(5, currentObj.Name.Length - 5/*5是控制項名稱前綴的長度*/);
            switch (controlKey)
            {
                case "Threshold":
                    double thresholdValue = currentObj.CurrentValue;

                    thresholdValue = Math.Round(thresholdValue, 1);

                    // Snaps the one-decimal value by the last digit of value×10: digits 1 to 5
                    // become .5, digits 6 to 9 round to the nearest whole number, and .0 is kept.
                    // For example 12.3 gives "123", then "12" + "5" = 125 / 10 = 12.5; 12.7 gives
                    // 13; 12.0 stays 12.
                    string lastNumberString = (thresholdValue * 10).ToString().Substring((thresholdValue * 10).ToString().Length - 1);
                    int lastNumberInt = Convert.ToInt32(lastNumberString);
                    if (lastNumberInt <= 5 && lastNumberInt > 0)
                    {
                        string temp = (thresholdValue * 10).ToString().Substring(0, (thresholdValue * 10).ToString().Length - 1);
                        temp += "5";

                        thresholdValue = Convert.ToDouble(temp) / 10;
                    }
                    else if (lastNumberInt > 5)
                        thresholdValue = Math.Round(thresholdValue, 0);

                    // CanExecute reads false only while the model is written and is restored right
                    // after; if that write makes a bound control report a change through this
                    // command, the command is not executable at that moment.
                    NumericThresholdValueChange.CanExecuteFunc = o => false;
                    this.LimiterDataModel.ThresholdValue = thresholdValue; //改為五捨六入
                    NumericThresholdValueChange.CanExecuteFunc = o => true;

                    ChangeLimiterPicAction?.Invoke();
                    break;
                case "StartTime":
                    // An empty OldText leaves oldValue at 0 and stores the current value as
                    // OldText, so the boundary step handling below is skipped on that call.
                    double oldValue = 0;

                    if (currentObj.OldText == "")
                        currentObj.OldText = currentObj.CurrentValue.ToString();
                    else
                        oldValue = double.Parse(currentObj.OldText);

                    // At the value 1 the step size changes: moving up from 1 sets the box to 2
                    // with no decimals, and moving down sets it to 0.9 with one decimal. Each
                    // CurrentValue rewrite happens while this command's CanExecute reads false.
                    if (oldValue == 1)
                    {
                        if (currentObj.CurrentValue > oldValue)
                        {
                            currentObj.DecimalPlaces = 0;
                            NumericStartTimeValueChange.CanExecuteFunc = o => false;
                            currentObj.CurrentValue = oldValue + 1;
                            NumericStartTimeValueChange.CanExecuteFunc = o => true;
                        }
                        else if (currentObj.CurrentValue < oldValue)
                        {
                            currentObj.DecimalPlaces = 1;
                            NumericStartTimeValueChange.CanExecuteFunc = o => false;
                            currentObj.CurrentValue = oldValue - 0.1;
                            NumericStartTimeValueChange.CanExecuteFunc = o => true;
                        }
                    }

                    double startTimeValue = 0;
                    // Below 1 the start time keeps one decimal, and from 1 up it is a whole
                    // number: 0.46 becomes 0.5 and 2.4 becomes 2.
                    if (currentObj.CurrentValue < 1)
                    {
                        startTimeValue = Math.Round(currentObj.CurrentValue, 1);
                        // A rounded 0.3 while the model still holds 1 is replaced by 0.9, and the
                        // box is set to one decimal place with a 0.1 increment; CurrentValue
                        // itself is not changed here.
                        if (startTimeValue == 0.3 && this.LimiterDataModel.StartTimeValue == 1)
                        {
                            NumericStartTimeValueChange.CanExecuteFunc = o => false;
                            currentObj.DecimalPlaces = 1;
                            currentObj.Increment = 0.1;
                            NumericStartTimeValueChange.CanExecuteFunc = o => true;
                            startTimeValue = 0.9;
                        }
                    }
                    else if (currentObj.CurrentValue >= 1)
                        startTimeValue = Math.Round(currentObj.CurrentValue, 0);

                    NumericStartTimeValueChange.CanExecuteFunc = o => false;
                    this.LimiterDataModel.StartTimeValue = startTimeValue;
                    NumericStartTimeValueChange.CanExecuteFunc = o => true;

                    ChangeNumericUpDownAction?.Invoke();
                    break;
                case "ReleaseTime":
                    NumericReleaseTimeValueChange.CanExecuteFunc = o => false;
                    // Release time keeps as many decimals as the box currently shows, e.g. 12.345
                    // with DecimalPlaces 1 becomes 12.3; no refresh action other than the two
                    // after the switch runs for it.
                    this.LimiterDataModel.ReleaseTimeValue = Math.Round(currentObj.CurrentValue, currentObj.DecimalPlaces);
                    NumericReleaseTimeValueChange.CanExecuteFunc = o => true;
                    break;
                default:
                    break;
            }
            // Both run for every key, including unmatched ones, and after the per-case refresh
            // action.
            ChangeKnobAction?.Invoke(controlKey);
            SendValueAction?.Invoke(controlKey);
        }

        /// <summary>
        /// Knob值改變
        /// </summary>
        /// <param name="sender"></param>
        private void KnobValueChangeEvent(object sender)
        {
            KnobControl currentObj = sender as KnobControl;
            // Same key rule as the numeric handler but with a four-character prefix; a null cast
            // or a short name throws the same way.
            string controlKey = currentObj.Name.Substring(4, currentObj.Name.Length - 4/*4是前面Knob字串的長度*/);

            switch (controlKey)
            {
                case "Threshold":
                    // Maps the angle into the threshold range by passing the knob's angle range
                    // first and the model's threshold range second; the result then gets the same
                    // half-step snapping as the numeric box.
                    double thresholdValue = MyMethod.ConversionBetweenAngleAndValue(currentObj.CurrentAngle, currentObj.MaxAngle, currentObj.MinAngle, this.LimiterDataModel.MaxThreshold, this.LimiterDataModel.MinThreshold);

                    thresholdValue = Math.Round(thresholdValue, 1);

                    string lastNumberString = (thresholdValue * 10).ToString().Substring((thresholdValue * 10).ToString().Length - 1);
                    int lastNumberInt = Convert.ToInt32(lastNumberString);
                    if (lastNumberInt <= 5 && lastNumberInt > 0)
                    {
                        string temp = (thresholdValue * 10).ToString().Substring(0, (thresholdValue * 10).ToString().Length - 1);
                        temp += "5";

                        thresholdValue = Convert.ToDouble(temp) / 10;
                    }
                    else if (lastNumberInt > 5)
                        thresholdValue = Math.Round(thresholdValue, 0);

                    KnobThresholdValueChange.CanExecuteFunc = o => false;
                    // The ranges are passed in the opposite order to turn the snapped value back
                    // into an angle, so the knob moves to the snapped position; its value-change
                    // command reads CanExecute false during this write, then the model is written
                    // with the numeric threshold command suspended the same way.
                    currentObj.CurrentAngle = MyMethod.ConversionBetweenAngleAndValue(thresholdValue, this.LimiterDataModel.MaxThreshold, this.LimiterDataModel.MinThreshold, currentObj.MaxAngle, currentObj.MinAngle);
                    KnobThresholdValueChange.CanExecuteFunc = o => true;

                    NumericThresholdValueChange.CanExecuteFunc = o => false;
                    this.LimiterDataModel.ThresholdValue = thresholdValue;//改為五捨六入
                    NumericThresholdValueChange.CanExecuteFunc = o => true;

                    ChangeLimiterPicAction?.Invoke();
                    break;
                case "StartTime":
                    // Start time uses tenths below 1 and whole numbers from 1, like the numeric
                    // box, but without its step adjustments at 1; the knob angle is not moved to
                    // match the rounded value.
                    double startTimeValue = MyMethod.ConversionBetweenAngleAndValue(currentObj.CurrentAngle, currentObj.MaxAngle, currentObj.MinAngle, this.LimiterDataModel.MaxStartTime, this.LimiterDataModel.MinStartTime);
                    if (startTimeValue < 1)
                        startTimeValue = Math.Round(startTimeValue, 1);
                    else if (startTimeValue >= 1)
                        startTimeValue = Math.Round(startTimeValue, 0);

                    NumericStartTimeValueChange.CanExecuteFunc = o => false;
                    this.LimiterDataModel.StartTimeValue = startTimeValue;
                    NumericStartTimeValueChange.CanExecuteFunc = o => true;

                    ChangeNumericUpDownAction?.Invoke();
                    break;
                case "ReleaseTime":
                    double releaseTimeValue = MyMethod.ConversionBetweenAngleAndValue(currentObj.CurrentAngle, currentObj.MaxAngle, currentObj.MinAngle, this.LimiterDataModel.MaxReleaseTime, this.LimiterDataModel.MinReleaseTime);
                    NumericReleaseTimeValueChange.CanExecuteFunc = o => false;
                    // Release time from a knob is always rounded to a whole number, unlike the
                    // numeric box, which keeps its DecimalPlaces.
                    this.LimiterDataModel.ReleaseTimeValue = Math.Round(releaseTimeValue, 0);
                    NumericReleaseTimeValueChange.CanExecuteFunc = o => true;
                    break;
                default:
                    break;
            }
            // Unlike the numeric handler, ChangeKnobAction is not invoked here.
            SendValueAction?.Invoke(controlKey);
        }

        /// <summary>
        /// Knob滑鼠長按滾動滑鼠
        /// </summary>
        /// <param name="sender"></param>
        private void KnobMouseUpEvent(object sender)
        {
            // Repeats the conversion, snapping, model writes and callbacks of KnobValueChangeEvent
            // on the angle the knob has when the mouse is released, so the final position goes
            // through the same rounding and SendValueAction.
            KnobControl currentObj = sender as KnobControl;
            string controlKey = currentObj.Name.Substring(4, currentObj.Name.Length - 4/*4是前面Knob字串的長度*/);

            switch (controlKey)
            {
                case "Threshold":
                    double thresholdValue = MyMethod.ConversionBetweenAngleAndValue(currentObj.CurrentAngle, currentObj.MaxAngle, currentObj.MinAngle, this.LimiterDataModel.MaxThreshold, this.LimiterDataModel.MinThreshold);

                    thresholdValue = Math.Round(thresholdValue, 1);

                    string lastNumberString = (thresholdValue * 10).ToString().Substring((thresholdValue * 10).ToString().Length - 1);
                    int lastNumberInt = Convert.ToInt32(lastNumberString);

                    if (lastNumberInt <= 5 && lastNumberInt > 0)
                    {
                        string temp = (thresholdValue * 10).ToString().Substring(0, (thresholdValue * 10).ToString().Length - 1);
                        temp += "5";

                        thresholdValue = Convert.ToDouble(temp) / 10;
                    }
                    else if (lastNumberInt > 5)
                        thresholdValue = Math.Round(thresholdValue, 0);

                    // The knob's value-change command, not this mouse-up command, is the one that
                    // reads CanExecute false while the angle is rewritten.
                    KnobThresholdValueChange.CanExecuteFunc = o => false;
                    currentObj.CurrentAngle = MyMethod.ConversionBetweenAngleAndValue(thresholdValue, this.LimiterDataModel.MaxThreshold, this.LimiterDataModel.MinThreshold, currentObj.MaxAngle, currentObj.MinAngle);
                    KnobThresholdValueChange.CanExecuteFunc = o => true;

                    NumericThresholdValueChange.CanExecuteFunc = o => false;
                    this.LimiterDataModel.ThresholdValue = thresholdValue;//改為五捨六入
                    NumericThresholdValueChange.CanExecuteFunc = o => true;
                    
                    ChangeLimiterPicAction?.Invoke();
                    break;
                case "StartTime":
                    double startTimeValue = MyMethod.ConversionBetweenAngleAndValue(currentObj.CurrentAngle, currentObj.MaxAngle, currentObj.MinAngle, this.LimiterDataModel.MaxStartTime, this.LimiterDataModel.MinStartTime);
                    if (startTimeValue < 1)
                        startTimeValue = Math.Round(startTimeValue, 1);
                    else if (startTimeValue >= 1)
                        startTimeValue = Math.Round(startTimeValue, 0);

                    NumericStartTimeValueChange.CanExecuteFunc = o => false;
                    this.LimiterDataModel.StartTimeValue = startTimeValue;
                    NumericStartTimeValueChange.CanExecuteFunc = o => true;
                    
                    ChangeNumericUpDownAction?.Invoke();
                    break;
                case "ReleaseTime":
                    double releaseTimeValue = MyMethod.ConversionBetweenAngleAndValue(currentObj.CurrentAngle, currentObj.MaxAngle, currentObj.MinAngle, this.LimiterDataModel.MaxReleaseTime, this.LimiterDataModel.MinReleaseTime);
                    NumericReleaseTimeValueChange.CanExecuteFunc = o => false;
                    this.LimiterDataModel.ReleaseTimeValue = Math.Round(releaseTimeValue, 0);
                    NumericReleaseTimeValueChange.CanExecuteFunc = o => true;
                    break;
                default:
                    break;
            }
            SendValueAction?.Invoke(controlKey);
        }

        /// <summary>
        /// Detection按鈕按下
        /// </summary>
        /// <param name="sender"></param>
        private void DetectionTypeClickEvent(object sender)
        {
            // Only the names btnPeakLimit (1) and btnRMSLimit (0) change DetectionType; any other
            // button leaves it unchanged, but the refresh action and SendValueAction still run.
            ScreenButton currentObj = sender as ScreenButton;
            if(currentObj.Name == "btnPeakLimit")
                this.LimiterDataModel.DetectionType = 1;
            else if (currentObj.Name == "btnRMSLimit")
                this.LimiterDataModel.DetectionType = 0;

            ChangeDetectionTypeAction?.Invoke();

            SendValueAction?.Invoke("DetectionType");
        }

        /// <summary>
        /// Enabled switch按下
        /// </summary>
        /// <param name="sender"></param>
        private void EnableSwitchClickEvent(object sender)
        {
            // Flips EnabledSwitch on each click; no CanExecute bracket is used here, unlike the
            // value handlers.
            if (this.LimiterDataModel.EnabledSwitch)
                this.LimiterDataModel.EnabledSwitch = false;
            else
                this.LimiterDataModel.EnabledSwitch = true;

            ChangeEnableAction?.Invoke();

            // The key is the fixed string Enable, as DetectionType is for the detection buttons,
            // rather than being taken from the control name.
            SendValueAction?.Invoke("Enable");
        }
    }
}
