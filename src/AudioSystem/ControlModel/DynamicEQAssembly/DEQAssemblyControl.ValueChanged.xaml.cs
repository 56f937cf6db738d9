/*
 * Forwards changes from the dynamic EQ band's combo boxes and sliders to its view model. Each
 * handler picks the command that matches the sender and runs it with the sender as the parameter,
 * but only if CanExecute allows. Both handlers return until the control is loaded, so values that
 * bindings set during start-up run no command.
 */
using ProjectHelpFiles.MVVMHelper;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.DynamicEQAssembly
{
    public partial class DEQAssemblyControl
    {
        //下拉框选中项改变（SelectedIndex 已写入数据模型）：执行对应的命令，参数为下拉框本身
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!IsLoaded)
                return;
            // cbxType and cbxSlope are matched explicitly. Any other combo box wired to this
            // handler runs the startup-mode command.
            CommandBase command = sender == cbxType ? dEQAssemblyViewModel.ComboBoxTypeSelectionChange
                : sender == cbxSlope ? dEQAssemblyViewModel.ComboBoxSlopeSelectionChange
                : dEQAssemblyViewModel.ComboBoxStartupModeSelectionChange;
            if (command.CanExecute(sender))
                command.Execute(sender);
        }

        //滑块值改变（Value 已写入数据模型）：执行对应的命令，参数为滑块本身
        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (!IsLoaded)
                return;
            // The three named sliders are tested in turn. Any other slider wired here runs the
            // compression-ratio command.
            CommandBase command = sender == sliderStartLevel ? dEQAssemblyViewModel.StartLevelSliderValueChanged
                : sender == sliderStartTime ? dEQAssemblyViewModel.StartTimeSliderValueChanged
                : sender == sliderReleaseTime ? dEQAssemblyViewModel.ReleaseTimeSliderValueChanged
                : dEQAssemblyViewModel.CompressionRatioSliderValueChanged;
            if (command.CanExecute(sender))
                command.Execute(sender);
        }
    }
}
