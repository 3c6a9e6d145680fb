namespace ObsaDex.ExtensibilityFramework.Plugins.Output
{
    /// <summary>
    /// Receives an output's progress. The host implements it; outputs may call it from any thread.
    /// </summary>
    public interface IOutputListener
    {
        /// <summary>
        /// Reports the progress (0-100) of the file at <paramref name="fileIndex"/>.
        /// </summary>
        void ReportOutputProgress(int percent, int fileIndex);
    }
}
