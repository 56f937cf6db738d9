/*
 * Keeps the auto-EQ range and band settings of the current channel in step across three places:
 * the numeric controls on screen, the bound AutoEqDataModel, and the per-channel parameter arrays
 * in StructUserData. The four commands wired in the constructor all route to one handler. That
 * handler tells the fields apart by the control's Name, clamps the value, and writes it into the
 * input or output array slot chosen from the current user state. It then updates the model. Most
 * cases then raise AutoEQTargetAction, and the offset gain raises AdjustSpecAction, so an owning
 * view can react once the stored value is final.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.AutoEQ
{
    public class AutoEqViewModel
    {
        /// <summary>
        /// Bound state the view reads; the handler writes it after the struct arrays, so both hold
        /// the same clamped value.
        /// </summary>
        public AutoEqDataModel AutoEqDataModel { get; set; }

        public Action ChangeFirTypeAction;
        public Action ChangeFIRDrawAction;
        public Action ChangeEnableAction;
        public Action ImportAction;
        public Action ExportAction;

        public Action<string> SendValueAction;


        public CommandBase FirTypeButtonClick { get; set; }
        public CommandBase LPFreqValueChange { get; set; }
        public CommandBase HPFreqValueChange { get; set; }
        public CommandBase AttenuationValueChange { get; set; }
        public CommandBase OrderComboBoxSelectChange { get; set; }
        public CommandBase WindowTypeComboBoxSelectChange { get; set; }
        public CommandBase EnableButtonClick { get; set; }
        public CommandBase ImportCommand { get; set; }
        public CommandBase ExportCommand { get; set; }
        public CommandBase MaxMinFreqValueChange { get; set; }
        public CommandBase MaxMinGainValueChange { get; set; }
        public CommandBase EqNumBandsValueChange { get; set; }
        public CommandBase offsetGainValueChange { get; set; }


        /// <summary>
        /// These four commands share one handler, which needs the UserNumericUpDownControl itself
        /// as the command parameter because it reads Name and CurrentValue from it.
        /// </summary>
        public AutoEqViewModel()
        {
            AutoEqDataModel = new AutoEqDataModel();

            MaxMinFreqValueChange = new CommandBase();
            MaxMinFreqValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            MaxMinFreqValueChange.CanExecuteFunc = (o) => { return true; };

            MaxMinGainValueChange = new CommandBase();
            MaxMinGainValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            MaxMinGainValueChange.CanExecuteFunc = (o) => { return true; };


            EqNumBandsValueChange = new CommandBase();
            EqNumBandsValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            EqNumBandsValueChange.CanExecuteFunc = (o) => { return true; };


            offsetGainValueChange = new CommandBase();
            offsetGainValueChange.ExecuteAction = NumericUpDownValueChangeEvent;
            offsetGainValueChange.CanExecuteFunc = (o) => { return true; };
        }

        /// <summary>
        /// The User_State built from the shared system state supplies two things: the channel type
        /// picks the input or output parameter array, and channel_ID is the index into that array.
        /// </summary>
        private void NumericUpDownValueChangeEvent(object obj)
        {
            UserNumericUpDownControl control = obj as UserNumericUpDownControl;
            User_State state = new User_State(DataCollection.GetInstance().systemSate);

            switch (control.Name)
            {
                // Min and max are clamped against each other so these handlers keep min at or
                // below max. With MaxFreq at 20000, entering 25000 in the min field sets it back
                // to 20000 before anything is stored.
                case "aeqMinFreq":
                    if (control.CurrentValue > AutoEqDataModel.MaxFreq)
                        control.CurrentValue = AutoEqDataModel.MaxFreq;
                    if (state.channel_Type == Channel_Type.INPUT)
                        StructUserData.stAutoEqData.stInAutoEQParam[state.channel_ID].minFreq = control.CurrentValue;
                    else
                        StructUserData.stAutoEqData.stOutAutoEQParam[state.channel_ID].minFreq = control.CurrentValue;

                    // The command is blocked while the model property changes, so the write isn't
                    // handled again as a user edit, and it is re-enabled right after. Both
                    // frequency fields share this command, so leaving it false would stop either
                    // from being handled.
                    MaxMinFreqValueChange.CanExecuteFunc = (o) => { return false; };
                    AutoEqDataModel.MinFreq = control.CurrentValue;
                    MaxMinFreqValueChange.CanExecuteFunc = (o) => { return true; };

                    // Raised only after both the struct and the model hold the new value, so
                    // listeners read the final range.
                    AutoEQTargetAction?.Invoke();
                    break;
                case "aeqMaxFreq":
                    if (control.CurrentValue < AutoEqDataModel.MinFreq)
                        control.CurrentValue = AutoEqDataModel.MinFreq;

                    if (state.channel_Type == Channel_Type.INPUT)
                        StructUserData.stAutoEqData.stInAutoEQParam[state.channel_ID].maxFreq = control.CurrentValue;
                    else
                        StructUserData.stAutoEqData.stOutAutoEQParam[state.channel_ID].maxFreq = control.CurrentValue;

                    MaxMinFreqValueChange.CanExecuteFunc = (o) => { return false; };
                    AutoEqDataModel.MaxFreq = control.CurrentValue;
                    MaxMinFreqValueChange.CanExecuteFunc = (o) => { return true; };
                    AutoEQTargetAction?.Invoke();
                    break;
                // Same rule as the frequencies: min gain above MaxGain is pulled down to MaxGain,
                // and max gain below MinGain is pulled up to MinGain.
                case "aeqMinGain":
                    if (control.CurrentValue > AutoEqDataModel.MaxGain)
                        control.CurrentValue = AutoEqDataModel.MaxGain;

                    if (state.channel_Type == Channel_Type.INPUT)
                        StructUserData.stAutoEqData.stInAutoEQParam[state.channel_ID].minGain = control.CurrentValue;
                    else
                        StructUserData.stAutoEqData.stOutAutoEQParam[state.channel_ID].minGain = control.CurrentValue;

                    MaxMinGainValueChange.CanExecuteFunc = (o) => { return false; };
                    AutoEqDataModel.MinGain = control.CurrentValue;
                    MaxMinGainValueChange.CanExecuteFunc = (o) => { return true; };
                    AutoEQTargetAction?.Invoke();
                    break;
                case "aeqMaxGain":
                    if (control.CurrentValue < AutoEqDataModel.MinGain)
                        control.CurrentValue = AutoEqDataModel.MinGain;

                    if (state.channel_Type == Channel_Type.INPUT)
                        StructUserData.stAutoEqData.stInAutoEQParam[state.channel_ID].maxGain = control.CurrentValue;
                    else
                        StructUserData.stAutoEqData.stOutAutoEQParam[state.channel_ID].maxGain = control.CurrentValue;

                    MaxMinGainValueChange.CanExecuteFunc = (o) => { return false; };
                    AutoEqDataModel.MaxGain = control.CurrentValue;
                    MaxMinGainValueChange.CanExecuteFunc = (o) => { return true; };
                    AutoEQTargetAction?.Invoke();
                    break;
                // The start index is capped at the project's band limit for the channel direction.
                // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4. This
                // case raises no callback after storing.
                case "aeqStartPoint":
                    int startMaxlimit = (int)DataCollection.GetProjectInfo(state.channel_Type == Channel_Type.INPUT ? "InMaxEqNum" : "OutMaxEqNum");
                    if (Convert.ToInt32(control.CurrentValue) > startMaxlimit)
                        control.CurrentValue = (double)startMaxlimit;
                    if (state.channel_Type == Channel_Type.INPUT)
                        StructUserData.stAutoEqData.stInAutoEQParam[state.channel_ID].startEqIdx = Convert.ToInt32(control.CurrentValue);
                    else
                        StructUserData.stAutoEqData.stOutAutoEQParam[state.channel_ID].startEqIdx = Convert.ToInt32(control.CurrentValue);

                    // Reuses the band-count command's guard while the model changes.
                    EqNumBandsValueChange.CanExecuteFunc = (o) => { return false; };
                    AutoEqDataModel.StartEqIndex = Convert.ToInt32(control.CurrentValue);
                    EqNumBandsValueChange.CanExecuteFunc = (o) => { return true; };

                    break;
                case "aeqNumBand":
                    // The limit is InMaxEqNum or OutMaxEqNum, chosen by channel direction. If that
                    // limit were 16 and the field held 20, the field is reset to 16 and 16 is
                    // stored in the struct and the model.
                    int maxlimit = (int)DataCollection.GetProjectInfo("InMaxEqNum");
                    if (state.channel_Type == Channel_Type.INPUT)
                        maxlimit = (int)DataCollection.GetProjectInfo("InMaxEqNum");
                    else
                        maxlimit = (int)DataCollection.GetProjectInfo("OutMaxEqNum");

                    if (Convert.ToInt32(control.CurrentValue) > maxlimit)
                        control.CurrentValue = (double)maxlimit;

                    if (state.channel_Type == Channel_Type.INPUT)
                        StructUserData.stAutoEqData.stInAutoEQParam[state.channel_ID].nEQnum = Convert.ToInt32(control.CurrentValue);
                    else
                        StructUserData.stAutoEqData.stOutAutoEQParam[state.channel_ID].nEQnum = Convert.ToInt32(control.CurrentValue);

                    EqNumBandsValueChange.CanExecuteFunc = (o) => { return false; };
                    AutoEqDataModel.NumEqBands = Convert.ToInt32(control.CurrentValue);
                    EqNumBandsValueChange.CanExecuteFunc = (o) => { return true; };
                    AutoEQTargetAction?.Invoke();
                    break;
                // Offset gain is stored without any clamping and is passed to AdjustSpecAction
                // instead of the target callback.
                case "aeqOffsetGain":
                    if (state.channel_Type == Channel_Type.INPUT)
                        StructUserData.stAutoEqData.stInAutoEQParam[state.channel_ID].OffsetGain = control.CurrentValue;
                    else
                        StructUserData.stAutoEqData.stOutAutoEQParam[state.channel_ID].OffsetGain = control.CurrentValue;

                    offsetGainValueChange.CanExecuteFunc = (o) => { return false; };
                    AutoEqDataModel.OffsetGain = control.CurrentValue;
                    offsetGainValueChange.CanExecuteFunc = (o) => { return true; };

                    AdjustSpecAction?.Invoke(control.CurrentValue);
                    break;


            }
        }


        /// <summary>
        /// Set by the owner; it receives the offset gain value that was just stored.
        /// </summary>
        public Action<double> AdjustSpecAction;
        /// <summary>
        /// Set by the owner; it is raised after min or max frequency, min or max gain, or band
        /// count change, but not after start index or offset gain.
        /// </summary>
        public Action AutoEQTargetAction;

    }
}
