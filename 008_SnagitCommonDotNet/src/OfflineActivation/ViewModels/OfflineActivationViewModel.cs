/*
 * Backs the offline activation dialog. It holds the request text shown to the user, the activation
 * address from resources, and the certificate the user pastes back. It configures the reusable
 * dialog's buttons: register is the primary button, exit the secondary one. The primary button is
 * enabled only once a certificate is present. Exit goes through a confirmation callback before the
 * base handler runs.
 */
using SnagitCommonDotNetRes;
using SnagitCommonDotNet.OfflineActivation.ReusableDialog.ViewModel;
using System;

namespace SnagitCommonDotNet.OfflineActivation.ViewModels
{
    public class OfflineActivationViewModel : ReusableDialogViewModel
    {
        private string _activationCertificateRequest;
        private string _licenseCertificateFromWeb;
        public string ActivationCertificateRequest
        {
            get { return _activationCertificateRequest; }
            set
            {
                SetProperty(ref _activationCertificateRequest, value);
            }
        }

        public string ActivationUrl { get; }

        private readonly Func<bool> _confirmCancellation;

        public string LicenseCertificateFromWeb
        {
            get { return _licenseCertificateFromWeb; }
            set
            {
                SetProperty(ref _licenseCertificateFromWeb, value);
            }
        }

        public System.Windows.Input.ICommand SaveAsCommand { get; }

        public OfflineActivationViewModel(System.Windows.Input.ICommand saveAsCommand, Func<bool> confirmCancellation)
        {
            SaveAsCommand = saveAsCommand ?? throw new ArgumentNullException(nameof(saveAsCommand));
            ActivationUrl = Resources.IDS_Licensing_OfflineActivation_Url;
            _confirmCancellation = confirmCancellation ?? throw new ArgumentNullException(nameof(confirmCancellation));

            // The checkbox, third button and window close button are hidden, so the visible way
            // out is the secondary button with its confirmation.
            ShowCheckbox = false;
            ShowThirdActionButton = false;
            ShowWindowCloseButton = false;

            PrimaryButtonText = Resources.IDS_License_Register;
            SecondaryButtonText = Resources.IDS_License_Exit;
        }

        protected override bool PrimaryButtonCanClick()
        {
            // Enabled only when the pasted certificate is non-empty; whitespace-only text still
            // counts as present.
            return !string.IsNullOrEmpty(LicenseCertificateFromWeb);
        }

        protected override void SecondaryButtonHandler()
        {
            // A true answer means the user backed out of exiting, so the base handler is skipped
            // and the dialog stays open.
            if (!_confirmCancellation.Invoke())
            {
                base.SecondaryButtonHandler();
            }
        }
    }
}
