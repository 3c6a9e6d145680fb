using System;
using System.Threading.Tasks;
using Identity.Product.Services.Interfaces;
using Identity.Product.UI;
using Identity.Product.UI.Interfaces;
using Routines.Utils;
using SnagitCommonDotNet.FeatureSwitch;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Utilities;
using static ObsaDex.DependencyInjection.Dependency;

namespace SnagitCommonDotNet.IdentityIntegration {
    /// <summary>
    /// Holds the last activation error and startup refresh result, which the identity layer reads
    /// through LicenseError and StartupRefreshResultError.
    /// </summary>
    internal sealed class IdentityUnlockResponder : IUnlocker {
        private readonly IIdentityController _identityController;
        private readonly IIdentityModel _model;
        private readonly IAppUtilsController _applicationController;
        private readonly ILicensingWrapperController _licensingController;
        private readonly IFeatureSwitch _featureSwitch;
        private readonly ITrackerbirdController _trackerbirdController;
        private readonly IRedirect _redirect;
        private readonly IParentWindowWrapper _parentWindow;
        private readonly IRegistryConfig _registry;
        private readonly Lazy<IAccountController> _lazyAccountController;
        private readonly Lazy<IIdentityService> _lazyIdentityService;

        private ActivationErrorCode _errorCode;
        private ActivationErrorCode _startupRefreshResult;

        public IdentityUnlockResponder(IIdentityController identityController, IIdentityModel model, IAppUtilsController applicationController, ILicensingWrapperController licensingController, IFeatureSwitch featureSwitch, ITrackerbirdController trackerbirdController, IRedirect redirect, IParentWindowWrapper parentWindow, IRegistryConfig registry) {
            _identityController = identityController;
            _model = model;
            _applicationController = applicationController;
            _licensingController = licensingController;
            _trackerbirdController = trackerbirdController;
            _redirect = redirect;
            _parentWindow = parentWindow;
            _registry = registry;
            _featureSwitch = featureSwitch;
            // Both dependencies are resolved on first use, not at construction.
            _lazyAccountController = new Lazy<IAccountController>(DependencyContainer.Resolve<IAccountController>);
            _lazyIdentityService = new Lazy<IIdentityService>(DependencyContainer.Resolve<IIdentityService>);

            // get state saved from licensing before calling any properties...
            _errorCode = _licensingController.GetLicenseInfo().ErrorCode;
            _startupRefreshResult = _licensingController.StartupRefreshResult();
        }

        public bool UnlockThreadSafe(string key, UnlockContext unlockContext) {
            if (string.IsNullOrWhiteSpace(key)) {
                return false; // caller wants licensingService.RegisterSoftwareKey() to return either 'Already Registered' or 'Not Registered' (no int non-error values...)
            }

            // The second argument is true except at startup.
            _errorCode = _identityController.UnlockWithKey(key, unlockContext != UnlockContext.Startup);
            _model.RefreshUserData(); // get the error code and errors setup (registered flag is irrelevant now when trial will follow them, etc)...

            // Negative codes are failures; only a version-too-low code also opens the software-key
            // window.
            if (_errorCode < 0) {
                if (_errorCode == ActivationErrorCode.LICENSE_VERSION_TOO_LOW) {
                    _lazyIdentityService.Value?.ShowWindow(WindowEnum.SoftwareKey);
                }
                return false; // unable to write to registry (TIC should call back and handle dlg at appropriate time...)
            }

            _lazyIdentityService.Value.SendKeyAsync(); // update user's stats on key + version entered...

            // The registration window is shown for keys entered at startup only when
            // AllowRegistrationDialog(false) allows it.
            if (_applicationController.AllowRegistrationDialog(unlockContext != UnlockContext.Startup)) {
                _lazyIdentityService.Value.ShowWindow(WindowEnum.Registration); // T1733328 only show registration message from software key entry NOT from startup registration (should never happen at startup with new key if app is trying to start...)
            }

            return true;
        }

        public bool Activate(string obsadexId, SecureCredential accessToken) {
            if (string.IsNullOrWhiteSpace(obsadexId) || SecureCredential.IsNullOrEmpty(accessToken)) {
                return false; // caller wants licensingService.Activate() to return either 'Already Registered' or Error(char code) (no non-error values...)
            }

            char[] accessTokenChars = accessToken.GetDecryptedCredential();

            // The token is turned into a string for the call, and the char buffer is wiped right
            // after.
            _errorCode = _identityController.UnlockWithAccount(obsadexId, new string(accessTokenChars), false);

            SecureCredential.ClearDecryptedCredential(accessTokenChars);
            _model.RefreshUserData(); // get the error code and errors setup (registered flag is irrelevant now when trial will follow them, etc)...

            if (_errorCode < 0) {
                return false; // unable to get new license through SaaS API...(may be offline) TICactivationOfflineBus - user should activate if they know what they are doing...
            }

            // A pending lease counts as success but skips the registration and tracking dialogs.
            if (_errorCode == ActivationErrorCode.LICENSE_NEEDS_LEASE_REFRESH) { // unlock returning true on pending lease is OK to show M/C warning - no registration dialog in this case
                return true;
            }

            if (_applicationController.AllowRegistrationDialog(false)) { // We have non-first-run-experience AND we are not already in the middle of activating through registration dialog...
                _lazyIdentityService.Value.ShowWindow(WindowEnum.Registration);
            }
            // The tracking disclosure is shown only after an activation succeeds.
            var trackingDisclosure = new TrackingDisclosure(_redirect, _parentWindow, _trackerbirdController, _registry, _lazyAccountController.Value);
            trackingDisclosure.ShowDialogIfNeeded(_model.LicenseInfo);
            return true;
        }

        // This method only activates on startup, so the else is for setting our internal state set during a session. When else is hit, this goes to a method that doesn't return anything...
        public bool ActivateOnStartup(string obsadexId, SecureCredential accessToken) {
            // Subscription with Trial live... (clicked Yes...)
            if (!_licensingController.GetTrialInfo().IsRegistered && _lazyIdentityService.Value.IsSignedIn()) {
                if (string.IsNullOrWhiteSpace(obsadexId) || SecureCredential.IsNullOrEmpty(accessToken)) {
                    return false; // caller wants licensingService.Activate() to return either 'Already Registered' or Error(char code) (no non-error values...)
                }

                char[] accessTokenChars = accessToken.GetDecryptedCredential();

                // The third argument is true here, which sets the startup unlock apart from an
                // interactive Activate.
                _errorCode = _identityController.UnlockWithAccount(obsadexId, new string(accessTokenChars), true);
                // The refresh result is read right after the unlock so it reflects that call.
                _startupRefreshResult = _licensingController.StartupRefreshResult();

                SecureCredential.ClearDecryptedCredential(accessTokenChars);
                _model.RefreshUserData(); // get the error code and errors setup (registered flag is irrelevant now when trial will follow them, etc)...

                if (_errorCode < 0) {
                    return false; // unable to get new license through SaaS API...(may be offline) TICactivationOfflineBus - user should activate if they know what they are doing...
                }

                if (_errorCode == ActivationErrorCode.LICENSE_NEEDS_LEASE_REFRESH) { // unlock returning true on pending lease is OK to show M/C warning - no registration dialog in this case
                    return true;
                }

                if (_applicationController.AllowRegistrationDialog(false)) { // We have non-first-run-experience AND we are not already in the middle of activating through registration dialog...
                    _lazyIdentityService.Value.ShowWindow(WindowEnum.Registration);
                }
                var trackingDisclosure = new TrackingDisclosure(_redirect, _parentWindow, _trackerbirdController, _registry, _lazyAccountController.Value);
                trackingDisclosure.ShowDialogIfNeeded(_model.LicenseInfo);
                return true;
            }
            // we don't need to unlock since we took a license from the db and concurrent will check out and return to pool on renewal window...

            _errorCode = _licensingController.GetLicenseInfo().ErrorCode; // update the UnlockResponder to match current state of affairs...
            _startupRefreshResult = _licensingController.StartupRefreshResult();
            _model.RefreshUserData(); // get the error code and errors setup (registered flag is irrelevant now when trial will follow them, etc)...

            return true;
        }

        public Task<bool> RefreshLicenseAsync() {
            // Runs synchronously; the task is already finished when it is returned.
            return Task.FromResult(_licensingController.RefreshLicense(false) == ActivationErrorCode.LICENSE_NO_ERROR);
        }

        public Task<bool> VerifyConnectionAsync() {
            return Task.FromResult(_licensingController.VerifyConnectionAsync() == ActivationErrorCode.LICENSE_NO_ERROR);
        }

        public LicenseErrorCode LicenseError() {
            return IdentityService.ToIdentityLicenseErrorCode(_errorCode);
        }

        public LicenseErrorCode StartupRefreshResultError() {
            return IdentityService.ToIdentityLicenseErrorCode(_startupRefreshResult);
        }

        public void DeactivateUser() {
            // The code from returning the license replaces the stored error.
            _errorCode = _licensingController.ReturnLicense();
        }

        public void ActivateOffline(string key) {
            // not supported by AB yet...
        }
    }
}
