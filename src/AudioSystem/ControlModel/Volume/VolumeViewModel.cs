/*
 * Holds one channel's volume, mute and polarity in a VolumeDataModel and exposes four commands for
 * the view to bind to. The numeric box and slider commands round the control's value into
 * VolumeValue. The mute and phase commands flip a boolean instead. Every handler then calls
 * SendValueAction with a key naming what changed, and the button handlers first call
 * ChangeButtonAction so the owner can redraw that button. The owner assigns both callbacks, and
 * one left null is skipped.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProjectHelpFiles.MVVMHelper;
using WPFUserControls.WPFUserControl.UserButton;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.Volume
{
    /// <summary>
    /// Volume選單
    /// </summary>
    public class VolumeViewModel
    {
        /// <summary>
        /// 數據模型
        /// </summary>
        public VolumeDataModel VolumeDataModel { get; set; }
        /// <summary>
        /// Receives the key taken from a button's name after a toggle, so the owner can swap that
        /// button's image.
        /// </summary>
        public Action<string> ChangeButtonAction;
        /// <summary>
        /// Receives "Volume" after a value change, or the key taken from a button's name after a
        /// toggle, so the owner knows which field of VolumeDataModel to send.
        /// </summary>
        public Action<string> SendValueAction;
        /// <summary>
        /// VolumeDataModel
        /// </summary>
        public VolumeViewModel()
        {
            // The model is created before the commands so every handler has somewhere to write,
            // and each command's CanExecuteFunc starts out returning true.
            VolumeDataModel = new VolumeDataModel();
            //NumericUpDown值改變時
            NumVolumeValueChange = new CommandBase();
            // The numeric box rounds to its own DecimalPlaces, so with two places 1.236 is stored
            // as 1.24, while the slider handler always rounds to one place, so -12.34 is stored as
            // -12.3.
            NumVolumeValueChange.ExecuteAction = NumVolumeValueChangeEvent;
            NumVolumeValueChange.CanExecuteFunc = (o) => { return true; };
            //Slider值改變時
            SliderVolumeValueChange= new CommandBase();
            SliderVolumeValueChange.ExecuteAction = SliderVolumeValueChangeEvent;
            SliderVolumeValueChange.CanExecuteFunc = (o) => { return true; };
            //Mute按鈕被點擊時
            MuteButtonClick=new CommandBase();
            MuteButtonClick.ExecuteAction=MuteButtonClickEvent;
            MuteButtonClick.CanExecuteFunc = (o) => { return true; };
            //Phase按鈕被點擊時
            PhaseButtonClick = new CommandBase();
            PhaseButtonClick.ExecuteAction = PhaseButtonClickEvent;
            PhaseButtonClick.CanExecuteFunc = (o) => { return true; };
        }

        /// <summary>
        /// NumVolumeValueChange
        /// </summary>   
        public CommandBase NumVolumeValueChange{get;set;}
        /// <summary>
        /// SliderVolumeValueChange
        /// </summary>   
        public CommandBase SliderVolumeValueChange { get; set; }
        /// <summary>
        /// MuteButtonClick
        /// </summary>   
        public CommandBase MuteButtonClick { get; set; }
        /// <summary>
        /// PhaseButtonClick
        /// </summary>   
        public CommandBase PhaseButtonClick { get; set; }
        //======================================================================================================
        /// <summary>
        /// NumVolumeValueChange 執行的事件
        /// </summary>
        /// <param name="sender"></param>
        private void NumVolumeValueChangeEvent(object sender)
        {
            //變量強轉
            UserNumericUpDownControl up = sender as UserNumericUpDownControl;
            //Command禁止執行(確保在發送訊息時與後面的SliderVolumeValueChangeEvent不會互相影響)
            this.NumVolumeValueChange.CanExecuteFunc=(o) => { return false; };
            //SliderVolumeValueChangeEvent禁止執行(確保在發送訊息時與本身不會互相影響)
            this.SliderVolumeValueChange.CanExecuteFunc = (o) => { return false; };
            //四捨五入處理數據
            this.VolumeDataModel.VolumeValue =Math.Round(up.CurrentValue, up.DecimalPlaces);
            //Command可以執行
            this.NumVolumeValueChange.CanExecuteFunc = (o) => { return true; };
            //SliderVolumeValueChangeEvent可以執行
            this.SliderVolumeValueChange.CanExecuteFunc = (o) => { return true; };
            //發送
            this.SendValueAction?.Invoke("Volume");
        }
        /// <summary>
        /// SliderVolumeValueChange 執行的事件
        /// </summary>
        /// <param name="sender"></param>
        public void SliderVolumeValueChangeEvent(object sender)
        {
            //變量強轉
            Slider up = sender as Slider;
            //Command禁止執行(確保在發送訊息時與後面的NumVolumeValueChangeEvent不會互相影響)
            this.NumVolumeValueChange.CanExecuteFunc = (o) => { return false; };
            //SliderVolumeValueChange禁止執行(確保在發送訊息時與本身不會互相影響)
            this.SliderVolumeValueChange.CanExecuteFunc = (o) => { return false; };
            //四捨五入處理數據至小數點後第一位
            this.VolumeDataModel.VolumeValue = Math.Round(up.Value,1);
            //Command可以執行
            this.NumVolumeValueChange.CanExecuteFunc = (o) => { return true; };
            //SliderVolumeValueChange可以執行
            this.SliderVolumeValueChange.CanExecuteFunc = (o) => { return true; };
            //發送
            this.SendValueAction?.Invoke("Volume");
        }
        /// <summary>
        /// MuteButtonClick 執行的事件
        /// </summary>
        /// <param name="sender"></param>
        private void MuteButtonClickEvent(object sender)
        {
            // The sender must be a ScreenButton. Its Name minus the first three characters becomes
            // the key for both callbacks, so a button named btnMute would yield Mute. A Name
            // shorter than three characters makes Substring throw.
            ScreenButton button =sender as ScreenButton;
            string name = button.Name.Substring(3, button.Name.Length - 3);
            //數據取反
            this.VolumeDataModel.IsMute=!this.VolumeDataModel.IsMute;
            //改變圖案
            this.ChangeButtonAction?.Invoke(name);
            //發送
            this.SendValueAction?.Invoke(name);
        }
        /// <summary>
        /// PhaseButtonClick 執行的事件
        /// </summary>
        /// <param name="sender">
        /// sender</param>
        private void PhaseButtonClickEvent(object sender)
        {
            // Uses the same key as the mute handler: the key picks the icon to change and tells
            // the owner what to send, here after PolarityValue has been inverted.
            ScreenButton button =sender as ScreenButton;
            string name = button.Name.Substring(3, button.Name.Length - 3);
            //數據取反
            this.VolumeDataModel.PolarityValue= !this.VolumeDataModel.PolarityValue;
            //改變圖案
            this.ChangeButtonAction?.Invoke(name);
            //發送
            this.SendValueAction?.Invoke(name);
        }
    }
}
