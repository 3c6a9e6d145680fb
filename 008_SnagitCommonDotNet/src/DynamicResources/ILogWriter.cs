namespace Logging
{
    /// <summary>
    /// Where log lines are written.
    /// </summary>
    public interface ILogWriter
    {
        void Write(ObsaDex.Logging.LogLevel level, string message);
    }
}
