/*
 * Bit flags for resize directions; All is 1 + 2 = 3, the same as Horizontal | Vertical.
 */
using System;

namespace SnagitCommonDotNet.Controls
{
    [Flags]
    public enum WindowResizeType
    {
        Horizontal = 1 << 0,
        Vertical = 1 << 1,
        All = Horizontal + Vertical,
    }
}
