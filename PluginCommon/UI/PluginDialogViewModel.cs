using System;
using System.Collections.ObjectModel;
using System.Windows;
using WPFCommonViewModel.ViewModel;

namespace PluginCommon.UI
{
    /// <summary>
    /// View model of a <see cref="PluginDialogContent"/>: the dialog's title and buttons, and the
    /// result it closes with.
    /// </summary>
    public abstract class PluginDialogViewModel : ViewModelBase
    {
        private string _windowTitle;

        /// <summary>
        /// Raised when the dialog should close with the given result.
        /// </summary>
        public event EventHandler<PluginDialogResult> CloseRequested;

        public string WindowTitle
        {
            get => _windowTitle;
            set => SetProperty(ref _windowTitle, value);
        }

        /// <summary>
        /// Buttons along the bottom of the dialog, in order.
        /// </summary>
        public ObservableCollection<PluginButtonViewModel> Buttons { get; } = new ObservableCollection<PluginButtonViewModel>();

        /// <summary>
        /// Space around the content.
        /// </summary>
        public virtual Thickness ContentMargin => new Thickness(0);

        protected void RequestCloseDialog(PluginDialogResult result)
        {
            CloseRequested?.Invoke(this, result);
        }
    }
}
