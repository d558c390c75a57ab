using System;
using System.Runtime.InteropServices;

namespace SyvoTro.Misc
{
    internal sealed class NativeMethods
    {

        [DllImport("coredll.dll")]
        internal static extern void SystemIdleTimerReset();

        [DllImport("CoreDll.DLL", EntryPoint = "CreateProcess", SetLastError = true)]
        internal extern static int CreateProcess(
            string imageName,		// Name of the executable module  
            string cmdLine,			// Command line string  
            IntPtr lpProcessAttributes,		// SD, ignored on WinCE  
            IntPtr lpThreadAttributes,		// SD, ignored on WinCE  
            int boolInheritHandles,	        // ignored on WinCE  
            int dwCreationFlags,	        // Creation flags  
            IntPtr lpEnvironment,		// ignored on WinCE  
            IntPtr lpszCurrentDir,          // Startup dir for WinCE process  
            byte[] si,			// Process Startup Info  
            ProcessInfo pi			// New Process Info  
            );

        [DllImport("CoreDll.dll")]
        internal static extern int GetLastError();
    }

    [StructLayout(LayoutKind.Sequential)]
    internal class ProcessInfo
    {
        public IntPtr hProcess;
        public IntPtr hThread;
        public int ProcessId;
        public int ThreadId;

    }
}
