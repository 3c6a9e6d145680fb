using System;
using Identity.Product.Services.Model;
using Identity.Product.UI;
using Identity.Product.UI.Interfaces;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.MessageBoxes;

namespace SnagitCommonDotNet.IdentityIntegration {
    /// <summary>
    /// Runs the startup licensing and sign-in flow; Run returns false when the app should stop
    /// starting up and true when normal startup may continue.
    /// </summary>
    public class IdentityStartup : IIdentityStartup {
        private readonly IIdentityService _identityService;
        private readonly IIdentityModel _model;
        private readonly IIdentityController _identityController;
        private readonly IIdentitySignInContext _identitySignInContext;
        private readonly IDotNetAppUtils _application;
        private readonly IAppUtilsController _appController;
        private readonly ISharedAppConfigController _sharedAppController;
        private readonly ILicensingWrapperController _licensingController;
        private readonly IIPCNotifyController _ipcNotifyController;
        private readonly IMessageBoxFactory _messageBoxFactory;
        private readonly IUnlocker _identityUnlocker;
        private readonly IRedirect _redirect;

        public IdentityStartup(IIdentityService identityService, IIdentityModel model,
                               IIdentityController identityController,
                               IIdentitySignInContext identitySignInContext,
                               IDotNetAppUtils application,
                               IAppUtilsController appController,
                               ISharedAppConfigController sharedAppController,
                               ILicensingWrapperController licensingController,
                               IIPCNotifyController ipcNotifyController,
                               IMessageBoxFactory messageBoxFactory,
                               IUnlocker identityUnlocker, IRedirect redirect) {
            _identityService = identityService;
            _model = model;
            _identityController = identityController;
            _identitySignInContext = identitySignInContext;
            _application = application;
            _appController = appController;
            _sharedAppController = sharedAppController;
            _licensingController = licensingController;
            _ipcNotifyController = ipcNotifyController;
            _messageBoxFactory = messageBoxFactory;
            _identityUnlocker = identityUnlocker;
            _redirect = redirect;
        }

        /// Add any non-TIC-related startup stuff here (non-SaaS-related):
        public bool Run() {
            // Only reached when the matching process is already running, so the profile is loaded
            // from shared state instead of forcing a full sign-in refresh.
            bool OtherProcessSignedIn() { // this avoids a TIC extra refresh if they are already refreshing and updating other processes...
                _identityService.LoadUserProfile();
                return _identityService.IsSignedIn();
            }

            // Initialize comes first so every later license check reads the current state,
            // including an unlock that happened before this method ran.
            _identityService.Initialize(); // set initial TIC state. (in case SnagitUnlocker got Unlocked first...)

            // make copies of key values before user interaction, so we get a consistent answer through startup:
            SnagitTrialInfo trialInfo = _licensingController.GetTrialInfo();
            // Without trial info there is nothing consistent to decide on, so startup stops here.
            if (trialInfo == null) {
                return false; // Windows is shutting down, we do not have a license but the model doesn't know?!?
            }

            bool isRegistered = trialInfo.IsRegistered;
            // Any captures taken, or an expired lease or subscription, mean the product has been
            // used before, which keeps the first-run path from showing again.
            bool hasRepairableIssue = _sharedAppController.CaptureCount() > 0 || _model?.LicenseInfo?.ErrorCode is ActivationErrorCode.LICENSE_LEASE_EXPIRED or ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED;
            bool hasAccount = _model.UserData.HasAccount;
            bool trialNeverStarted = !isRegistered && !hasAccount && !hasRepairableIssue; // It's never been started if no registered license and not signed in...

            // Passive licensing uses its own short path: an expired subscription shows the startup
            // window, a registered license continues, and anything else stops after a message.
            if (_licensingController.UsePassiveLicensing()) {
                if (_licensingController.GetLicenseInfo()?.ErrorCode == ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED) {
                    if (!_appController.IsHidden())
                        _identityService.ShowStartupWindow();
                    // IsHidden is read again because the startup window may have hidden the app
                    // while it was showing.
                    return _appController.IsHidden(); // if App.UnlockStartup hid us then we can continue running
                }

                if (isRegistered)
                    return true;

                _messageBoxFactory.ShowMessageBox(MessageBoxType.PassiveLicenseInvalid);
                return false;
            }

            // If the activation / license is disabled, we need to call the server to determine if it
            // will re-enable before doing any other startup functions.  Alert the user.

            if (_licensingController.GetLicenseInfo()?.ErrorCode == ActivationErrorCode.LICENSE_DISABLED) {
                // A No answer also opens the contact redirect; the license is returned and deleted
                // whatever the answer is.
                if (_messageBoxFactory.ShowMessageBox(MessageBoxType.LicenseDisabled).MessageBoxResponse == MessageBoxResponse.No) 
                    _redirect.LaunchRedirect(Redirects.TSContact);

                _licensingController.ReturnLicense(); // return this invalid license (if we cannot reach server we will retry on startup next time around...)
                _licensingController.DeleteLicensingFiles(); // we will allow one trial extension after empty account return...
            }
            
            // If not registered, no user activation, and trial never started, show first run experience (FRE):
            if (trialNeverStarted) { // no need for ABLCredentials yet until they activate a license or bind to a signed-in account
                // Empty credentials go in because no account or key is bound yet during the
                // first-run experience.
                _licensingController.ProvideABLCredentials(string.Empty, string.Empty);
                _model.RefreshUserData();
                _sharedAppController.SetRegistrationWindowShown(true); // FRE "M" line...
                _identityService.ShowWindow(WindowEnum.TrialWelcome);
    
                // The welcome window is modal, so the user may have closed the app while it was
                // open.
                if (_model.SnagitIsClosing) {
                    return false; // do not allow startup to continue if shutting down...
                }

                // Registration is read again because the welcome window may have activated a
                // license.
                bool licensed = _licensingController.GetTrialInfo()?.IsRegistered ?? false;
                _identitySignInContext.ShowOnboardingWindowsIfNeeded(licensed); // FRE "TrialSignIn", "ReferralCode"
                return true;
            }

            // On startup:  must be SaaS-ready to continue (Start TIC, UserProfile, valid BearerToken, and Refresh user data first if needed...)
            ApplicationType appType = _application.ApplicationType();
            // The process type comes from the app type, with Common sharing Capture; any other
            // type throws before a process check is made.
            bool otherProcessSignedIn = _ipcNotifyController.IsOtherProcessRunning(appType switch {
                                                                                                ApplicationType.Common  => SnagitProcess.Capture,
                                                                                                ApplicationType.Capture => SnagitProcess.Capture,
                                                                                                ApplicationType.Editor  => SnagitProcess.Editor,
                                                                                                _                       => throw new ArgumentOutOfRangeException(),
                                                                                            }) && OtherProcessSignedIn();
            if (otherProcessSignedIn) { // just update additional running (Capture or Editor) to the same account rather than doing a full refresh
                _identityController.NotifySignInRefresh(_model.UserData?.User?.DisplayName, _model.UserData?.User?.ProfilePictureUrl);
            }

            // The Editor always refreshes sign-in, even when SignInNeedsRefresh is false.
            if (_identityService.SignInNeedsRefresh() || appType == ApplicationType.Editor) { // if not last-signed-in-with-licenses and valid token, must wait here for sign-in and license status:
                _model.RefreshUserData(); // start with consistent user data when coming up (easier to troubleshoot...)

                // Blocks until sign-in finishes; a null task means there is nothing to wait for.
                _identityService.RefreshSignInAsync()?.Wait(); // MODAL: Will find Web Sign-In token then call TIC so we know what licensing to check...(will go to web if needed) 
            }

            // set the license details before any possible modal operations in TIC code below on unlocker and show windows below (license, registration, trial, etc):
            if (_model.LicenseInfo?.ActivationType == ActivationType.User) {
                string obsaDexId = _model.UserData?.Token?.ObsaDexId ?? string.Empty;
                // The decrypted characters are copied into a string, then the char buffer is wiped
                // right away so the plain token stays in memory for as short a time as possible.
                char[] accessTokenChars = _model.UserData?.Token?.AccessToken?.GetDecryptedCredential();
                string accessToken = new string(accessTokenChars ?? Array.Empty<char>()); // convert to string to see if version is too low to try servers
                Routines.Utils.SecureCredential.ClearDecryptedCredential(accessTokenChars);
                _licensingController.ProvideABLCredentials(obsaDexId, accessToken); // cache user so we can refresh leases without token on startup
                _model.RefreshUserData(); // this MAY return an error (like versiontoolow, but licensing will have it's OWN version of these...)
            }


            // This has to run after the credential refresh above, because it reads the token
            // values that refresh may have just changed.
            _identityUnlocker.ActivateOnStartup(_model.UserData?.Token?.ObsaDexId, _model.UserData?.Token?.AccessToken); // tcc code to unlock if we have tokens which are still valid on startup
            // When the lease-expiration handling takes over, startup continues without the
            // reminder windows below.
            if (_identityService.HandleLeaseExpirationIfNeeded()) {
                return true;
            }

            bool licenseIsRegistered = _licensingController.GetTrialInfo()?.IsRegistered ?? false;
            // This reads the model again after the refresh, while trialInfo keeps the snapshot
            // taken at the start.
            bool subscriptionExpired = _model.LicenseInfo.ErrorCode == ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED;
            bool betaEditionExpired = _model.UserData?.LicenseError is LicenseErrorCode.IDENTITY_BETA_KEY_IS_INVALID;
            // Trial is over for normal...(deactivated SaaS user will be registered = false and IsExpired = true...)
            // and they may have a database or local bearer token with only cached version (no refresh) with valid token but which is no longer online...
            if (subscriptionExpired && _licensingController.GetSubscriptionExpiredTrialStarted() && !trialInfo.IsExpired) {
                return true; // we show the trial reminder still when startup disable the long term only subscription...
            }

            if (subscriptionExpired && !_licensingController.GetSubscriptionExpiredTrialStarted()) {
                // Writes false on a flag that is already false, then refreshes the model so it
                // reads the stored state.
                _licensingController.SetSubscriptionExpiredTrialStarted(false);
                _model.RefreshUserData();
            }

            // A hidden app skips every startup window here.
            if (!_appController.IsHidden()) { // skip startup when sign-in completes (or fails)...
                if (trialInfo.IsTrialStarted && !licenseIsRegistered && !betaEditionExpired) { // registered or current beta licenses have no trial reminder window...
                    // The non-short-circuit | evaluates both sides, so HasReminderShownToday is
                    // always called; an expired subscription shows a window even when the reminder
                    // already ran today.
                    if (!_licensingController.HasReminderShownToday() | subscriptionExpired) {
                        if (!subscriptionExpired) {
                            // Saving the date before showing the window limits the daily reminder
                            // to once a day.
                            _licensingController.SetLastTrialReminderToRegistry(); // reminder shown each time Snagit starts once per day (saving prior date and blocking until this changes...)
                            _sharedAppController.SetRegistrationWindowShown(true); // registration frame took care of reminder for this session...(no M/C or trial reminder would have been needed)
                            _identityService.ShowStartupWindow();
                        }
                        else {
                            if (trialInfo.IsExpired) {
                                _identityService.ShowWindow(WindowEnum.TrialReminder);
                            }
                            else {
                                // Sign-in state is read before the startup window refreshes
                                // licensing, so the later check only shows the SubscriptionExpired
                                // window when the user signed in during that window.
                                bool showSubscriptionExpired = _identityService.IsSignedIn(); // signed in, no cached license. (startup license refresh renewing lease, but showing transient error right now...) 
                                _identityService.ShowStartupWindow(); // this will do a refresh on licensing (see StartupRefreshStringForReminderWindow)
                                _model.RefreshUserData(); // get latest licensing details...
                                if (subscriptionExpired && !showSubscriptionExpired && _identityService.IsSignedIn() && !_licensingController.GetSubscriptionExpiredTrialStarted())
                                    _identityService.ShowWindow(WindowEnum.SubscriptionExpired);
                            }
                            // If the subscription is still expired and no trial was started after
                            // the windows, startup stops.
                            if (_model.LicenseInfo.ErrorCode == ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED && !_licensingController.GetSubscriptionExpiredTrialStarted()) {
                                return false;
                            }
                        }

                        return true; // Registration window will get startup requests here on startup now...
                    }

                    // A running trial skips the splash below; only an expired trial falls through
                    // to it.
                    if (!trialInfo.IsExpired) {
                        return true; // do not pop M/C reminder below each run if we have days left on trial... (otherwise it happens first, then registration window...)
                    }
                }

                _sharedAppController.SetRegistrationWindowShown(true); // registration frame took care of reminder or M/C for this session...(no M/C or trial reminder will be needed)
                _identityService.ShowStartupWindow(); // M/C splash screen rather than trial reminder... (either expired trial, registered with repairable error, etc)

                // Closing the app, or staying on an expired subscription without starting a trial,
                // stops startup.
                if (_model.SnagitIsClosing ||   (subscriptionExpired && !_licensingController.GetSubscriptionExpiredTrialStarted())) {
                    return false;  // do not allow startup to continue if shutting down...
                }

                // Uses the registration value read after activation, not the startup snapshot.
                _identitySignInContext.ShowOnboardingWindowsIfNeeded(licenseIsRegistered); // TIC sign in...??  (tells if owner or not) (trial & SnagItRegistered values may have changed from above (window + IPC...)
            }

            return true; // continue normal startup...
        }
    }
}
