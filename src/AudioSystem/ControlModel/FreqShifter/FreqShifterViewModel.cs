/*
 * Exposes three always-executable commands for a frequency-shifter view and turns each into
 * callbacks that the owner supplies through the public Action fields. Toggling enable flips the
 * model's EnableSwitch. Selecting a level forwards a name taken from the clicked button. Reset
 * only notifies its callback, and sending values to the device is left to SendValueAction.
 */
using ProjectHelpFiles.MVVMHelper;
using System;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.FreqShifter
{
    public class FreqShifterViewModel
    {
        public FreqShifterDataModel FreqShifterDataModel { get; set; }
        /// <summary>
        /// Callbacks are invoked with ?., so any that are left unset are skipped.
        /// </summary>
        public Action<string> ChangeFreqLevelAction;

        public Action ChangeDirectionAction;
        public Action ChangeResetAction;
        public Action ChangeEnableAction;
        public Action<string> SendValueAction;

        public CommandBase freqshifterEnableClick { get; set; }
        public CommandBase freqshifterResetClick { get; set; }
        public CommandBase levelselectClick { get; set; }

        public FreqShifterViewModel()
        {
            FreqShifterDataModel = new FreqShifterDataModel();
            freqshifterEnableClick = new CommandBase();
            freqshifterEnableClick.ExecuteAction = new Action<object>(FreqShifterEnableClickEvent);
            freqshifterEnableClick.CanExecuteFunc = new Func<object, bool>((o) => { return true; });

            freqshifterResetClick = new CommandBase();
            freqshifterResetClick.ExecuteAction = new Action<object>(FreqShifterResetClickEvent);
            freqshifterResetClick.CanExecuteFunc = new Func<object, bool>((o) => { return true; });

            levelselectClick = new CommandBase();
            levelselectClick.ExecuteAction = new Action<object>(FreqShifterLevelClickEvent);
            levelselectClick.CanExecuteFunc = new Func<object, bool>((o) => { return true; });
        }

        /// <summary>
        /// The switch is flipped before the callbacks run, so handlers see the new value; "Enable"
        /// tells SendValueAction which setting changed.
        /// </summary>
        private void FreqShifterEnableClickEvent(object sender)
        {
            FreqShifterDataModel.EnableSwitch = !FreqShifterDataModel.EnableSwitch;
            ChangeEnableAction?.Invoke();
            ChangeEnableAction?.Invoke();
            SendValueAction?.Invoke("Enable");
        }

        private void FreqShifterResetClickEvent(object sender)
        {
            int i = FreqShifterDataModel.FreqLevel + 1;
            string name = "btn_lev" + i.ToString();
            ChangeResetAction?.Invoke();
        }

        /// <summary>
        /// The command parameter must be a ScreenButton; its name minus the first four characters
        /// is forwarded, so "btn_lev3" becomes "lev3".
        /// </summary>
        private void FreqShifterLevelClickEvent(object sender)
        {
            ScreenButton screenButton = sender as ScreenButton;
            string name = screenButton.Name.Substring(4, screenButton.Name.Length - 4);
            ChangeFreqLevelAction?.Invoke(name);
            SendValueAction?.Invoke(name);
        }
    }
}
