namespace ObsaDex.Logging
{
    /// <summary>
    /// Log levels from the most severe to the most detailed.
    /// </summary>
    public enum LogLevel
    {
        Critical,
        Error,
        Warning,
        Info,
        Verbose
    }
}
