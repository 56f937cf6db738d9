/*
 * Appends one line per call to a per-day log file in a Log folder under the application base
 * directory. A shared lock keeps writers in this process from interleaving, and any failure is
 * swallowed so logging never throws to the caller.
 */
using System;
using System.IO;

namespace ProjectHelpFiles.LogHelper
{
    /// <summary>
    /// 日志：按天写入程序目录下的 Log 文件夹
    /// </summary>
    public static class LogHelp
    {
        private static readonly object locker = new object();

        public static void WriteLog(string title, string message)
        {
            try
            {
                lock (locker)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    // Each line holds the time to milliseconds, the title in square brackets, then
                    // the message.
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " [" + title + "] " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                //日志写不进去时不影响程序
            }
        }
    }
}
