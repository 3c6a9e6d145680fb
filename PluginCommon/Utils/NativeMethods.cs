using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace PluginCommon.Utils
{
    public static class NativeMethods
    {
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int flags, int reserved);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Whether the machine has a network connection. Where the Windows internet API is missing,
        /// any working network interface counts.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            try
            {
                return InternetGetConnectedState(out _, 0);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
        }
    }
}
