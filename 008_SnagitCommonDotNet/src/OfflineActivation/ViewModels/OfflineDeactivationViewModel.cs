/*
 * Backs the offline deactivation dialog. A command first asks for confirmation, then pulls a
 * deactivation certificate request from the injected provider and stores it.
 * HasGeneratedCertificate is derived from that stored text, and the hosting dialog reports it as
 * the outcome. The constructor hides the checkbox, secondary and third buttons.
 */
using SnagitCommonDotNetRes;
using SnagitCommonDotNet.OfflineActivation.ReusableDialog.ViewModel;
using System;
using System.Windows.Input;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.OfflineActivation.ViewModels
{
    public class OfflineDeactivationViewModel : ReusableDialogViewModel
    {
        private Func<string> _deactivationCertificateProvider;
        private Func<bool> _confirmDeactivation;

        private string _deactivationCertificateRequest;

        public string DeactivationCertificateRequest
        {
            get { return _deactivationCertificateRequest; }
            set
            {
                SetProperty(ref _deactivationCertificateRequest, value);
                // HasGeneratedCertificate has no backing field, so its change is raised by hand
                // whenever the request text changes.
                OnPropertyChanged(nameof(HasGeneratedCertificate));
            }
        }

        public string DeactivationUrl { get; }

        /// <summary>
        /// False for both null and empty, so a provider that returns an empty string counts as no
        /// certificate.
        /// </summary>
        public bool HasGeneratedCertificate => !string.IsNullOrEmpty(DeactivationCertificateRequest);

        public ICommand GenerateDeactivationCertificateCommand { get; }

        public ICommand SaveAsCommand { get; }

        public OfflineDeactivationViewModel(ICommand saveAsCommand, Func<string> deactivationCertificateProvider, Func<bool> confirmDeactivation)
        {
            SaveAsCommand = saveAsCommand ?? throw new ArgumentNullException(nameof(saveAsCommand));
            _deactivationCertificateProvider = deactivationCertificateProvider ?? throw new ArgumentNullException(nameof(deactivationCertificateProvider));
            _confirmDeactivation = confirmDeactivation ?? throw new ArgumentNullException(nameof(confirmDeactivation));
            DeactivationUrl = Resources.IDS_Licensing_OfflineDeactivation_Url;

            ShowCheckbox = false;
            ShowSecondaryActionButton = false;
            ShowThirdActionButton = false;

            // The provider is never called directly from bindings; it is reached only through this
            // command after confirmation.
            GenerateDeactivationCertificateCommand = new RelayCommand(OnDeactivationCertificateRequest);
        }

        private void OnDeactivationCertificateRequest()
        {
            // A declined confirmation leaves any previously generated request in place.
            if (_confirmDeactivation.Invoke())
            {
                DeactivationCertificateRequest = _deactivationCertificateProvider.Invoke();
            }
        }
    }
}
