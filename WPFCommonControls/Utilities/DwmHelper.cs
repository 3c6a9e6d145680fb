using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace WPFCommonControls.Utilities
{
    /// <summary>
    /// Lets the Desktop Window Manager draw a window's non-client area (frame, shadow and transitions).
    /// </summary>
    public static class DwmHelper
    {
        const int DWMWA_NCRENDERING_POLICY = 2;
        const int DWMNCRP_ENABLED = 2;

        [DllImport("dwmapi.dll")]
        static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute, ref int value, int size);

        /// <summary>
        /// Applies the policy as soon as the window has a handle; windows without DWM are left as they are.
        /// </summary>
        public static void EnableDwmManagementOfWindow(Window window)
        {
            var hwnd = new WindowInteropHelper(window).Handle;
            if (hwnd == IntPtr.Zero)
            {
                window.SourceInitialized += (s, e) => EnableDwmManagementOfWindow(window);
                return;
            }

            try
            {
                int policy = DWMNCRP_ENABLED;
                DwmSetWindowAttribute(hwnd, DWMWA_NCRENDERING_POLICY, ref policy, sizeof(int));
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
