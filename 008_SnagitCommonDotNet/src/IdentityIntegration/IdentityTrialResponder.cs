using System;
using Identity.Product.Services.Model;
using Identity.Product.UI.Interfaces;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using static ObsaDex.DependencyInjection.Dependency;

namespace SnagitCommonDotNet.IdentityIntegration {
    /// <summary>
    /// Handles trial extension, reset and first-run completion requests from the identity UI.
    /// </summary>
    public class IdentityTrialResponder : ITrialManager {
        private readonly IIdentityModel _model;
        private readonly IIdentitySignInContext _identitySignInContext;
        private Lazy<ILicensingWrapperController> _lazyLicensingController;
        private readonly IMessageBoxFactory _messageBoxFactory;

        public IdentityTrialResponder(IIdentityModel model, IIdentitySignInContext identitySignInContext, IMessageBoxFactory messageBoxFactory) {
            _model = model;
            _identitySignInContext = identitySignInContext;
            // The licensing controller is fetched from the container on first use, not at
            // construction.
            _lazyLicensingController = new Lazy<ILicensingWrapperController>(()=> DependencyContainer.Resolve<ILicensingWrapperController>());
            _messageBoxFactory = messageBoxFactory;
        }

        public bool ExtendTrial() {
            // A first extension on an expired subscription starts the special subscription-expired
            // trial instead of a normal extension.
            if (_model?.LicenseInfo?.ErrorCode == ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED && !_lazyLicensingController.Value.GetSubscriptionExpiredTrialStarted()) {   // Subscription expired offer had a trial with it:
                _lazyLicensingController.Value.ExtendTrialSubscriptionExpired(); // has to set SubscriptionExpiredTrialStarted, TrialStarted, TrialExtended, and TrialCaptureCount) // M/C "or" EXTEND TRIAL LINK on first run...should we keep setting it?
                _model.RefreshUserData();
                return true;
            }

            bool ret = _lazyLicensingController.Value.ExtendTrial();  // server already extended it in TIC for this device on selecting FRE, server will confirm with this API...

            if (ret) {  // set on success
                // The extension succeeded, but with no user data nothing local can be updated, so
                // false is returned.
                if (_model.UserData == null)
                    return false;
                _model.UserData.TrialExtended = TrialExtendedEnum.Yes;
                // Days left is set to the extension length so the display shows the new trial
                // right away.
                _model.UserData.TrialDaysLeft = _model.UserData.TrialExtensionDays; // reset days left to new display value for the new trial  (TIC already updates this from server and updates datamodel SaaSModel value for us...)
            }

            return ret;
        }

        public bool TrialReset() {
            var trialInfo = _lazyLicensingController.Value.GetTrialInfo();
            if (trialInfo == null) {
                return false;
            }

            // A reset is allowed only once, only after an extension has been used, and only for an
            // unregistered, expired trial.
            if (!trialInfo.IsRegistered && trialInfo.IsExpired && _lazyLicensingController.Value.HasTrialBeenExtended() && !_lazyLicensingController.Value.HasTrialBeenReset()) {
                _lazyLicensingController.Value.ResetTrial();
                _model.RefreshUserData();

                return true;
            }

            ((IMessageBoxFactoryInterop)_messageBoxFactory).ShowMessageBox(MessageBoxType.LicenseTrialResetFailure);
            return false;
        }

        public void OnTrialWelcomeComplete() {
            // No onboarding is shown to a user who refused to sign in.
            if (_model.SignInRefused) {
                return; // don't refresh or start IPC {SignedOut} if user refuses to sign in...
            }

            bool licensed = _lazyLicensingController.Value.GetTrialInfo()?.IsRegistered ?? false;
            _identitySignInContext.ShowOnboardingWindowsIfNeeded(licensed); // FRE "TrialSignIn", "ReferralCode"
        }

        public void ContinueLimitedAccess() {
        }
    }
}
