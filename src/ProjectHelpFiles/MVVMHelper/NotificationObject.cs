/*
 * Base class for bindable models: derived property setters call RaisePropertyChange with the
 * property name, so bindings read the property again.
 */
using System.ComponentModel;

namespace ProjectHelpFiles.MVVMHelper
{
    /// <summary>
    /// 数据模型基类：属性改变时通知绑定
    /// </summary>
    public class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChange(string propertyName)
        {
            // The null-conditional call makes this a no-op when nothing is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
