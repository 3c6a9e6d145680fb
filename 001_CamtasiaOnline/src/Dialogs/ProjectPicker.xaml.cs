/*
 * View for the project picker; the constructor sets the given view model as the data context
 * before loading the XAML content.
 */
using PluginCommon.UI;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace CamtasiaOnline.Dialogs
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "WPF Window will automatically dispose this object")]
    internal sealed partial class ProjectPicker : PluginDialogContent
    {
        public ProjectPicker(ProjectPickerViewModel model)
        {
            DataContext = model;
            InitializeComponent();
        }
    }
}
