/*
 * Hosts an IIR and an FIR filter editor for the input side in one grid cell and shows one at a
 * time. The two header buttons bind to InXoverViewModel.ChangeTypeClick and pass themselves as the
 * parameter. The view model turns the button name into XoverType and fires ChangeTypeAction.
 * ChangeXoverType reads that value to swap the visible editor and the button highlight.
 */
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.IIR;

using ProjectHelpFiles.MVVMHelper;


using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace AudioSystem.ControlModel.InXover
{
    /// <summary>
    /// XoverType 0 selects IIR and 1 selects FIR; it starts at 0.
    /// </summary>
    public class InXoverDataModel
    {
        /// <summary>
        /// 滤波器类型
        /// </summary>
        public int XoverType { get; set; } = 0;
    }

    /// <summary>
    /// 输入滤波器ViewModel
    /// </summary>
    public class InXoverViewModel
    {
        /// <summary>
        /// 数据模型
        /// </summary>
        public InXoverDataModel InXoverDataModel { get; set; }

        /// <summary>
        /// 更改滤波器类型Command
        /// </summary>
        public CommandBase ChangeTypeClick { get; set; }

        /// <summary>
        /// 滤波器类型切换的回调
        /// </summary>
        public Action ChangeTypeAction;

        public InXoverViewModel()
        {
            InXoverDataModel = new InXoverDataModel();

            ChangeTypeClick = new CommandBase();
            ChangeTypeClick.ExecuteAction = (sender) => ChangeTypeEvent(sender);  // 绑定执行时函数
            // The command is always executable, so both header buttons stay enabled.
            ChangeTypeClick.CanExecuteFunc = new Func<object, bool>((o) => { return true; });  // 绑定是否可执行函数为恒真
        }

        /// <summary>
        /// 滤波器类型切换事件
        /// </summary>
        /// <param name="sender"></param>
        public void ChangeTypeEvent(object sender)
        {
            WPFUserControls.WPFUserControl.UserButton.ScreenButton clickButton = sender as WPFUserControls.WPFUserControl.UserButton.ScreenButton;
            // Drops the first three characters of the button name, so "btnIIR" yields "IIR" and
            // "btnFIR" yields "FIR". A name shorter than three characters throws here.
            string btnName = clickButton.Name.Substring(3, (clickButton.Name.Length - 3));

            switch (btnName)
            {
                case "IIR":
                    {
                        InXoverDataModel.XoverType = 0;
                    }
                    break;
                case "FIR":
                    {
                        InXoverDataModel.XoverType = 1;
                    }
                    break;
                // Any other name leaves XoverType unchanged, but the callback below still runs.
                default:
                    break;
            }
            ChangeTypeAction?.Invoke();
        }
    }
    /// <summary>
    /// InXoverControl.xaml 的交互逻辑
    /// </summary>
    public partial class InXoverControl : UserControl
    {
        /// <summary>
        /// 切换为IIR数据的回调
        /// </summary>
        public Action ChangeIIRDataAction;
        /// <summary>
        /// 切换为FIR数据的回调
        /// </summary>
        public Action ChangeFIRDataAction;
        /// <summary>
        /// ViewModel
        /// </summary>
        public InXoverViewModel InXoverViewModel;

        /// <summary>
        /// 默认初始化无参构造
        /// </summary>
        public InXoverControl()
        {
            // This constructor creates no view model, so InXoverViewModel stays null and
            // ChangeXoverType cannot be used on an instance built this way.
            InitializeComponent();
        }

        /// <summary>
        /// 输入滤波器的构造函数
        /// </summary>
        /// <param name="maxFreq"></param>
        /// <param name="minFreq"></param>
        /// <param name="maxSlope"></param>
        /// <param name="minSlope"></param>
        public InXoverControl(double maxFreq, double minFreq, int maxSlope, int minSlope, List<string> orderList, List<string> windowTypeList, double maxAttenuation, double minAttenuation)
        {
            InitializeComponent();
            // The editors are built first. The view model then becomes the DataContext, which the
            // header buttons' command bindings need in order to resolve.
            InitControl(maxFreq, minFreq, maxSlope, minSlope, orderList, windowTypeList, maxAttenuation, minAttenuation);
            InXoverViewModel = new InXoverViewModel();
            this.DataContext = InXoverViewModel;
        }

        /// <summary>
        /// 初始化配置项
        /// </summary>
        /// <param name="maxFreq"></param>
        /// <param name="minFreq"></param>
        /// <param name="maxSlope"></param>
        /// <param name="minSlope"></param>
        public void InitControl(double maxFreq, double minFreq, int maxSlope, int minSlope, List<string> orderList, List<string> windowTypeList, double maxAttenuation, double minAttenuation)
        {
            // Both editors get the same frequency range. The IIR one also gets the slope limits,
            // and the FIR one gets the order and window-type lists and the attenuation range.
            IIRControl iIRControl = new IIRControl("In", maxFreq, minFreq, maxSlope, minSlope);
            IIRContent.Content = iIRControl;
            FIRControl fIRControl = new FIRControl("In", orderList, windowTypeList, maxFreq, minFreq, maxAttenuation, minAttenuation);
            FIRContent.Content = fIRControl;
        }

        /// <summary>
        /// 改变滤波器类型，进行界面切换
        /// </summary>
        public void ChangeXoverType()
        {
            // Hidden rather than Collapsed keeps the inactive editor's layout slot; both sit in
            // the same grid cell, so only visibility decides which one is seen. A XoverType other
            // than 0 or 1 changes nothing.
            if (InXoverViewModel.InXoverDataModel.XoverType == 0)
            {
                btnIIR.BtnForeVisibility = Visibility.Visible;
                btnFIR.BtnForeVisibility = Visibility.Collapsed;

                IIRContent.Visibility = Visibility.Visible;
                FIRContent.Visibility = Visibility.Hidden;
                ChangeIIRDataAction?.Invoke();
            }
            else if (InXoverViewModel.InXoverDataModel.XoverType == 1)
            {
                btnIIR.BtnForeVisibility = Visibility.Collapsed;
                btnFIR.BtnForeVisibility = Visibility.Visible;

                IIRContent.Visibility = Visibility.Hidden;
                FIRContent.Visibility = Visibility.Visible;
                ChangeFIRDataAction?.Invoke();
            }
        }
    }
}
