/*
 * Turns FIR panel input into model updates and callbacks. The type and enable buttons change
 * FIRDataModel themselves, while numeric box and combo box edits arrive already written by
 * binding. Each command then calls the redraw Action and SendValueAction with a name that says
 * which value to send. The Action fields are assigned from outside and invoked with ?., so an
 * unset one is skipped.
 */
using ProjectHelpFiles.MVVMHelper;
using System;

namespace AudioSystem.ControlModel.FIR
{
    /// <summary>
    /// FIR 面板的视图模型：按钮的命令改写 FIRDataModel（数字框、下拉框的值由绑定写入），再通过 Action 通知控件刷新、通知页面发送
    /// （SendValueAction 的名字与页面 FIRSendValue 的分支一致：FirType、LPFreq、HPFreq、Attenuation、Order、WindowType、Enable）
    /// </summary>
    public class FIRViewModel
    {
        public FIRDataModel FIRDataModel { get; set; }

        /// <summary>
        /// These callbacks are filled in from outside. Any left null is skipped without error.
        /// </summary>
        public Action ChangeFirTypeAction;
        public Action ChangeFIRDrawAction;
        public Action ChangeEnableAction;
        public Action ImportAction;
        public Action ExportAction;

        /// <summary>
        /// Receives FirType, LPFreq, HPFreq, Attenuation, Order, WindowType or Enable, and is
        /// always called after the model already holds the new value.
        /// </summary>
        public Action<string> SendValueAction;

        /// <summary>
        /// 参数为类型名：Lowpass、Highpass、Bandpass、ExtFIR
        /// </summary>
        public CommandBase FirTypeButtonClick { get; set; }
        public CommandBase LPFreqValueChange { get; set; }
        public CommandBase HPFreqValueChange { get; set; }
        public CommandBase AttenuationValueChange { get; set; }
        public CommandBase OrderComboBoxSelectChange { get; set; }
        public CommandBase WindowTypeComboBoxSelectChange { get; set; }
        public CommandBase EnableButtonClick { get; set; }
        public CommandBase ImportCommand { get; set; }
        public CommandBase ExportCommand { get; set; }

        public FIRViewModel()
        {
            FIRDataModel = new FIRDataModel();

            // Import and Export only forward to their Actions. Every other command redraws and
            // then sends.
            FirTypeButtonClick = NewCommand(FirTypeButtonClickEvent);
            LPFreqValueChange = NewCommand(o => ValueChangeEvent("LPFreq"));
            HPFreqValueChange = NewCommand(o => ValueChangeEvent("HPFreq"));
            AttenuationValueChange = NewCommand(o => ValueChangeEvent("Attenuation"));
            OrderComboBoxSelectChange = NewCommand(o => ValueChangeEvent("Order"));
            WindowTypeComboBoxSelectChange = NewCommand(o => ValueChangeEvent("WindowType"));
            EnableButtonClick = NewCommand(EnableButtonClickEvent);
            ImportCommand = NewCommand(o => ImportAction?.Invoke());
            ExportCommand = NewCommand(o => ExportAction?.Invoke());
        }

        /// <summary>
        /// Every command in this class is built here, with a CanExecute that always returns true.
        /// </summary>
        private static CommandBase NewCommand(Action<object> action)
        {
            CommandBase command = new CommandBase();
            command.ExecuteAction = action;
            command.CanExecuteFunc = (o) => { return true; };
            return command;
        }

        //滤波器类型切换：0 低通、1 高通、2 带通、5 外部系数
        private void FirTypeButtonClickEvent(object obj)
        {
            // A null, non-string or unknown parameter returns before any callback, so nothing is
            // redrawn or sent.
            switch (obj as string)
            {
                case "Lowpass":
                    FIRDataModel.FirType = 0;
                    break;
                case "Highpass":
                    FIRDataModel.FirType = 1;
                    break;
                case "Bandpass":
                    FIRDataModel.FirType = 2;
                    break;
                case "ExtFIR":
                    FIRDataModel.FirType = 5;
                    break;
                default:
                    return;
            }
            // The type display is updated first, then the curve is redrawn, and the send comes
            // last.
            ChangeFirTypeAction?.Invoke();
            ChangeFIRDrawAction?.Invoke();
            SendValueAction?.Invoke("FirType");
        }

        //数字框、下拉框的值已由绑定写入数据模型：重画曲线并发送
        private void ValueChangeEvent(string valueType)
        {
            ChangeFIRDrawAction?.Invoke();
            SendValueAction?.Invoke(valueType);
        }

        //使能开关
        private void EnableButtonClickEvent(object obj)
        {
            // The flag is toggled first, so the enable display, the redraw and the send all see
            // the new state.
            FIRDataModel.EnableSwitch = !FIRDataModel.EnableSwitch;
            ChangeEnableAction?.Invoke();
            ChangeFIRDrawAction?.Invoke();
            SendValueAction?.Invoke("Enable");
        }
    }
}
