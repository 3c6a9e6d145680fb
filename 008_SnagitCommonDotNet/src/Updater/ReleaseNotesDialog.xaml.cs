using System;
using System.Windows;
using System.Windows.Interop;

namespace SnagitCommonDotNet.Updater
{
    /// <summary>
    /// Shows the release notes of an update; its DataContext is the updater's view model.
    /// </summary>
    public partial class ReleaseNotesDialog : Window
    {
        public ReleaseNotesDialog(object dataContext, IntPtr owner)
        {
            InitializeComponent();
            DataContext = dataContext;
            new WindowInteropHelper(this).Owner = owner;
        }
    }
}
