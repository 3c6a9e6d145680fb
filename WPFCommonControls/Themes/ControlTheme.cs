namespace WPFCommonControls.Themes
{
    /// <summary>
    /// The colour themes the common controls are drawn in.
    /// </summary>
    public enum ControlTheme
    {
        Dark,
        Light
    }
}
