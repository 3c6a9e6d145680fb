namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// Formats of the files a host hands to an output.
    /// </summary>
    public enum FileFormat
    {
        Unknown,
        Png,
        Jpg,
        Bmp,
        Tif,
        Gif,
        Mp4
    }
}
