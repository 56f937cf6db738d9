using System.Windows;

namespace AudioSystem
{
    /// <summary>
    /// 程序入口：打开 Windows/MainWindow.xaml，并合并语言字典
    /// </summary>
    public partial class App : Application
    {
    }
}
