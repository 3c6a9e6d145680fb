/*
 * Hosts a PluginDialogContent and closes when its view model raises CloseRequested. Result starts
 * as Cancel, so closing by other means reports Cancel.
 */
using System.Windows;

namespace PluginCommon.UI
{
    /// <summary>
    /// The window <see cref="PluginDialog"/> shows a <see cref="PluginDialogContent"/> in.
    /// </summary>
    internal partial class PluginDialogWindow : Window
    {
        private readonly PluginDialogViewModel _viewModel;

        public PluginDialogWindow(PluginDialogContent content)
        {
            // The as-cast gives null for any other DataContext, and then no close handler is
            // attached.
            _viewModel = content.DataContext as PluginDialogViewModel;
            DataContext = _viewModel;
            InitializeComponent();
            ContentHost.Content = content;

            if (_viewModel != null)
            {
                _viewModel.CloseRequested += OnCloseRequested;
                // Unsubscribing on Closed leaves the view model holding no reference to the closed
                // window.
                Closed += (s, e) => _viewModel.CloseRequested -= OnCloseRequested;
            }
        }

        public PluginDialogResult Result { get; private set; } = PluginDialogResult.Cancel;

        private void OnCloseRequested(object sender, PluginDialogResult result)
        {
            Result = result;
            // Setting DialogResult ends ShowDialog: OK maps to true, Cancel to false.
            DialogResult = result == PluginDialogResult.OK;
        }
    }
}
