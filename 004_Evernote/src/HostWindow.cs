using System;
using System.Windows.Forms;

namespace Evernote
{
    /// <summary>
    /// The host's window, given by its handle, as the owner of the plug-in's Windows Forms dialogs.
    /// </summary>
    internal sealed class HostWindow : IWin32Window
    {
        public HostWindow(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
