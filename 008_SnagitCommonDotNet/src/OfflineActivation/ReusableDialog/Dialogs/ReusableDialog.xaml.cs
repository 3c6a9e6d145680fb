using System.ComponentModel;
using System.Windows;
using SnagitCommonDotNet.OfflineActivation.ReusableDialog.CustomControls;
using SnagitCommonDotNet.OfflineActivation.ReusableDialog.ViewModel;

namespace SnagitCommonDotNet.OfflineActivation.ReusableDialog.Dialogs
{
    /// <summary>
    /// A dialog window around a <see cref="ReusableDialogContent"/>, with the buttons its view
    /// model describes. The window closes when the view model asks it to.
    /// </summary>
    public partial class ReusableDialog : Window
    {
        private readonly ReusableDialogViewModel _viewModel;

        public ReusableDialog(ReusableDialogContent content)
        {
            InitializeComponent();
            ContentHost.Content = content;
            DataContext = content.DataContext;
            _viewModel = content.DataContext as ReusableDialogViewModel;
            if (_viewModel != null)
            {
                _viewModel.RequestClose += OnRequestClose;
                if (!_viewModel.ShowWindowCloseButton)
                {
                    WindowStyle = WindowStyle.ToolWindow;
                }
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Without a close button the window only closes through the view model's buttons.
            if (_viewModel != null && !_viewModel.ShowWindowCloseButton && _closingResult == null)
            {
                e.Cancel = true;
            }

            base.OnClosing(e);
        }

        protected override void OnClosed(System.EventArgs e)
        {
            if (_viewModel != null)
            {
                _viewModel.RequestClose -= OnRequestClose;
            }

            base.OnClosed(e);
        }

        private bool? _closingResult;

        private void OnRequestClose(object sender, bool? dialogResult)
        {
            _closingResult = dialogResult ?? false;
            DialogResult = _closingResult;
        }
    }
}
