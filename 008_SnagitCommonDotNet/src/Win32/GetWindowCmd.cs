namespace ObsaDex.Win32
{
    /// <summary>
    /// Which related window GetWindow returns.
    /// </summary>
    public enum GetWindowCmd : uint
    {
        GW_OWNER = 4
    }
}
