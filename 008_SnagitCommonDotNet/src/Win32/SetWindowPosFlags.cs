/*
 * Single-bit flags, combined with | and passed to User32.SetWindowPos, so any combination stays
 * distinct.
 */
using System;

namespace ObsaDex.Win32
{
    /// <summary>
    /// Options of SetWindowPos.
    /// </summary>
    [Flags]
    public enum SetWindowPosFlags : uint
    {
        SWP_NOSIZE = 0x0001,
        SWP_NOMOVE = 0x0002,
        SWP_NOREDRAW = 0x0008,
        SWP_NOACTIVATE = 0x0010,
        SWP_NOOWNERZORDER = 0x0200,
        SWP_NOSENDCHANGING = 0x0400
    }
}
