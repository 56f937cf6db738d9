/*
 * Adapts two settable delegates to ICommand: Execute forwards to the action, and CanExecute asks
 * the optional predicate.
 */
using System;
using System.Windows.Input;

namespace ProjectHelpFiles.MVVMHelper
{
    /// <summary>
    /// 绑定到控件 Command 的命令：执行 ExecuteAction，CanExecuteFunc 返回 false 时不执行
    /// </summary>
    public class CommandBase : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public Action<object> ExecuteAction { get; set; }

        public Func<object, bool> CanExecuteFunc { get; set; }

        public bool CanExecute(object parameter)
        {
            // With no predicate assigned, the command counts as executable for any parameter.
            return CanExecuteFunc == null || CanExecuteFunc(parameter);
        }

        public void Execute(object parameter)
        {
            // Does nothing when no action is assigned. CanExecute is not checked here; the command
            // source calls it first.
            ExecuteAction?.Invoke(parameter);
        }
    }
}
