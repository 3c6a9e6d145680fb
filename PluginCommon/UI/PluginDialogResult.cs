namespace PluginCommon.UI
{
    /// <summary>
    /// How a plug-in dialog was closed.
    /// </summary>
    public enum PluginDialogResult
    {
        OK,
        Cancel
    }

    /// <summary>
    /// The icon of a plug-in message box.
    /// </summary>
    public enum MessageBoxImageType
    {
        None,
        Information,
        Warning,
        Error
    }
}
