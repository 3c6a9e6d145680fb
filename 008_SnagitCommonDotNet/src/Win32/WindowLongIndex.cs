namespace ObsaDex.Win32
{
    /// <summary>
    /// Which window value GetWindowLong and SetWindowLong read or write.
    /// </summary>
    public enum WindowLongIndex
    {
        GWL_EXSTYLE = -20,
        GWL_STYLE = -16
    }
}
