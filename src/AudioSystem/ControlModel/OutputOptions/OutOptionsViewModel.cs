/*
 * Gives the output strip its commands and the callbacks that link it to the rest of the program.
 * Every command takes the clicked ScreenButton as its parameter and drops the three-letter "btn"
 * prefix from its name, e.g. "btnGain" becomes "Gain". Stage buttons report the channel id and
 * that name through SwitchPageAction, while mute and polarity flip the flag in the data model,
 * refresh the icons through ChangeButtonAction and then report through SendValueAction.
 */
using ProjectHelpFiles.MVVMHelper;
using System;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.OutputOptions
{
    public class OutOptionsViewModel
    {
        public OutOptionsDataModel OutOptionsDataModel { get; set; }

        public CommandBase InterfaceSwitching { get; set; }
        public CommandBase PolarityButtonClick { get; set; }
        public CommandBase MuteButtonClick { get; set; }
        public CommandBase chnameClick { get; set; }


        // 原本：如果介面是由泛型构成；所以ViewModel只有OutOptionsControl的按键，没有父类的按键响应
        // 修改：确保对于同一个业务，数据模型是相同的。
        public Action<int, string> SwitchPageAction; // 切换界面对应的 EQ,FIRControl

        /// <summary>
        /// Set by the control to its ChangeButton method, so the commands can refresh the icons
        /// without touching controls.
        /// </summary>
        public Action<string> ChangeButtonAction;

        /// <summary>
        /// Gets the channel id and "Mute" or "Polarity" after the flag has been flipped.
        /// </summary>
        public Action<int, string> SendValueAction;

        /// <summary>
        /// Gets 1 and the channel id, from both the rename button and the click on the rename text.
        /// </summary>
        public Action<int, int> updateRenameAction;


        public OutOptionsViewModel()
        {
            OutOptionsDataModel = new OutOptionsDataModel();
            chnameClick = new CommandBase();
            chnameClick.ExecuteAction = ChannelClickEvent;
            // Every command can always run, so the buttons are never disabled by their commands.
            chnameClick.CanExecuteFunc = (o => true);

            InterfaceSwitching = new CommandBase();
            InterfaceSwitching.ExecuteAction = InterfaceSwitchingEvent;
            InterfaceSwitching.CanExecuteFunc = (o => true);

            PolarityButtonClick = new CommandBase();
            PolarityButtonClick.ExecuteAction = PolarityButtonClickEvent;
            PolarityButtonClick.CanExecuteFunc = (o => true);

            MuteButtonClick = new CommandBase();
            MuteButtonClick.ExecuteAction = MuteButtonClickEvent;
            MuteButtonClick.CanExecuteFunc = (o => true);
        }
        private void ChannelClickEvent(object sender)
        {
            ScreenButton screenButton = sender as ScreenButton;
            string strButtonName = screenButton.Name.Substring(3, screenButton.Name.Length - 3);
            updateRenameAction?.Invoke(1, OutOptionsDataModel.ChannelId);
        }

        private void InterfaceSwitchingEvent(object sender)
        {
            ScreenButton screenButton = sender as ScreenButton;
            string strButtonName = screenButton.Name.Substring(3, screenButton.Name.Length - 3);
            // For "btnEqualizer" this passes "Equalizer", the same string ChangeControl matches,
            // so page names and stage names share one spelling.
            SwitchPageAction?.Invoke(OutOptionsDataModel.ChannelId, strButtonName);
        }

        private void PolarityButtonClickEvent(object sender)
        {
            ScreenButton screenButton = sender as ScreenButton;
            string strButtonName = screenButton.Name.Substring(3, screenButton.Name.Length - 3);
            // 当前页面信息
            OutOptionsDataModel.PolarityValue = !OutOptionsDataModel.PolarityValue;
            // The flag is flipped first, so the icon refresh and then the send both read the new
            // value.
            ChangeButtonAction?.Invoke(strButtonName);
            SendValueAction?.Invoke(OutOptionsDataModel.ChannelId, strButtonName);
        }

        private void MuteButtonClickEvent(object sender)
        {
            ScreenButton screenButton = sender as ScreenButton;
            string strButtonName = screenButton.Name.Substring(3, screenButton.Name.Length - 3);
            // 当前页面信息
            OutOptionsDataModel.IsMute = !OutOptionsDataModel.IsMute;
            ChangeButtonAction?.Invoke(strButtonName);
            // Like polarity: flip IsMute, refresh the icon, then report the channel and "Mute".
            SendValueAction?.Invoke(OutOptionsDataModel.ChannelId, strButtonName);
        }
    }
}
