/*
 * P/Invoke declarations of user32 window functions. The public SetWindowPos overload turns a
 * SetWindowPosInsertAfter value into the handle-sized value the private extern needs.
 */
using System;
using System.Runtime.InteropServices;

namespace ObsaDex.Win32
{
    /// <summary>
    /// Window functions of user32.dll.
    /// </summary>
    public static class User32
    {
        /// <summary>
        /// The W entry point returns a 32-bit int, for example the GWL_STYLE bits of WindowsStyles.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLongW")]
        public static extern int GetWindowLong(IntPtr hWnd, WindowLongIndex index);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongW")]
        public static extern int SetWindowLong(IntPtr hWnd, WindowLongIndex index, int newLong);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindow(IntPtr hWnd, GetWindowCmd cmd);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr hWnd);

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error give the reason when this returns false.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetWindowRect(IntPtr hWnd, ref RECT rect);

        /// <summary>
        /// Moves, sizes or reorders a window; <paramref name="insertAfter"/> names the window or the special
        /// place in the Z order it goes after.
        /// </summary>
        public static bool SetWindowPos(IntPtr hWnd, SetWindowPosInsertAfter insertAfter, int x, int y, int cx, int cy, SetWindowPosFlags flags)
        {
            // The enum's int becomes a pseudo-handle: HWND_NOTOPMOST (-2) gives IntPtr(-2), and
            // HWND_TOP gives IntPtr.Zero.
            return SetWindowPos(hWnd, new IntPtr((int)insertAfter), x, y, cx, cy, flags);
        }

        /// <summary>
        /// Private, so callers pass the enum and never build raw pseudo-handles.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, SetWindowPosFlags flags);
    }
}
