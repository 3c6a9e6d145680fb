/// <summary>
/// Constants used by the crash reporter.
/// </summary>
static class CrashReporterConstants
{
    #region Backtrace Constants

    /// <summary>
    /// Token the crash reporter sends to the Backtrace service.
    /// </summary>
    public const string BACKTRACE_TOKEN = "BACKTRACE_TOKEN_PLACEHOLDER";

    #endregion
}
