/*
 * Frees memory by forcing a full garbage collection and, on Windows, trimming the process working
 * set so unused pages go back to the system.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MyCommonFiles.MyMethods
{
    /// <summary>
    /// 释放内存：强制垃圾回收，并在 Windows 上把进程工作集交还给系统（固件升级读完大文件后调用）。
    /// </summary>
    public static class GCHelper
    {
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, IntPtr minimumWorkingSetSize, IntPtr maximumWorkingSetSize);

        public static void FlushMemory()
        {
            GC.Collect();
            // Objects released by finalizers that run here are reclaimed only by the second
            // collection.
            GC.WaitForPendingFinalizers();
            GC.Collect();
            if (OperatingSystem.IsWindows())
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }
    }
}
