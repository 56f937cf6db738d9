/*
 * Routes a FIR combo box change to the view model. cbxOrder runs the order command and any other
 * combo box runs the window-type command, only after load and only when CanExecute allows.
 */
using ProjectHelpFiles.MVVMHelper;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.FIR
{
    public partial class FIRControl
    {
        //下拉框选中项改变（SelectedIndex 已写入数据模型）：执行阶数或窗函数的命令，与数字框一样在控件加载后才执行
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!IsLoaded)
                return;
            CommandBase command = sender == cbxOrder ? fIRViewModel.OrderComboBoxSelectChange : fIRViewModel.WindowTypeComboBoxSelectChange;
            if (command.CanExecute(sender))
                command.Execute(sender);
        }
    }
}
