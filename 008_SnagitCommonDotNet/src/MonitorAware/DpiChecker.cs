using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MonitorAware.Models
{
    /// <summary>
    /// Reads the display resolution the system scales to.
    /// </summary>
    public static class DpiChecker
    {
        private const double DefaultDpi = 96.0;

        /// <summary>
        /// The system DPI, horizontal in X and vertical in Y (96 at 100% scaling). Where no screen can be read,
        /// both are 96.
        /// </summary>
        public static System.Windows.Point GetSystemDpi()
        {
            try
            {
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                {
                    return new System.Windows.Point(graphics.DpiX, graphics.DpiY);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is OutOfMemoryException || ex is DllNotFoundException || ex is TypeInitializationException || ex is ExternalException)
            {
                return new System.Windows.Point(DefaultDpi, DefaultDpi);
            }
        }
    }
}
