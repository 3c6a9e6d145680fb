namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// Events the video-sharing plug-in reports through <see cref="IPluginContext.TrackPluginEvent"/>.
    /// </summary>
    public enum YouTubeTracker
    {
        FreeDurationWarning,
        FreeDurationLimit,
        ProDurationWarning,
        ProDurationLimit
    }

    /// <summary>
    /// Events the video-editor plug-in reports through <see cref="IPluginContext.TrackPluginEvent"/>.
    /// </summary>
    public enum CamtasiaPluginTracker
    {
        CamtasiaNotInstalled,
        LearnMore,
        StartTrial
    }
}
