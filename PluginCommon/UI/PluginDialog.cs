using System;
using System.Windows.Interop;

namespace PluginCommon.UI
{
    public static class PluginDialog
    {
        /// <summary>
        /// Shows the content in a modal dialog owned by <paramref name="owner"/> and returns the
        /// result its view model closed it with; closing the window otherwise gives Cancel.
        /// </summary>
        public static PluginDialogResult ShowPluginDialog(PluginDialogContent content, IntPtr owner)
        {
            var window = new PluginDialogWindow(content);
            new WindowInteropHelper(window).Owner = owner;
            window.ShowDialog();
            return window.Result;
        }
    }
}
