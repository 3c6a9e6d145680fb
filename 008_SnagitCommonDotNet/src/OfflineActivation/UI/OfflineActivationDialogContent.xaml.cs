/*
 * Hosts the offline activation view inside a reusable dialog window and wires its view model to
 * message boxes and file saving. The constructor builds a save command that writes text with
 * File.WriteAllText and reports failures through a message box. It then seeds the view model with
 * the activation certificate request. ShowDialog runs the window modally over a native owner
 * handle, then pairs the window's result with the certificate the user entered.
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
    public partial class OfflineActivationDialogContent : ReusableDialogContent
    {
        private readonly OfflineActivationViewModel _viewModel;
        private readonly IMessageBoxFactory _messageBoxFactory;

        public OfflineActivationDialogContent(string activationCertificateRequest, IMessageBoxFactory messageBoxFactory)
        {
            InitializeComponent();
            _messageBoxFactory = messageBoxFactory;

            // Any exception from the write is caught by the command and turned into the save-error
            // message box.
            var saveAsCommand = new SaveAsCommand(new SaveFileDialogWrapper(), File.WriteAllText, ShowSaveError);

            _viewModel = new OfflineActivationViewModel(saveAsCommand, ShowConfirmationDialog) { ActivationCertificateRequest = activationCertificateRequest };

            DataContext = _viewModel;
        }

        private void ShowSaveError()
        {
            _messageBoxFactory.ShowMessageBox(MessageBoxType.LicenseSaveAsError, false);
        }

        private bool ShowConfirmationDialog()
        {
            var messageBoxResponse = _messageBoxFactory.ShowMessageBox(MessageBoxType.LicenseOfflineActivationCancelConfirmation, false);

            // True means the user chose Cancel in the exit confirmation, and the view model then
            // keeps the dialog open.
            return (messageBoxResponse.MessageBoxResponse == MessageBoxResponse.Cancel);
        }

        public OfflineActivationDialogResult ShowDialog(IntPtr owner)
        {
            ReusableDialog.Dialogs.ReusableDialog window = new ReusableDialog.Dialogs.ReusableDialog(this) { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            // Setting the Win32 owner handle lets CenterOwner centre this WPF window over a native
            // parent window.
            new WindowInteropHelper(window).Owner = owner;

            // A null ShowDialog result counts as false. The certificate is read from the view
            // model whatever the result is, so it may be null or partly entered on exit.
            return new OfflineActivationDialogResult(window.ShowDialog() ?? false, _viewModel.LicenseCertificateFromWeb);
        }
    }
}
