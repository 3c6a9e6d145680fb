namespace PluginCommon.UI
{
    /// <summary>
    /// Header, body and icon of a <see cref="PluginMessageBoxWrapper"/> message box.
    /// </summary>
    internal partial class MessageBoxContent : PluginDialogContent
    {
        public MessageBoxContent()
        {
            InitializeComponent();
        }
    }
}
