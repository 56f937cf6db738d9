/*
 * Holds the reverb settings for one panel and turns number-box edits, knob turns, knob releases
 * and enable-switch clicks into writes on a ReverbDataModel. Each parameter's commands route to
 * one of four shared handlers. A handler finds the parameter by stripping a fixed-length prefix
 * from the sending control's Name and switching on the rest. After writing the model, each handler
 * reports the parameter name through the public Action fields, always raising SendValueAction
 * last, so a listener sees the model already updated. Unset callbacks are skipped by the
 * null-conditional invoke, so the view model works with no subscribers at all.
 */
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using WPFUserControls.WPFUserControl.UserNumericUpDown;
using WPFUserControls.WPFUserControl.UserKnob;
using MyCommonFiles.MyMethods;

namespace AudioSystem.ControlModel.Reverberation
{
    /// <summary>
    /// All commands are created once in the constructor and never replaced, so bindings made after
    /// construction stay valid. The three Action fields are plain public delegates, so assigning
    /// one replaces any earlier subscriber unless += is used.
    /// </summary>
    public class ReverbViewModel
    {
        //데이터 모델
        public ReverbDataModel ReverbDataModel { get; set; }

        //컨트롤 노브 변경 알림 메소드 - 숫자변경, 스위치 (String - 변경 항목)
        public Action<string> ChangeKnobAction;

        //활성화 스위치 상태 변경 알림 - Bool
        public Action ChangeEnableAction;

        //해당 값 변경 => 보내기 실행 메소드 - 숫자변경, 스위치(String - 변경항목)
        public Action<string> SendValueAction;

        #region [ Command ]

        /// <summary>
        /// Each of the seven parameters gets three commands: the Num one goes to the number-box
        /// handler, and the Knob ValueChange and MouseUp pair go to two knob handlers whose code is
        /// identical.
        /// </summary>
        public CommandBase NumDirectValueChange { get; set; }
        public CommandBase KnobDirectValueChange { get; set; }
        public CommandBase KnobDirectMouseUp { get; set; }

        public CommandBase NumVolumeValueChange { get; set; }
        public CommandBase KnobVolumeValueChange { get; set; }
        public CommandBase KnobVolumeMouseUp { get; set; }

        public CommandBase NumReverbTimeValueChange { get; set; }
        public CommandBase KnobReverbTimeValueChange { get; set; }
        public CommandBase KnobReverbTimeMouseUp { get; set; }

        public CommandBase NumPreDelayValueChange { get; set; }
        public CommandBase KnobPreDelayValueChange { get; set; }
        public CommandBase KnobPreDelayMouseUp { get; set; }

        public CommandBase NumHumidityValueChange { get; set; }
        public CommandBase KnobHumidityValueChange { get; set; }
        public CommandBase KnobHumidityMouseUp { get; set; }

        public CommandBase NumRoomSizeValueChange { get; set; }
        public CommandBase KnobRoomSizeValueChange { get; set; }
        public CommandBase KnobRoomSizeMouseUp { get; set; }

        public CommandBase NumHighDampValueChange { get; set; }
        public CommandBase KnobHighDampValueChange { get; set; }
        public CommandBase KnobHighDampMouseUp { get; set; }

        /// <summary>
        /// The switch command never looks at its parameter; each execution flips the current state,
        /// so two clicks return the model to where it started.
        /// </summary>
        public CommandBase EnableSwitchClick { get; set; }
        #endregion


        //구조 파라미터가 데이터 모델을 안받을 시 
        public ReverbViewModel()
        {
            // Handlers read ReverbDataModel at call time, so a model assigned through the public
            // setter after construction receives every later edit in place of this default one.
            this.ReverbDataModel = new ReverbDataModel();

                #region [ DataBinding ]
                // When adding a parameter, create its three commands here the same way and add a
                // matching case to all three value handlers; a name missing from a switch is
                // silently not written.
                NumDirectValueChange = new CommandBase();
                NumDirectValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
                NumDirectValueChange.CanExecuteFunc = o => true;

                KnobDirectValueChange = new CommandBase();
                KnobDirectValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
                KnobDirectValueChange.CanExecuteFunc = o => true;

                KnobDirectMouseUp = new CommandBase();
                KnobDirectMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
                KnobDirectMouseUp.CanExecuteFunc = o => true;

                NumVolumeValueChange = new CommandBase();
                NumVolumeValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
                NumVolumeValueChange.CanExecuteFunc = o => true;

                KnobVolumeValueChange = new CommandBase();
                KnobVolumeValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
                KnobVolumeValueChange.CanExecuteFunc = o => true;

                KnobVolumeMouseUp = new CommandBase();
                KnobVolumeMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
                KnobVolumeMouseUp.CanExecuteFunc = o => true;

                NumReverbTimeValueChange = new CommandBase();
                NumReverbTimeValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
                NumReverbTimeValueChange.CanExecuteFunc = o => true;

                KnobReverbTimeValueChange = new CommandBase();
                KnobReverbTimeValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
                KnobReverbTimeValueChange.CanExecuteFunc = o => true;

                KnobReverbTimeMouseUp = new CommandBase();
                KnobReverbTimeMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
                KnobReverbTimeMouseUp.CanExecuteFunc = o => true;

                NumPreDelayValueChange = new CommandBase();
                NumPreDelayValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
                NumPreDelayValueChange.CanExecuteFunc = o => true;

                KnobPreDelayValueChange = new CommandBase();
                KnobPreDelayValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
                KnobPreDelayValueChange.CanExecuteFunc = o => true;

                KnobPreDelayMouseUp = new CommandBase();
                KnobPreDelayMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
                KnobPreDelayMouseUp.CanExecuteFunc = o => true;

                NumHumidityValueChange = new CommandBase();
                NumHumidityValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
                NumHumidityValueChange.CanExecuteFunc = o => true;

                KnobHumidityValueChange = new CommandBase();
                KnobHumidityValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
                KnobHumidityValueChange.CanExecuteFunc = o => true;

                KnobHumidityMouseUp = new CommandBase();
                KnobHumidityMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
                KnobHumidityMouseUp.CanExecuteFunc = o => true;

                NumRoomSizeValueChange = new CommandBase();
                NumRoomSizeValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
                NumRoomSizeValueChange.CanExecuteFunc = o => true;

                KnobRoomSizeValueChange = new CommandBase();
                KnobRoomSizeValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
                KnobRoomSizeValueChange.CanExecuteFunc = o => true;

                KnobRoomSizeMouseUp = new CommandBase();
                KnobRoomSizeMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
                KnobRoomSizeMouseUp.CanExecuteFunc = o => true;

                NumHighDampValueChange = new CommandBase();
                NumHighDampValueChange.ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent);
                NumHighDampValueChange.CanExecuteFunc = o => true;

                KnobHighDampValueChange = new CommandBase();
                KnobHighDampValueChange.ExecuteAction = new Action<object>(KnobValueChangeEvent);
                KnobHighDampValueChange.CanExecuteFunc = o => true;

                KnobHighDampMouseUp = new CommandBase();
                KnobHighDampMouseUp.ExecuteAction = new Action<object>(KnobMouseUpEvent);
                KnobHighDampMouseUp.CanExecuteFunc = o => true;

                EnableSwitchClick = new CommandBase();
                EnableSwitchClick.ExecuteAction = new Action<object>(EnableSwitchClickEvent);
                EnableSwitchClick.CanExecuteFunc = o => true;
            #endregion
        }

        /// <summary>
        /// The sender is cast with as, so anything other than a UserNumericUpDownControl becomes
        /// null and the Name access throws NullReferenceException.
        /// </summary>
        private void NumericUpDownValueChangeEvent(object sender)
        {
            UserNumericUpDownControl numericUpDown = sender as UserNumericUpDownControl;
            // Drops the first three characters of the control name, so a box named with a
            // three-letter prefix such as numRoomSize yields RoomSize; a name shorter than three
            // characters makes Substring throw ArgumentOutOfRangeException.
            string conName = numericUpDown.Name.Substring(3, numericUpDown.Name.Length - 3);

            // A name matching no case writes nothing, yet both callbacks below still fire with
            // that unmatched name.
            switch (conName)
            {
                case "DirectSound":
                    // CanExecuteFunc is switched to false only for the duration of the model write
                    // and restored to true right after, so once the method returns the command
                    // reports executable again.
                    NumDirectValueChange.CanExecuteFunc = o => false;
                    // Rounds to the box's own DecimalPlaces with Math.Round's default
                    // round-half-to-even rule: for example, 3.14159 with 2 places becomes 3.14,
                    // and 2.5 with 0 places becomes 2 rather than 3.
                    ReverbDataModel.DirectSoundValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);
                    NumDirectValueChange.CanExecuteFunc = o => true;
                    break;
                case "Volume":
                    NumVolumeValueChange.CanExecuteFunc = o => false;
                    ReverbDataModel.VolumeValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);
                    NumVolumeValueChange.CanExecuteFunc = o => true;
                    break;
                case "ReverbTime":
                    NumReverbTimeValueChange.CanExecuteFunc = o => false;
                    ReverbDataModel.ReverberationTimeValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);
                    NumReverbTimeValueChange.CanExecuteFunc = o => true;
                    break;
                case "PreDelay":
                    NumPreDelayValueChange.CanExecuteFunc = o => false;
                    ReverbDataModel.PreDelayValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);
                    NumPreDelayValueChange.CanExecuteFunc = o => true;
                    break;
                case "Humidity":
                    NumHumidityValueChange.CanExecuteFunc = o => false;
                    ReverbDataModel.HumidityValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);
                    NumHumidityValueChange.CanExecuteFunc = o => true;
                    break;
                case "RoomSize":
                    NumRoomSizeValueChange.CanExecuteFunc = o => false;
                    ReverbDataModel.RoomSizeValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);
                    NumRoomSizeValueChange.CanExecuteFunc = o => true;
                    break;
                case "HighDamp":
                    NumHighDampValueChange.CanExecuteFunc = o => false;
                    ReverbDataModel.HighDampingValue = Math.Round(numericUpDown.CurrentValue, numericUpDown.DecimalPlaces);
                    NumHighDampValueChange.CanExecuteFunc = o => true;
                    break;
            }

            // ChangeKnobAction runs before SendValueAction, so knob subscribers are told of the
            // new value before it is sent; the knob handlers raise only SendValueAction.
            ChangeKnobAction?.Invoke(conName);
            SendValueAction?.Invoke(conName);
        }

        /// <summary>
        /// Uses the same prefix scheme as the number box, but strips four characters, so
        /// knobHumidity gives Humidity. The new value is not read from the knob as a number but
        /// derived from its current angle.
        /// </summary>
        private void KnobValueChangeEvent(object sender)
        {
            KnobControl knobControl = sender as KnobControl;
            // A knob name shorter than four characters throws ArgumentOutOfRangeException, and a
            // sender that is not a KnobControl throws NullReferenceException on the Name access.
            string conName = knobControl.Name.Substring(4, knobControl.Name.Length - 4);

            switch (conName)
            {
                case "DirectSound":
                    {
                        // Hands the knob's current, max and min angle and the model's max and min
                        // direct-sound limits to ConversionBetweenAngleAndValue, and takes its
                        // result as the new value. Both ranges are passed max before min, and
                        // every case below keeps that order.
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                           knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                           ReverbDataModel.MaxDirectSound, ReverbDataModel.MinDirectSound);

                        // Knob results here are rounded to whole units whatever the number box's
                        // DecimalPlaces is, so 37.6 becomes 38.
                        dblValue = Math.Round(dblValue, 0);

                        // The guard toggles the number-box command, not the knob command, around
                        // the write, matching the guard the number-box handler uses for the same
                        // parameter.
                        NumDirectValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.DirectSoundValue = dblValue;
                        NumDirectValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "Volume":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                         knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                         ReverbDataModel.MaxVolume, ReverbDataModel.MinVolume);

                        dblValue = Math.Round(dblValue, 0);

                        NumVolumeValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.VolumeValue = dblValue;
                        NumVolumeValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "ReverbTime":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxReverberationTime, ReverbDataModel.MinReverberationTime);

                        // Reverb time alone keeps one decimal, so 2.46 becomes 2.5; every other
                        // knob parameter rounds to whole units.
                        dblValue = Math.Round(dblValue, 1);

                        NumReverbTimeValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.ReverberationTimeValue = dblValue;
                        NumReverbTimeValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "PreDelay":
                    {
                        // Limits are read from the model on every call, so changing MaxPreDelay or
                        // MinPreDelay at run time immediately changes what a given knob angle
                        // yields.
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                         knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                         ReverbDataModel.MaxPreDelay, ReverbDataModel.MinPreDelay);

                        dblValue = Math.Round(dblValue, 0);

                        NumPreDelayValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.PreDelayValue = dblValue;
                        NumPreDelayValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "Humidity":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxHumidity, ReverbDataModel.MinHumidity);

                        dblValue = Math.Round(dblValue, 0);

                        NumHumidityValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.HumidityValue = dblValue;
                        NumHumidityValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "RoomSize":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxRoomSize, ReverbDataModel.MinRoomSize);

                        dblValue = Math.Round(dblValue, 0);

                        NumRoomSizeValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.RoomSizeValue = dblValue;
                        NumRoomSizeValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "HighDamp":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxHighDamping, ReverbDataModel.MinHighDamping);

                        dblValue = Math.Round(dblValue, 0);

                        NumHighDampValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.HighDampingValue = dblValue;
                        NumHighDampValueChange.CanExecuteFunc = o => true;
                        break;
                    }
            }

            // Only SendValueAction is raised; ChangeKnobAction is not called from either knob
            // handler.
            SendValueAction?.Invoke(conName);
        }

        /// <summary>
        /// The computation is identical to KnobValueChangeEvent. Bound to mouse-up, it writes and
        /// sends the value for the knob's final angle once more when the drag ends.
        /// </summary>
        private void KnobMouseUpEvent(object sender)
        {
            KnobControl knobControl = sender as KnobControl;
            string conName = knobControl.Name.Substring(4, knobControl.Name.Length - 4);

            switch (conName)
            {
                case "DirectSound":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                           knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                           ReverbDataModel.MaxDirectSound, ReverbDataModel.MinDirectSound);

                        dblValue = Math.Round(dblValue, 0);

                        NumDirectValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.DirectSoundValue = dblValue;
                        NumDirectValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "Volume":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                         knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                         ReverbDataModel.MaxVolume, ReverbDataModel.MinVolume);

                        dblValue = Math.Round(dblValue, 0);

                        NumVolumeValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.VolumeValue = dblValue;
                        NumVolumeValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "ReverbTime":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxReverberationTime, ReverbDataModel.MinReverberationTime);

                        dblValue = Math.Round(dblValue, 1);

                        NumReverbTimeValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.ReverberationTimeValue = dblValue;
                        NumReverbTimeValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "PreDelay":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                         knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                         ReverbDataModel.MaxPreDelay, ReverbDataModel.MinPreDelay);

                        dblValue = Math.Round(dblValue, 0);

                        NumPreDelayValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.PreDelayValue = dblValue;
                        NumPreDelayValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "Humidity":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxHumidity, ReverbDataModel.MinHumidity);

                        dblValue = Math.Round(dblValue, 0);

                        NumHumidityValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.HumidityValue = dblValue;
                        NumHumidityValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "RoomSize":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxRoomSize, ReverbDataModel.MinRoomSize);

                        dblValue = Math.Round(dblValue, 0);

                        NumRoomSizeValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.RoomSizeValue = dblValue;
                        NumRoomSizeValueChange.CanExecuteFunc = o => true;
                        break;
                    }
                case "HighDamp":
                    {
                        double dblValue = MyMethod.ConversionBetweenAngleAndValue(
                       knobControl.CurrentAngle, knobControl.MaxAngle, knobControl.MinAngle,
                       ReverbDataModel.MaxHighDamping, ReverbDataModel.MinHighDamping);

                        dblValue = Math.Round(dblValue, 0);

                        NumHighDampValueChange.CanExecuteFunc = o => false;
                        ReverbDataModel.HighDampingValue = dblValue;
                        NumHighDampValueChange.CanExecuteFunc = o => true;
                        break;
                    }
            }

            // A release therefore produces one more SendValueAction with the same name, even when
            // the angle has not moved since the last value change.
            SendValueAction?.Invoke(conName);
        }

        /// <summary>
        /// Ignores sender entirely, so it works with any command parameter, including null.
        /// </summary>
        private void EnableSwitchClickEvent(object sender)
        {
            // Toggles rather than sets, so the result depends on the model's current state: true
            // becomes false and false becomes true.
            ReverbDataModel.EnabledSwitch = !ReverbDataModel.EnabledSwitch;
            // ChangeEnableAction carries no argument; subscribers must read EnabledSwitch from the
            // model, which is already flipped at this point.
            ChangeEnableAction?.Invoke();

            // The key Enable sits alongside the seven parameter names, so a SendValueAction
            // listener must handle eight distinct strings.
            SendValueAction?.Invoke("Enable");
        }
    }
}
