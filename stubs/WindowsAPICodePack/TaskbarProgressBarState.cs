// Stand-in for the Windows API Code Pack's taskbar types, which the package feed does not serve.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    /// <summary>The states of the progress shown on a taskbar button.</summary>
    public enum TaskbarProgressBarState
    {
        NoProgress,
        Indeterminate,
        Normal,
        Error,
        Paused
    }
}
