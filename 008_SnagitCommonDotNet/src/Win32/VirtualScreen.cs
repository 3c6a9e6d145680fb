using System.Windows;

namespace ObsaDex.Win32
{
    /// <summary>
    /// The rectangle that holds every monitor, in device-independent units. Left and Top are negative when a
    /// monitor lies left of or above the primary one.
    /// </summary>
    public static class VirtualScreen
    {
        public static double Left => SystemParameters.VirtualScreenLeft;

        public static double Top => SystemParameters.VirtualScreenTop;
    }
}
