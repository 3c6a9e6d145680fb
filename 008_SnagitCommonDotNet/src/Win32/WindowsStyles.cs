using System;

namespace ObsaDex.Win32
{
    /// <summary>
    /// Window style bits (the GWL_STYLE value).
    /// </summary>
    [Flags]
    public enum WindowsStyles
    {
        MaximizeBox = 0x00010000,
        MinimizeBox = 0x00020000,
        SystemMenuBox = 0x00080000,
        Caption = 0x00C00000
    }
}
