/*
 * Detects whether another running instance of the current executable owns a main window, and
 * brings that window back with a Win32 call. IsOtherProcessRunning returns that process's Id
 * through its out parameter. Show takes that Id and restores the window, so callers run the
 * detection first and pass its result on.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DorraTix.Common
{
    public static class OtherProcess
    {
        /// <summary>
        /// Win32 ShowWindow command codes. Several names share a value: SW_NORMAL equals
        /// SW_SHOWNORMAL (1), SW_MAXIMIZE equals SW_SHOWMAXIMIZED (3), and SW_MAX equals
        /// SW_SHOWDEFAULT (10). Only SW_RESTORE is used here.
        /// </summary>
        public const int SW_HIDE = 0;
        public const int SW_SHOWNORMAL = 1;
        public const int SW_NORMAL = 1;
        public const int SW_SHOWMINIMIZED = 2;
        public const int SW_SHOWMAXIMIZED = 3;
        public const int SW_MAXIMIZE = 3;
        public const int SW_SHOWNOACTIVATE = 4;
        public const int SW_SHOW = 5;
        public const int SW_MINIMIZE = 6;
        public const int SW_SHOWMINNOACTIVE = 7;
        public const int SW_SHOWNA = 8;
        public const int SW_RESTORE = 9;
        public const int SW_SHOWDEFAULT = 10;
        public const int SW_MAX = 10;

        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOtherProcessRunning(out int processHandleId)
        {
            // Set first so the out value is 0 on every false return.
            processHandleId = 0;

            using Process currentProc = Process.GetCurrentProcess();
            // The name match alone can include unrelated programs that share the process name. The
            // full module path is compared below to filter those out.
            Process[] foundProcesses = Process.GetProcessesByName(currentProc.ProcessName);
            // Excluding the current Id keeps the method from finding itself.
            foreach (Process foundProcess in foundProcesses.Where(pr => pr.Id != currentProc.Id))
            {
                try
                {
                    // Requires both the same executable path and a nonzero main window handle. A
                    // matching process with no window yet is skipped, and the loop moves on to the
                    // next candidate.
                    if ((foundProcess.MainModule.FileName == currentProc.MainModule.FileName) && (foundProcess.MainWindowHandle != IntPtr.Zero))
                    {
                        processHandleId = foundProcess.Id;
                        return true;
                    }
                }
                catch (Win32Exception)
                {
                    // Otro usuario u otra arquitectura: no es una instancia de esta aplicacion.
                }
                finally
                {
                    // Runs on every visited candidate, including the matching one, because the
                    // finally block also runs on the early return.
                    foundProcess.Dispose();
                }
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Show(int processHandleId)
        {
            // GetProcessById throws if the Id no longer names a running process. SW_RESTORE (9)
            // brings back a minimized or maximized window, and the method returns
            // ShowWindowAsync's result.
            return ShowWindowAsync(Process.GetProcessById(processHandleId).MainWindowHandle, SW_RESTORE);
        }
    }
}
