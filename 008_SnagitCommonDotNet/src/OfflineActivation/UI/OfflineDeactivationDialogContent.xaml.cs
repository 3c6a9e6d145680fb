/*
 * Hosts the offline deactivation view inside a reusable dialog window. It builds a save command
 * that writes through File.WriteAllText and shows an error box on failure. The view model gets the
 * certificate provider and a confirmation callback. ShowDialog runs the window modally over a
 * native owner handle. Success is judged by whether a deactivation request was generated, not by
 * how the window closed.
 */
using SnagitCommonDotNetRes;
using SnagitCommonDotNet.OfflineActivation.ReusableDialog.Dialogs;
using SnagitCommonDotNet.OfflineActivation.ReusableDialog.CustomControls;
using SnagitCommonDotNet.OfflineActivation.ViewModels;
using SnagitCommonDotNet.OfflineActivation.Wrappers;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using System;
using System.Windows;
using System.Windows.Interop;
using System.IO;

namespace SnagitCommonDotNet.OfflineActivation.UI
{
    public partial class OfflineDeactivationDialogContent : ReusableDialogContent
    {
        private readonly OfflineDeactivationViewModel _viewModel;
        private readonly IMessageBoxFactory _messageBoxFactory;

        public OfflineDeactivationDialogContent(Func<string> deactivationCertificateProvider, IMessageBoxFactory messageBoxFactory)
        {
            InitializeComponent();
            _messageBoxFactory = messageBoxFactory;

            var saveAsCommand = new SaveAsCommand(new SaveFileDialogWrapper(), File.WriteAllText, ShowSaveError);

            _viewModel = new OfflineDeactivationViewModel(saveAsCommand, deactivationCertificateProvider, ShowConfirmationDialog);

            DataContext = _viewModel;
        }

        private void ShowSaveError()
        {
            _messageBoxFactory.ShowMessageBox(MessageBoxType.LicenseSaveAsError, false);
        }

        private bool ShowConfirmationDialog()
        {
            var messageBoxResponse = _messageBoxFactory.ShowMessageBox(MessageBoxType.LicenseDeactivationConfirmation, false);

            // Only a Yes answer lets the view model call the certificate provider.
            return (messageBoxResponse.MessageBoxResponse == MessageBoxResponse.Yes);
        }

        public bool ShowDialog(IntPtr owner)
        {
            ReusableDialog.Dialogs.ReusableDialog window = new ReusableDialog.Dialogs.ReusableDialog(this) { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            new WindowInteropHelper(window).Owner = owner;
            // The window's own result is discarded.
            window.ShowDialog();

            // True once a non-empty deactivation request has been produced, even if the user
            // closed the window afterwards.
            return _viewModel.HasGeneratedCertificate;
        }
    }
}
