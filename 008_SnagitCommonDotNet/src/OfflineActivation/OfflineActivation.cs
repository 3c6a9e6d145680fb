/*
 * Offers the offline activation and deactivation dialogs, both owned by the parent window handle.
 * The activation path builds and shows its dialog inside a UI-thread callback, then returns
 * whatever result that callback stored. The deactivation path hands its dialog a deferred
 * provider, so the registration manager builds a deactivation certificate request only when the
 * dialog asks for one.
 */
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using SnagitCommonDotNet.OfflineActivation.UI;
using System;

namespace SnagitCommonDotNet.OfflineActivation
{
    internal sealed class OfflineActivation : IOfflineActivation
    {
        private readonly IMessageBoxFactory _messageBoxFactory;
        private readonly IParentWindowWrapper _parentWindowWrapper;
        private readonly IRegistrationManager _registrationManager;

        public OfflineActivation(MessageBoxFactory messageBoxFactory, IParentWindowWrapper parentWindowWrapper, IRegistrationManager registrationManager)
        {
            _messageBoxFactory = messageBoxFactory;
            _parentWindowWrapper = parentWindowWrapper;
            _registrationManager = registrationManager;
        }

        public OfflineActivationDialogResult ShowOfflineActivationDialog(string activationCertificateRequest)
        {
            // Starts as the parameterless result (DialogResult false, certificate null), which is
            // what the caller gets if the callback never assigns it.
            var licenseCertificateResult = new OfflineActivationDialogResult();

            UtilityMethods.CallOnUIThread(() =>
            {
                var offlineActivationDialogContent = new OfflineActivationDialogContent(activationCertificateRequest, _messageBoxFactory);
                licenseCertificateResult = offlineActivationDialogContent.ShowDialog(_parentWindowWrapper.Handle);
            }, true);

            return licenseCertificateResult;
        }

        public bool ShowOfflineDeactivationDialog()
        {
            // Wrapping the call in a lambda delays it until the deactivation view model invokes
            // it, which happens only after the user confirms deactivation.
            var deactivationCertificateProvider = new Func<string>(() => { return _registrationManager.GetDeactivationCertificateRequest(); });
            var deactivateOfflineUI = new OfflineDeactivationDialogContent(deactivationCertificateProvider, _messageBoxFactory);

            return deactivateOfflineUI.ShowDialog(_parentWindowWrapper.Handle);
        }
    }
}
