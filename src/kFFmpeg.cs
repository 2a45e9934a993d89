using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace IxreNix
{
    /// <summary>
    /// Suspends and resumes every thread of an encoder process, the way Task Manager does.
    /// </summary>
    class kFFmpeg
    {
        private const int PROCESS_SUSPEND_RESUME = 0x0800;

        [DllImport("kernel32.dll")]
        private static extern IntPtr OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr hObject);

        [DllImport("ntdll.dll")]
        private static extern int NtSuspendProcess(IntPtr processHandle);

        [DllImport("ntdll.dll")]
        private static extern int NtResumeProcess(IntPtr processHandle);

        public static void Suspend(Process process)
        {
            IntPtr handle = OpenProcess(PROCESS_SUSPEND_RESUME, false, process.Id);
            if (handle == IntPtr.Zero) return;
            NtSuspendProcess(handle);
            CloseHandle(handle);
        }

        public static void Resume(Process process)
        {
            IntPtr handle = OpenProcess(PROCESS_SUSPEND_RESUME, false, process.Id);
            if (handle == IntPtr.Zero) return;
            NtResumeProcess(handle);
            CloseHandle(handle);
        }
    }
}
