using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Principal;
namespace Brilator.KMS.Common
{
    /// <summary>
    /// SingleInstance
    /// </summary>
    public static class SingleInstance
    {        
        /// <summary>
        /// Win32 SW_SHOWNORMAL: shows the window and restores it if it is minimized.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;

        #region Public Static Methods

        /// <summary>
        /// Gets the running instance if any.
        /// </summary>
        /// <returns>The running instance.</returns>
        public static Process GetRunningInstance()
        {
            // A match needs both the same full executable path and a different process ID.
            // Same-named copies from other folders are ignored, and the current process is
            // skipped, and so is a process whose MainModule this user may not read.
            Process current = Process.GetCurrentProcess();
            string fileName = current.MainModule.FileName;
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            // Loop through the running processes in with the same name
            foreach (Process process in processes)
            {
                try
                {
                    if (process.MainModule.FileName == fileName && process.Id != current.Id)
                    {
                        return process;
                    }
                }
                catch (Win32Exception)
                {
                    // Another user's process, or one with higher rights: access is denied.
                }
            }

            // Null when no other copy is running; only the first match is returned.
            return null;
        }

        /// <summary>
        /// Handles the running instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public static bool HandleRunningInstance(Process instance)
        {
            // The window is restored first, so a minimized window is shown before it is brought
            // forward. The return value comes from SetForegroundWindow only.
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
            return SetForegroundWindow(instance.MainWindowHandle);
        }

        /// <summary>
        /// Setup the only instance
        /// </summary>        
        public static bool HandleRunningInstance()
        {
            // Returns true whenever another copy is found, whatever the result of bringing it
            // forward.
            Process instance = GetRunningInstance();
            if (instance != null)
            {
                HandleRunningInstance(instance);
                return true;
            }
            
            return false;
        }
        #endregion

        #region Private Methods

        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        #endregion

    }
}
