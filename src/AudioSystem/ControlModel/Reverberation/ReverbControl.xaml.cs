/*
 * Hosts the reverb panel's seven knob-and-number-box pairs and keeps them in step with a
 * ReverbViewModel whose ReverbDataModel holds each value and its bounds. The parameterized
 * constructor creates that view model, copies the fourteen bounds into the data model, makes it
 * the DataContext and hands the view model two callbacks. Through ChangeKnobValue the view model
 * asks for one knob, or all of them, to turn to the angle that matches its current value. Through
 * ChangeEnable it asks every adjuster to follow the enable switch. Each knob angle is written
 * while the matching knob command is disabled, so the write does not feed back into the model.
 */
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserKnob;
using MyCommonFiles.MyMethods;
using ProjectHelpFiles.MVVMHelper;

namespace AudioSystem.ControlModel.Reverberation
{
    /// <summary>
    /// ReverbControl.xaml 的交互逻辑
    /// </summary>
    public partial class ReverbControl : UserControl
    {

        #region 字段

        /// <summary>
        /// Shared view model, created only by the parameterized constructor and null otherwise;
        /// both public methods below dereference it without a check.
        /// </summary>
        public ReverbViewModel reverbViewModel;
        
        #endregion
        #region 事件


        #endregion

        #region 构造器

        /// <summary>
        /// Builds the XAML tree only and leaves reverbViewModel null with no DataContext, so
        /// ChangeKnobValue and ChangeEnable need the other constructor.
        /// </summary>
        public ReverbControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each max/min pair is copied into the data model as given, with no check that max is
        /// above min. The seven values keep their default 0 and are not clamped to the new ranges
        /// until they are next set.
        /// </summary>
        public ReverbControl(double maxDirectSound, double minDirectSound,double maxVolume,double minVolume,double maxReverbTime,
            double minReverbTime,double maxPreDelay,double minPreDelay,double maxHumidity,double minHumidity,double maxRoomSize,
            double minRoomSize,double maxHighDamp,double minHighDamp)
        {
            InitializeComponent();
            reverbViewModel = new ReverbViewModel();
            reverbViewModel.ReverbDataModel.MaxDirectSound = maxDirectSound;
            reverbViewModel.ReverbDataModel.MinDirectSound = minDirectSound;
            reverbViewModel.ReverbDataModel.MaxVolume = maxVolume;
            reverbViewModel.ReverbDataModel.MinVolume = minVolume;
            reverbViewModel.ReverbDataModel.MaxReverberationTime = maxReverbTime;
            reverbViewModel.ReverbDataModel.MinReverberationTime = minReverbTime;
            reverbViewModel.ReverbDataModel.MaxPreDelay = maxPreDelay;
            reverbViewModel.ReverbDataModel.MinPreDelay = minPreDelay;
            reverbViewModel.ReverbDataModel.MaxHumidity = maxHumidity;
            reverbViewModel.ReverbDataModel.MinHumidity = minHumidity;
            reverbViewModel.ReverbDataModel.MaxRoomSize = maxRoomSize;
            reverbViewModel.ReverbDataModel.MinRoomSize = minRoomSize;
            reverbViewModel.ReverbDataModel.MaxHighDamping = maxHighDamp;
            reverbViewModel.ReverbDataModel.MinHighDamping = minHighDamp;

            // The DataContext is assigned only after all bounds are filled in, so XAML bindings
            // first resolve against a model whose ranges are already final.
            this.DataContext = reverbViewModel;

            // The two view-side update methods are handed over only after reverbViewModel is
            // assigned, because both read it on every call.
            reverbViewModel.ChangeKnobAction = ChangeKnobValue;//绑定委托
            reverbViewModel.ChangeEnableAction = ChangeEnable;
        }

        #endregion


        #region 公用方法
        /// <summary>
        /// 更新旋钮的值
        /// </summary>
        /// <param name="valueType">要更新的旋钮类型</param>
        public void ChangeKnobValue(string valueType)
        {
             
            // valueType picks one knob by key, and "All" refreshes all seven; any other string,
            // including null, matches no case and leaves the knobs untouched.
            switch (valueType)
            {
                case "DirectSound":
                   
                    // The model value with its Max and Min, and the knob's own MaxAngle and
                    // MinAngle, go to MyMethod.ConversionBetweenAngleAndValue in max-then-min
                    // order for both ranges; the result becomes the knob's angle.
                    double currentAngleDir = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.DirectSoundValue, reverbViewModel.ReverbDataModel.MaxDirectSound, reverbViewModel.ReverbDataModel.MinDirectSound, knobDirectSound.MaxAngle, knobDirectSound.MinAngle);
                    // The knob's command is made non-executable while CurrentAngle is written, so
                    // this programmatic angle change does not run KnobDirectValueChange and push a
                    // converted value back into the model. Every knob below uses the same disable,
                    // write, enable order.
                    this.reverbViewModel.KnobDirectValueChange.CanExecuteFunc = o => { return false; };//取消绑定命令
                    this.knobDirectSound.CurrentAngle = currentAngleDir;//knob控件属性更新
                    // Restores the command right after the write, so later user turns of the knob
                    // reach the view model again.
                    this.reverbViewModel.KnobDirectValueChange.CanExecuteFunc = o => { return true; };//重新绑定命令
                    break;

                case "Volume":
                  
                    double currentAngleVol = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.VolumeValue, reverbViewModel.ReverbDataModel.MaxVolume, reverbViewModel.ReverbDataModel.MinVolume, knobVolume.MaxAngle, knobVolume.MinAngle);
                    this.reverbViewModel.KnobVolumeValueChange.CanExecuteFunc = o => { return false; };
                    this.knobVolume.CurrentAngle = currentAngleVol;
                    this.reverbViewModel.KnobVolumeValueChange.CanExecuteFunc = o => { return true; };
                    break;

                case "ReverbTime":
                    
                    // This knob's field is KnobReverbTime, capitalised unlike the others. Its key
                    // is "ReverbTime", while the model property is ReverberationTimeValue.
                    double currentAngleReTime = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.ReverberationTimeValue, reverbViewModel.ReverbDataModel.MaxReverberationTime, reverbViewModel.ReverbDataModel.MinReverberationTime, KnobReverbTime.MaxAngle, KnobReverbTime.MinAngle);
                    this.reverbViewModel.KnobReverbTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.KnobReverbTime.CurrentAngle = currentAngleReTime;
                    this.reverbViewModel.KnobReverbTimeValueChange.CanExecuteFunc = o => { return true; };
                    break;

                case "PreDelay":
                    
                    double currentAnglePreDelay = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.PreDelayValue, reverbViewModel.ReverbDataModel.MaxPreDelay, reverbViewModel.ReverbDataModel.MinPreDelay, knobPreDelay.MaxAngle, knobPreDelay.MinAngle);
                    this.reverbViewModel.KnobPreDelayValueChange.CanExecuteFunc = o => { return false; };
                    this.knobPreDelay.CurrentAngle = currentAnglePreDelay;
                    this.reverbViewModel.KnobPreDelayValueChange.CanExecuteFunc = o => { return true; };
                    break;

                case "Humidity":
                    
                    double currentAngleHumidity= MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.HumidityValue, reverbViewModel.ReverbDataModel.MaxHumidity, reverbViewModel.ReverbDataModel.MinHumidity, knobHumidity.MaxAngle, knobHumidity.MinAngle);
                    this.reverbViewModel.KnobHumidityValueChange.CanExecuteFunc = o => { return false; };
                    this.knobHumidity.CurrentAngle = currentAngleHumidity;
                    this.reverbViewModel.KnobHumidityValueChange.CanExecuteFunc = o => { return true; };
                    break;

                case "RoomSize":
                    
                    double currentAngleRoomSize = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.RoomSizeValue, reverbViewModel.ReverbDataModel.MaxRoomSize, reverbViewModel.ReverbDataModel.MinRoomSize, knobRoomSize.MaxAngle, knobRoomSize.MinAngle);
                    this.reverbViewModel.KnobRoomSizeValueChange.CanExecuteFunc = o => { return false; };
                    this.knobRoomSize.CurrentAngle = currentAngleRoomSize;
                    this.reverbViewModel.KnobRoomSizeValueChange.CanExecuteFunc = o => { return true; };
                    break;

                // The key is "HighDamp", while the model property is HighDampingValue; callers
                // must pass the short key for this knob to move.
                case "HighDamp":
                    
                    double currentAngleHighDamp = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.HighDampingValue, reverbViewModel.ReverbDataModel.MaxHighDamping, reverbViewModel.ReverbDataModel.MinHighDamping, knobHighDamp.MaxAngle, knobHighDamp.MinAngle);
                    this.reverbViewModel.KnobHighDampValueChange.CanExecuteFunc = o => { return false; };
                    this.knobHighDamp.CurrentAngle = currentAngleHighDamp;
                    this.reverbViewModel.KnobHighDampValueChange.CanExecuteFunc = o => { return true; };
                    break;
                // Repeats the seven single-knob updates in the same order, each command disabled
                // only around its own write; keep this branch in step whenever a single case
                // changes.
                case "All":
                    // 直接声
                    double currentAngle = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.DirectSoundValue, reverbViewModel.ReverbDataModel.MaxDirectSound, reverbViewModel.ReverbDataModel.MinDirectSound, knobDirectSound.MaxAngle, knobDirectSound.MinAngle);
                    this.reverbViewModel.KnobDirectValueChange.CanExecuteFunc = o => { return false; };//取消绑定命令
                    this.knobDirectSound.CurrentAngle = currentAngle;//knob控件属性更新
                    this.reverbViewModel.KnobDirectValueChange.CanExecuteFunc = o => { return true; };//重新绑定命令
                    // 音量
                    double currentAngleVol1 = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.VolumeValue, reverbViewModel.ReverbDataModel.MaxVolume, reverbViewModel.ReverbDataModel.MinVolume, knobVolume.MaxAngle, knobVolume.MinAngle);
                    this.reverbViewModel.KnobVolumeValueChange.CanExecuteFunc = o => { return false; };
                    this.knobVolume.CurrentAngle = currentAngleVol1;
                    this.reverbViewModel.KnobVolumeValueChange.CanExecuteFunc = o => { return true; };
                    // 混响时间
                    double currentAngleReTime1 = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.ReverberationTimeValue, reverbViewModel.ReverbDataModel.MaxReverberationTime, reverbViewModel.ReverbDataModel.MinReverberationTime, KnobReverbTime.MaxAngle, KnobReverbTime.MinAngle);
                    this.reverbViewModel.KnobReverbTimeValueChange.CanExecuteFunc = o => { return false; };
                    this.KnobReverbTime.CurrentAngle = currentAngleReTime1;
                    this.reverbViewModel.KnobReverbTimeValueChange.CanExecuteFunc = o => { return true; };
                    // 预延迟
                    double currentAnglePreDelay1 = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.PreDelayValue, reverbViewModel.ReverbDataModel.MaxPreDelay, reverbViewModel.ReverbDataModel.MinPreDelay, knobPreDelay.MaxAngle, knobPreDelay.MinAngle);
                    this.reverbViewModel.KnobPreDelayValueChange.CanExecuteFunc = o => { return false; };
                    this.knobPreDelay.CurrentAngle = currentAnglePreDelay1;
                    this.reverbViewModel.KnobPreDelayValueChange.CanExecuteFunc = o => { return true; };
                    // 湿度
                    double currentAngleHumidity1 = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.HumidityValue, reverbViewModel.ReverbDataModel.MaxHumidity, reverbViewModel.ReverbDataModel.MinHumidity, knobHumidity.MaxAngle, knobHumidity.MinAngle);
                    this.reverbViewModel.KnobHumidityValueChange.CanExecuteFunc = o => { return false; };
                    this.knobHumidity.CurrentAngle = currentAngleHumidity1;
                    this.reverbViewModel.KnobHumidityValueChange.CanExecuteFunc = o => { return true; };
                    // 尺寸
                    double currentAngleRoomSize1 = MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.RoomSizeValue, reverbViewModel.ReverbDataModel.MaxRoomSize, reverbViewModel.ReverbDataModel.MinRoomSize, knobRoomSize.MaxAngle, knobRoomSize.MinAngle);
                    this.reverbViewModel.KnobRoomSizeValueChange.CanExecuteFunc = o => { return false; };
                    this.knobRoomSize.CurrentAngle = currentAngleRoomSize1;
                    this.reverbViewModel.KnobRoomSizeValueChange.CanExecuteFunc = o => { return true; };
                    // 高衰减
                    double currentAngleHighDamp1= MyMethod.ConversionBetweenAngleAndValue(reverbViewModel.ReverbDataModel.HighDampingValue, reverbViewModel.ReverbDataModel.MaxHighDamping, reverbViewModel.ReverbDataModel.MinHighDamping, knobHighDamp.MaxAngle, knobHighDamp.MinAngle);
                    this.reverbViewModel.KnobHighDampValueChange.CanExecuteFunc = o => { return false; };
                    this.knobHighDamp.CurrentAngle = currentAngleHighDamp1;
                    this.reverbViewModel.KnobHighDampValueChange.CanExecuteFunc = o => { return true; };

                    break;
            }
        }

        /// <summary>
        /// Copies EnabledSwitch to all fourteen knob and number-box controls, then sets the switch
        /// button's look. EnabledSwitch raises no change notification, so the panel changes state
        /// only when this method is called.
        /// </summary>
        public void ChangeEnable()
        {
            var enable= this.reverbViewModel.ReverbDataModel.EnabledSwitch;

            // Each knob and its number box are toggled together, so neither can change the value
            // while the other is locked.
            this.knobDirectSound.IsEnabled = enable;
            this.numDirectSound.IsEnabled = enable;
            this.knobVolume.IsEnabled = enable;
            this.numVolume.IsEnabled = enable;
            this.KnobReverbTime.IsEnabled = enable;
            this.numReverbTime.IsEnabled = enable;
            this.knobPreDelay.IsEnabled = enable;
            this.numPreDelay.IsEnabled = enable;
            this.knobHumidity.IsEnabled = enable;
            this.numHumidity.IsEnabled = enable;
            this.knobRoomSize.IsEnabled = enable;
            this.numRoomSize.IsEnabled = enable;
            this.knobHighDamp.IsEnabled = enable;
            this.numHighDamp.IsEnabled = enable;

            // When enabled, the button shows its fore element and the resource keyed "btnClose";
            // when disabled, it hides that element and shows "btnEnable". SetResourceReference
            // keeps the content tied to the resource key, so a later change to that resource
            // updates the button.
            if (this.reverbViewModel.ReverbDataModel.EnabledSwitch == true)
            {
                this.btnEnable.BtnForeVisibility = Visibility.Visible;
                this.btnEnable.SetResourceReference(ContentProperty, "btnClose");
            }
            else
            {
                this.btnEnable.BtnForeVisibility = Visibility.Hidden;
                this.btnEnable.SetResourceReference(ContentProperty, "btnEnable");
            }
        }
        #endregion
    }
}
