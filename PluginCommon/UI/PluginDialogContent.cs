using System.Windows.Controls;

namespace PluginCommon.UI
{
    /// <summary>
    /// Content of a plug-in dialog; its DataContext is the <see cref="PluginDialogViewModel"/> that
    /// supplies the title and buttons. Shown with <see cref="PluginDialog.ShowPluginDialog"/>.
    /// </summary>
    public abstract class PluginDialogContent : UserControl
    {
    }
}
