using System;

namespace SyvoTro.Misc
{
    /// <summary>
    /// This class is used to lauch some diffenent kind of execution
    /// </summary>
    public class ProcessHelp
    {
        /// <summary>
        /// Returns true only when CreateProcess reports success with a nonzero result.
        /// </summary>
        private static bool CreateProc(string ExeName, string CmdLine, ProcessInfo pi)
        {
            // Create a block of zeroed memory to pass as   
            // a Process Startup Info (SPI) structure   
            if (pi == null)
            {
                pi = new ProcessInfo();
            }
            byte[] si = new byte[128];

            // launch our process by calling the P/Invoke'ed call  
            return (NativeMethods.CreateProcess(ExeName, CmdLine, new IntPtr(), new IntPtr(),
              0, // Do not inherit handles   
              0, // No creation flags   
              new IntPtr(), // Use parent env   
              new IntPtr(), // Use parent startup dir   
              si,    //Process Startup Info   
              pi    //Process Info   
              ) != 0);
         }

        /// <summary>
        /// Launch a generic process with no parameters
        /// </summary>
        /// <param name="strExecPath">path to the executable or other resource</param>
        public static void LaunchExec(string strExecPath)
        {
            try
            {
                // Passes an empty string as the command line.
                LaunchExec(strExecPath, "");
            }
            catch (System.Exception e)
            {
                // The wrapped exception keeps the same message and holds the original as
                // InnerException.
                throw new System.Exception(e.Message, e);
            }
        }


        /// <summary>
        /// Launch a generic process with parameters
        /// </summary>
        /// <param name="strExecPath">path to the executable or other resource</param>
        /// <param name="strParams">parameters for the execution</param>
        public static void LaunchExec(string strExecPath, string strParams)
        {

            // Failure is reported as a plain Exception that names the path. No native error code
            // is included.
            if (!CreateProc(strExecPath, strParams, null))
            {
                throw new System.Exception("Could not launch " + strExecPath);
            }
        }

        /// <summary>
        /// Launch the internet explorer
        /// </summary>
        /// <param name="strUrl">Url to visit</param>
        public static void LaunchIE(string strUrl)
        {
            try
            {
                // The URL is passed as the command-line string of the launched process.
                LaunchExec("iexplore.exe", strUrl);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message, e);
            }
        }
    }
}
