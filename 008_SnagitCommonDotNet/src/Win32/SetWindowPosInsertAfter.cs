namespace ObsaDex.Win32
{
    /// <summary>
    /// The special places in the Z order SetWindowPos can put a window.
    /// </summary>
    public enum SetWindowPosInsertAfter
    {
        HWND_NOTOPMOST = -2,
        HWND_TOPMOST = -1,
        HWND_TOP = 0,
        HWND_BOTTOM = 1
    }
}
