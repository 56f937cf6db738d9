/*
 * Turns edits in the automatic FIR numeric up-down controls into stored settings. Each changed
 * limit or offset goes to the current channel's entry in the global StructUserData parameter
 * arrays and to the AutoFIRDataModel the view binds to. The constructor creates the model and four
 * commands that all route to NumericUpDownValueChangeEvent, which tells edits apart by the
 * control's Name. The channel is read from DataCollection's system state on every edit. The
 * handler then calls back into the view through the public Action fields and skips any that are
 * unassigned. Command properties the constructor does not create stay null until assigned.
 */
using AudioSystem.Data;
using ProjectHelpFiles.MVVMHelper;
using System.Windows;
using System;
using System.Windows.Controls;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using WPFUserControls.WPFUserControl.UserNumericUpDown;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.ControlModel.AutoFIR
{
    /// <summary>
    /// 自动FIR控制类
    /// </summary>
    public class AutoFIRViewModel
    {
        #region 属性
        /// <summary>
        /// 自动FIR滤波器类型切换Action
        /// </summary> 
        public System.Action ChangeFirTypeAction;
        /// <summary>
        /// 自动FIR FIR滤波器绘图更改Action
        /// </summary>
        public System.Action ChangeFIRDrawAction;
        /// <summary>
        /// 自动FIR使能Action
        /// </summary>
        public System.Action ChangeEnableAction;
        /// <summary>
        /// 导入实测数据Action
        /// </summary>
        public System.Action ImportAction;
        /// <summary>
        /// 导出EQ参数Action
        /// </summary>
        public System.Action ExportAction;
        /// <summary>
        /// 发送数据Action
        /// </summary>
        public System.Action<string> SendValueAction;
        /// <summary>
        /// EQ调整Action
        /// </summary>
        public System.Action<double> AdjustSpecAction;
        /// <summary>
        /// EQ目标曲线Action
        /// </summary>
        public System.Action AutoFIRTargetAction;
        #endregion
        #region 属性-ICommand
        /// <summary>
        /// AutoFirDataModel
        /// </summary>
        public AutoFIRDataModel AutoFirDataModel
        {
            // The constructor assigns a fresh instance. The handler reads MinFreq, MaxFreq,
            // MinGain and MaxGain from whatever instance this holds when an edit arrives.
            get;
            set;
        }
        /// <summary>
        /// 自动FIR滤波器类型切换
        /// </summary>
        public CommandBase FirTypeButtonClick { get; set; }
        /// <summary>
        /// 自动FIR低频频率更改
        /// </summary>
        public CommandBase LPFreqValueChange { get; set; }
        /// <summary>
        /// 自动FIR高频频率更改
        /// </summary>
        public CommandBase HPFreqValueChange { get; set; }
        /// <summary>
        /// 自动FIR衰减更改
        /// </summary>
        public CommandBase AttenuationValueChange { get; set; }
        /// <summary>
        /// 自动FIR HP/LP下阶数更改
        /// </summary>
        public CommandBase OrderComboBoxSelectChange { get; set; }
        /// <summary>
        /// 自动FIR HP/LP滤波器类型更改
        /// </summary>
        public CommandBase WindowTypeComboBoxSelectChange { get; set; }
        /// <summary>
        /// 自动FIR使能更改
        /// </summary>
        public CommandBase EnableButtonClick { get; set; }
        /// <summary>
        /// 导入实测数据
        /// </summary>
        public CommandBase ImportCommand { get; set; }
        /// <summary>
        /// 导出自动FIR参数
        /// </summary>
        public CommandBase ExportCommand { get; set; }
        /// <summary>
        /// 自动FIR最小/最大频率值更改
        /// </summary>
        public CommandBase MaxMinFreqValueChange { get; set; }
        /// <summary>
        /// 自动FIR最小/最大增益值更改
        /// </summary>
        public CommandBase MaxMinGainValueChange { get; set; }
        /// <summary>
        /// 自动FIR EQ阶数值更改
        /// </summary>
        public CommandBase EqNumBandsValueChange { get; set; }
        /// <summary>
        /// 自动FIR 偏移增益前端数据
        /// </summary>
        public CommandBase offsetGainValueChange { get; set; }
        #endregion 属性- ICommand
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public AutoFIRViewModel()
        {
            // The model must exist before any command fires, because the handler reads its limits
            // for the ordering checks.
            AutoFirDataModel = new AutoFIRDataModel();
            // CanExecuteFunc starts as always-true; the handler swaps it to false and back around
            // each model update.
            MaxMinFreqValueChange = new CommandBase()
            {
                ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
                CanExecuteFunc = (o) => true
            };
            MaxMinGainValueChange = new CommandBase()
            {
                ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
                CanExecuteFunc = (o) => true
            };
            // Shares the same handler. The handler acts only on the five names in its switch, so
            // an edit from a control with any other Name changes nothing.
            EqNumBandsValueChange = new CommandBase()
            {
                ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
                CanExecuteFunc = (o) => true
            };
            offsetGainValueChange = new CommandBase()
            {
                ExecuteAction = new Action<object>(NumericUpDownValueChangeEvent),
                CanExecuteFunc = (o) => true
            };
        }
        #endregion 构造函数
        #region 自动FIR数值控件数值改变
        /// <summary>
        /// 自动FIR数值控件数值改变
        /// </summary>
        /// <param name="obj"></param>
        private void NumericUpDownValueChangeEvent(object obj)
        {
            // The command parameter must be the UserNumericUpDownControl itself. The as cast
            // yields null for any other object, and reading Name below would then throw
            // NullReferenceException.
            UserNumericUpDownControl userNumericUpDownControl = obj as UserNumericUpDownControl;
            // Built on each call from the shared system state, so the edit goes to whichever
            // channel is current at that moment. channel_Type selects the input or output array,
            // and channel_ID cast to int is the index into it.
            User_State userProcess = new User_State(DataCollection.GetInstance().systemSate);
            switch (userNumericUpDownControl.Name)
            {
                case "AFirMinFreq":
                    {
                        // Keeps the minimum at or below the model's current maximum by pushing the
                        // control back. With MaxFreq at 8000, typing 9000 resets the control, the
                        // struct entry and the model to 8000.
                        if (userNumericUpDownControl.CurrentValue > AutoFirDataModel.MaxFreq)
                            userNumericUpDownControl.CurrentValue = AutoFirDataModel.MaxFreq;
                        // Any channel type other than IN_CHANNEL writes to the output array.
                        if (userProcess.channel_Type == Channel_Type.IN_CHANNEL)
                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userProcess.channel_ID].minFreq = userNumericUpDownControl.CurrentValue;
                        else
                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userProcess.channel_ID].minFreq = userNumericUpDownControl.CurrentValue;
                        // This command's CanExecuteFunc answers false only while the model is
                        // assigned and raises its change notification, and is restored to true
                        // straight after. A CanExecute query made synchronously during that
                        // notification therefore sees false.
                        MaxMinFreqValueChange.CanExecuteFunc = (o) => false;
                        // The model setter also clamps into the frequency plotting range, 20 to
                        // 20000 by default.
                        AutoFirDataModel.MinFreq=userNumericUpDownControl.CurrentValue;
                        MaxMinFreqValueChange.CanExecuteFunc = (o) => true;
                        // Invoked only after both the struct entry and the model hold the new
                        // value; skipped when unassigned.
                        AutoFIRTargetAction?.Invoke();
                    }
                    break;
                case "AFirMaxFreq":
                    {
                        // Mirror of the minimum check: with MinFreq at 100, entering 50 sets the
                        // control and the stored maximum to 100.
                        if (userNumericUpDownControl.CurrentValue < AutoFirDataModel.MinFreq)
                            userNumericUpDownControl.CurrentValue = AutoFirDataModel.MinFreq;
                        if (userProcess.channel_Type == Channel_Type.IN_CHANNEL)
                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userProcess.channel_ID].maxFreq = userNumericUpDownControl.CurrentValue;
                        else
                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userProcess.channel_ID].maxFreq = userNumericUpDownControl.CurrentValue;
                        MaxMinFreqValueChange.CanExecuteFunc = (o) => false;
                        AutoFirDataModel.MaxFreq =userNumericUpDownControl.CurrentValue;
                        MaxMinFreqValueChange.CanExecuteFunc = (o) => true;
                        AutoFIRTargetAction?.Invoke();
                    }
                    break;
                case "AFirMinGain":
                    {
                        // Gains follow the same ordering rule as frequencies. The model applies no
                        // range clamp afterwards, so the struct and the model store the same
                        // value.
                        if (userNumericUpDownControl.CurrentValue > AutoFirDataModel.MaxGain)
                            userNumericUpDownControl.CurrentValue = AutoFirDataModel.MaxGain;
                        if (userProcess.channel_Type == Channel_Type.IN_CHANNEL)
                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userProcess.channel_ID].minGain = userNumericUpDownControl.CurrentValue;
                        else
                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userProcess.channel_ID].minGain = userNumericUpDownControl.CurrentValue;
                        MaxMinGainValueChange.CanExecuteFunc = (o) => false;
                        AutoFirDataModel.MinGain = userNumericUpDownControl.CurrentValue;
                        MaxMinGainValueChange.CanExecuteFunc = (o) => true;
                        AutoFIRTargetAction?.Invoke();
                    }
                    break;
                case "AFirMaxGain":
                    {
                        // With MinGain at -30, entering -40 for the maximum stores -30.
                        if (userNumericUpDownControl.CurrentValue < AutoFirDataModel.MinGain)
                            userNumericUpDownControl.CurrentValue = AutoFirDataModel.MinGain;
                        if (userProcess.channel_Type == Channel_Type.IN_CHANNEL)
                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userProcess.channel_ID].maxGain = userNumericUpDownControl.CurrentValue;
                        else
                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userProcess.channel_ID].maxGain = userNumericUpDownControl.CurrentValue;
                        MaxMinGainValueChange.CanExecuteFunc = (o) => false;
                        AutoFirDataModel.MaxGain = userNumericUpDownControl.CurrentValue;
                        MaxMinGainValueChange.CanExecuteFunc = (o) => true;
                        AutoFIRTargetAction?.Invoke();
                    }
                    break;
                // Offset gain has no ordering check against any other value.
                case "AFirOffsetGain":
                    {
                        if (userProcess.channel_Type == Channel_Type.IN_CHANNEL)
                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userProcess.channel_ID].OffsetGain = userNumericUpDownControl.CurrentValue;
                        else
                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userProcess.channel_ID].OffsetGain = userNumericUpDownControl.CurrentValue;
                        // Same false-then-true toggle as the limit cases, applied to this
                        // command's CanExecuteFunc.
                        offsetGainValueChange.CanExecuteFunc = (o) => false;
                        AutoFirDataModel.OffsetGain = userNumericUpDownControl.CurrentValue;
                        offsetGainValueChange.CanExecuteFunc = (o) => true;
                        // Unlike the limit cases, this passes the new offset to AdjustSpecAction
                        // and does not call AutoFIRTargetAction.
                        AdjustSpecAction?.Invoke(userNumericUpDownControl.CurrentValue);
                    }
                    break;
            }
        }
        #endregion 自动FIR数值控件数值改变
    }
}
