using System.Runtime.InteropServices;

namespace ObsaDex.Win32
{
    /// <summary>
    /// A rectangle in screen pixels, as the Win32 functions fill it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
