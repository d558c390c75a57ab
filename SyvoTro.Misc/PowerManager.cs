using System.Threading;

namespace SyvoTro.Misc
{
    /// <summary>
    /// Provides methods to disable/enable auto suspend.
    /// </summary>
    public static class PowerManager
    {
        private static int _suspendedRequestNumber = 0;

        /// <summary>
        /// Gets the number of requests pending.
        /// </summary>
        public static int SuspendedRequestNumber
        {
            get
            {
                return _suspendedRequestNumber;
            }
        }

        /// <summary>
        /// Disables the auto suspend.
        /// </summary>
        public static void DisableSuspend()
        {
            if (_suspendedRequestNumber++ == 0)
            {
                Thread suspendMng = new Thread(new ThreadStart(PokeDeviceToKeepAwake));
                suspendMng.IsBackground = true;
                suspendMng.Start();
            }
        }

        /// <summary>
        /// Withdraws one request: the auto suspend is enabled again when no request is left.
        /// </summary>
        public static void EnableSuspend()
        {
            if (_suspendedRequestNumber > 0)
            {
                _suspendedRequestNumber--;
            }
        }

        private static void PokeDeviceToKeepAwake()
        {
            while (_suspendedRequestNumber > 0)
            {
                NativeMethods.SystemIdleTimerReset();
                Thread.Sleep(10000);
            }
        }
    }
}
