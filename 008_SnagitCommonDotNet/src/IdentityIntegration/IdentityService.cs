/*
 * Wraps an account controller from the identity library behind IIdentityService, feeding it
 * licensing, trial, server-environment and window state from injected collaborators. Construction
 * only stores dependencies. Initialize populates the model, builds the content provider and the
 * AccountController, registers the controller in the shared dependency container and starts
 * listening for parent-window activation, so SetTestingInterfaces must be called before it. Each
 * later activation runs RefreshIdentityWindow, which may show the startup popup and, for an
 * expired trial, restart the other application process. Most public members forward to the
 * controller through null-conditional calls and return fixed defaults until Initialize has run.
 */
using Identity.Product.Services;
using Identity.Product.Services.Interfaces;
using Identity.Product.Services.Model;
using Identity.Product.UI;
using Identity.Product.UI.Controls;
using Identity.Product.UI.Interfaces;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using SnagitCommonDotNet.Updater;
using SnagitCommonDotNet.Utilities;
using System;
using System.Threading.Tasks;
using ActivationErrorCode = SnagitCommonDotNet.Licensing.ActivationErrorCode;
using ApplicationType = SnagitCommonDotNet.Utilities.ApplicationType;
using LicenseErrorCode = Identity.Product.UI.LicenseErrorCode;
using IdentityWindowEnum = Identity.Product.Services.WindowEnum;
using Routines.Utils;

namespace SnagitCommonDotNet.IdentityIntegration
{
    public class IdentityService : IIdentityService
    {
        /// <summary>
        /// Stays null until Initialize assigns it. Most forwarding members use ?. to cover that
        /// gap, but ExpireAccessToken, CheckAutoUpdateSupport and ShowStartupWindow dereference it
        /// directly and need Initialize to have run first.
        /// </summary>
        private AccountController                         _accountController;
        private readonly IParentWindowWrapper             _parentWindowWrapper;
        private readonly IIdentityModel                   _model;
        private readonly IAccountListener                 _listener;
        /// <summary>
        /// Built in Initialize from the populated model's user and product data and handed to the
        /// AccountController.
        /// </summary>
        private IContentProvider                          _contentProvider;
        private readonly IUserAction                      _actionResponder;
        private readonly ITrialManager                    _trialResponder;
        private readonly IUnlocker                        _unlockResponder;
        private readonly IIdentityController              _identityController;
        private readonly IServerEnvironmentManager         _serverEnvironmentManager;
        private readonly IRedirectUrl                     _redirectUrl;
        private readonly IDotNetAppUtils                  _dotNetAppUtils;
        private readonly ISharedAppConfigController       _sharedAppController;
        private readonly ILicensingWrapperController      _licensingController;
        private readonly IUpdaterUtils                    _updaterUtils;
        private readonly ISnagitProcessController         _snagitProcessController;
        private readonly IProductUpdateNotifier           _productUpdateNotifier;
        private readonly IIdentityLeaseExpirationHandler  _leaseExpirationHandler;
        private readonly IAppUtilsController              _appUtilsController;
        /// <summary>
        /// These four stay null unless SetTestingInterfaces runs. Whatever they hold when
        /// Initialize runs is passed to the AccountController constructor, so assigning them later
        /// does not reach an existing controller.
        /// </summary>
        private IWindowFactory                            _windowFactory;
        private IServerAccess                             _serverAccess;
        private IKeyConveyor                              _keyConveyor;
        private IBrowser                                  _browser;

        /// <summary>
        /// Maps a licensing-layer activation code onto the identity UI's smaller code set.
        /// No-error, subscription-data-OK and lease-refresh codes all become LICENSE_NO_ERROR, and
        /// a group of library and request failures collapse to LICENSE_UNKNOWN_ERROR. The rest map
        /// to the identically named value, except LICENSE_REQUEST_FAILED, which becomes
        /// LICENSE_IS_NOT_VALID. For example, LICENSE_TOKEN_EXPIRED yields LICENSE_UNKNOWN_ERROR,
        /// not an expiry code.
        /// </summary>
        public static LicenseErrorCode ToIdentityLicenseErrorCode(ActivationErrorCode activationErrorCode)
        {
            try
            {
                LicenseErrorCode identityLicenseErrorCode;
                switch (activationErrorCode)
                {
                    case ActivationErrorCode.LICENSE_NO_ERROR:
                    case ActivationErrorCode.SUBSCRIPTION_DATA_NO_ERROR:
                    // A lease that only needs refreshing is reported as no error here;
                    // HandleLeaseExpirationIfNeeded handles that case separately, from the raw
                    // ActivationErrorCode.
                    case ActivationErrorCode.LICENSE_NEEDS_LEASE_REFRESH:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_NO_ERROR;
                        break;
                    case ActivationErrorCode.LICENSE_TOKEN_EXPIRED:
                    case ActivationErrorCode.SUBSCRIPTION_DATA_INVALID_OPERATION:
                    case ActivationErrorCode.SUBSCRIPTION_DATA_OPERATION_FAILED:
                    case ActivationErrorCode.LIBRARY_NOT_FOUND:
                    case ActivationErrorCode.LICENSE_INVALID_ARGUMENT:
                    case ActivationErrorCode.LICENSE_UNKNOWN_ERROR:
                    case ActivationErrorCode.LICENSE_TYPE_UNSUPPORTED:
                    case ActivationErrorCode.LICENSE_DEACTIVATION_CERTIFICATE_REQUEST_FAILED:
                    case ActivationErrorCode.LICENSE_ACTIVATION_CERTIFICATE_REQUEST_FAILED:
                    case ActivationErrorCode.LIBRARY_SETUP_FAILED:
                    case ActivationErrorCode.LIBRARY_VALIDATION_FAILED:
                    case ActivationErrorCode.LIBRARY_RETURN_FAILED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_UNKNOWN_ERROR;
                        break;
                    case ActivationErrorCode.LICENSE_LEASE_EXPIRED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_LEASE_EXPIRED;
                        break;
                    case ActivationErrorCode.LICENSE_REQUEST_FAILED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_IS_NOT_VALID;
                        break;
                    case ActivationErrorCode.LICENSE_INVALID_SYSTEM_CLOCK:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_INVALID_SYSTEM_CLOCK;
                        break;
                    case ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_SUBSCRIPTION_EXPIRED;
                        break;
                    case ActivationErrorCode.LICENSE_HOST_UNREACHABLE:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_HOST_UNREACHABLE;
                        break;
                    case ActivationErrorCode.LICENSE_HARD_LIMIT_REACHED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_HARD_LIMIT_REACHED;
                        break;
                    case ActivationErrorCode.LICENSE_METADATA_UNSUPPORTED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_METADATA_UNSUPPORTED;
                        break;
                    case ActivationErrorCode.LICENSE_VERSION_TOO_LOW:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_VERSION_TOO_LOW;
                        break;
                    case ActivationErrorCode.LICENSE_UNLOCK_FAILED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_UNLOCK_FAILED;
                        break;
                    case ActivationErrorCode.LICENSE_SOFT_LIMIT_REACHED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_SOFT_LIMIT_REACHED;
                        break;
                    case ActivationErrorCode.LICENSE_SOFT_LIMIT_EXCEEDED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_SOFT_LIMIT_EXCEEDED;
                        break;
                    case ActivationErrorCode.LICENSE_TOKEN_ISSUER_UNREACHABLE:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_TOKEN_ISSUER_UNREACHABLE;
                        break;
                    case ActivationErrorCode.LICENSE_DISABLED:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_DISABLED;
                        break;
                    case ActivationErrorCode.LICENSE_INVALID_KEY:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_INVALID_KEY;
                        break;
                    case ActivationErrorCode.LICENSE_INVALID_ACCOUNT:
                        identityLicenseErrorCode = LicenseErrorCode.LICENSE_INVALID_ACCOUNT;
                        break;
                    default:
                        // Any value not listed throws here, and the catch below turns that into
                        // LICENSE_UNKNOWN_ERROR, so callers get that code instead of the
                        // exception.
                        throw new ArgumentOutOfRangeException(nameof(activationErrorCode));
                }

                return identityLicenseErrorCode;
            }
            catch
            {
                var errorString =
                    $"ActivationErrorCode: {activationErrorCode} is unknown{Environment.NewLine}" +
                    $"make sure managed ActivationErrorCode.cs is synced with the native side: {@"TSCLicensing/Nalpeiron/include/TSCLicensing/ActivationErrorCode.h"}";
                // Reached only through the default branch above, since every listed case assigns a
                // value and returns normally.
                return LicenseErrorCode.LICENSE_UNKNOWN_ERROR;
            }
        }

        /// <summary>
        /// Only stores the collaborators. Nothing is called on them, and WindowActivated is not
        /// subscribed, until Initialize runs.
        /// </summary>
        public IdentityService(IIdentityModel model,
                               IAccountListener listener,
                               IUserAction actionResponder,
                               ITrialManager trialResponder,
                               IUnlocker unlockResponder,
                               IIdentityController identityController,
                               IParentWindowWrapper parentWindowWrapper,
                               IServerEnvironmentManager serverEnvironmentManager,
                               IRedirectUrl redirectUrl,
                               IDotNetAppUtils dotNetAppUtils,
                               ISharedAppConfigController sharedAppController,
                               ILicensingWrapperController licensingController,
                               IUpdaterUtils updaterUtils,
                               ISnagitProcessController snagitProcessController,
                               IProductUpdateNotifier productUpdateNotifier,
                               IIdentityLeaseExpirationHandler leaseExpirationHandler,
                               IAppUtilsController appUtilsController)
        {
            _model = model;
            _listener = listener;
            _actionResponder = actionResponder;
            _trialResponder = trialResponder;
            _unlockResponder = unlockResponder;
            _identityController = identityController;
            _parentWindowWrapper = parentWindowWrapper;
            _serverEnvironmentManager = serverEnvironmentManager;
            _redirectUrl = redirectUrl;
            _dotNetAppUtils = dotNetAppUtils;
            _sharedAppController = sharedAppController;
            _licensingController = licensingController;
            _updaterUtils = updaterUtils;
            _snagitProcessController = snagitProcessController;
            _productUpdateNotifier = productUpdateNotifier;
            _leaseExpirationHandler = leaseExpirationHandler;
            _appUtilsController = appUtilsController;
        }

        /// <summary>
        /// Set testing interfaces required by the Identity UI.
        /// This should be called before Initialize and only during testing.
        /// </summary>
        /// <param name="windowFactory">WindowFactory</param>
        /// <param name="serverAccess">ServerAccess</param>
        /// <param name="keyConveyor">KeyConveyor</param>
        /// <param name="browser">A browser for Identity to use</param>
        public void SetTestingInterfaces(IWindowFactory windowFactory, IServerAccess serverAccess, IKeyConveyor keyConveyor, IBrowser browser)
        {
            _windowFactory = windowFactory;
            _serverAccess = serverAccess;
            _keyConveyor = keyConveyor;
            _browser = browser;
        }

        /// <summary>
        /// Initialize the Identity UI.
        /// </summary>
        public void Initialize()
        {
            // Populate runs first because the content provider and the controller below read
            // UserData and ProductData from the model.
            _model.Populate();
            _contentProvider = new IdentityContentProvider(_model.UserData, _model.ProductData, _redirectUrl, _dotNetAppUtils);
            // The parent handle is passed as a lambda, so the controller reads the wrapper's
            // current Handle each time rather than a value fixed now. A server environment other
            // than Dev, Stage or Live makes Convert throw here, before the assignment, leaving
            // _accountController as it was.
            _accountController = new AccountController(
                _model.ProductData,
                _model.UserData,
                _trialResponder,
                _actionResponder,
                _unlockResponder,
                _listener,
                _contentProvider,
                SignInControl.GlobalSignInControl,
                _windowFactory,
                () => _parentWindowWrapper.Handle,
                _serverAccess,
                Convert(_serverEnvironmentManager.GetServerEnvironment()),
                _keyConveyor,
                _browser);
            // Must follow the controller's construction because it calls into the controller. When
            // the app utilities do not allow auto update, the argument is true and the controller
            // gets no update notifier.
            CheckAutoUpdateSupport(!_appUtilsController.AllowAutoUpdateSupport());
            // Runs before the registration and OnInitialized below, so the cached profile is
            // already loaded by the time those are reached.
            _accountController.RestoreUserProfileFromCache();
            ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<IAccountController>(_accountController);
            _identityController.OnInitialized();
            // Subscribed last, so activation-driven refreshes begin only once the controller
            // exists.
            _parentWindowWrapper.WindowActivated += ParentWindowWrapperOnWindowActivated;
        }

        /// <summary>
        /// Decides whether to show the identity popup. It first refreshes the expired flag, then
        /// returns without showing anything while an expired-subscription trial is starting.
        /// Otherwise it shows the popup when the trial is expired or no reminder has been shown
        /// today, unless a capture or recording is in progress.
        /// </summary>
        public void RefreshIdentityWindow()
        {
            _licensingController.RefreshIsExpired();
            var trialInfo = _licensingController.GetTrialInfo();
            var isCapturingOrRecording = _updaterUtils.IsCapturingOrRecording();
            bool isExpiredSubscriptionTrialStarting = _licensingController.IsSubscriptionExpired() &&
                                                      _licensingController.GetSubscriptionExpiredTrialStarted();
            if (isExpiredSubscriptionTrialStarting)
            {
                return;
            }
            else if (!_licensingController.HasReminderShownToday() && !trialInfo.IsExpired || trialInfo.IsExpired)
            {
                // A capture or recording skips the popup for this pass only. Nothing is stamped in
                // that case, so the next activation checks again.
                if (!isCapturingOrRecording)
                {
                    ShowIdentityPopup(trialInfo);
                }
            }
        }

        private void ParentWindowWrapperOnWindowActivated(object sender, WindowActivatedEventArgs e)
        {
            // Only an explicit deactivation is ignored; a null argument is treated like an
            // activation and still refreshes.
            if (e != null && !e.Activated)
            {
                return;
            }
            RefreshIdentityWindow();
        }

        /// <summary>
        /// Returns true only when the license needs a lease refresh and the lease handler reports
        /// that it showed its window. Missing license info, or any other error code, returns false.
        /// </summary>
        public bool HandleLeaseExpirationIfNeeded()
        {
            if (_model.LicenseInfo == null)
            {
                return false;
            }

            // A healthy license clears any lease timers started earlier by the branch below.
            if (_model.LicenseInfo.ErrorCode == ActivationErrorCode.LICENSE_NO_ERROR)
            {
                _leaseExpirationHandler.ClearExpiredLeaseTimers();
                return false;
            }
            else if (_model.LicenseInfo.ErrorCode == ActivationErrorCode.LICENSE_NEEDS_LEASE_REFRESH)
            {
                _leaseExpirationHandler.StartExpiredLeaseTimers();
                return _leaseExpirationHandler.ShowExpiredLeaseWindowIfNeeded();
            }
            // Other error codes neither touch the timers nor show anything.
            return false;
        }

        /// <summary>
        /// Repopulates the model so the startup window reflects current data. It also has the
        /// licensing controller set the last trial reminder and marks the registration window as
        /// shown, both before the window opens.
        /// </summary>
        private void ShowIdentityPopup(SnagitTrialInfo trialInfo)
        {
            _model.Populate();
            _licensingController.SetLastTrialReminderToRegistry();
            _sharedAppController.SetRegistrationWindowShown(true);
            ShowStartupWindow();
            // Only an expired trial restarts the other application process, and only after the
            // startup window has been shown.
            if (trialInfo.IsExpired)
            {
                RestartOtherAppIfRunning();
            }
		}

        /// <summary>
        /// Restarts the opposite application process if it is running: a capture or common process
        /// restarts the editor, and an editor process restarts the capture process. Nothing happens
        /// while the model says the app is closing.
        /// </summary>
        private void RestartOtherAppIfRunning()
        {
            if (_model.SnagitIsClosing)
            {
                return;
            }

            SnagitProcess appType;
            // If _dotNetAppUtils is null, the switch value is null; it matches no case and throws,
            // as does any unlisted application type.
            switch (_dotNetAppUtils?.ApplicationType())
            {
                case ApplicationType.Common:
                    // The common type is treated as the capture side, so it also restarts the
                    // editor.
                    appType = SnagitProcess.Capture;
                    break;
                case ApplicationType.Capture:
                    appType = SnagitProcess.Capture;
                    break;
                case ApplicationType.Editor:
                    appType = SnagitProcess.Editor;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            switch (appType)
            {
                case SnagitProcess.Capture:
                    if (_snagitProcessController.IsEditorRunning())
                    {
                        _snagitProcessController.RestartSnagitEditor(false);
                    }
                    break;
                // Given the mapping above, only Editor reaches this branch.
                default:
                    if (_snagitProcessController.IsCaptureRunning())
                    {
                        _snagitProcessController.RestartSnagitCapture();
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns true if there is information regarding the user's account.
        /// Does not check for access validity.
        /// Used to check if the Identity main window has information for the user.
        /// </summary>
        /// <returns>True if it has account information for the user</returns>
        public bool HasAccount()
        {
            // Before Initialize the controller is null, and this reports no account.
            return _accountController?.HasAccount() ?? false;
        }

        public bool IsOffline()
        {
            // Defaults to true before Initialize, so an uninitialized service counts as offline.
            // ShowWindow relies on this when choosing the sign-in type for the trial reminder.
            return _accountController?.IsOffline() ?? true;
        }

        public SecureCredential GetAccessToken()
        {
            // The token getters return null before Initialize. The refresh token, expiry and
            // creation time all come from the full access token, with null, 0 and
            // DateTime.MinValue as the defaults when that token or the controller is missing.
            return _accountController?.GetToken(AccountController.TokenEnum.AccessToken);
        }

        public SecureCredential GetSignInToken()
        {
            return _accountController?.GetToken(AccountController.TokenEnum.IdToken);
        }

        public SecureCredential GetRefreshToken()
        {
            return _accountController?.GetFullAccessToken()?.RefreshToken;
        }

        public int GetTokenExpiresIn()
        {
            return _accountController?.GetFullAccessToken()?.ExpiresIn ?? 0;
        }
 
        public DateTime GetTokenCreationTime()
        {
            return _accountController?.GetFullAccessToken()?.CreationTime ?? DateTime.MinValue;
        }

        public void ExpireAccessToken()
        {
            // Sets the profile token's lifetime to 0 in place. It requires Initialize to have run
            // and a profile token to exist, because this line has no null checks.
            _accountController.ProfileData.Token.ExpiresIn = 0;
        }

        /// <summary>
        /// Passing true detaches any product update notifier by setting it to null; passing false
        /// attaches the injected one. Initialize calls this with the negated AllowAutoUpdateSupport
        /// result.
        /// </summary>
        public void CheckAutoUpdateSupport(bool noAutoUpdateSupport)
        {
            if (noAutoUpdateSupport)
            {
                _accountController.SetProductUpdateNotifier(null);
            }
            else
            {
                _accountController.SetProductUpdateNotifier(_productUpdateNotifier);
            }
        }

        #region Methods that require user interaction

        /// <summary>
        /// Show the Identity window.
        /// </summary>
        public void BringIdentityWindowToFront()
        {
            _accountController?.GetIdentityWindow()?.BringToFront();
        }

        public void CloseIdentityWindow()
        {
            // The window is fetched twice, once to set ModalResult and again to shut it down. When
            // no controller or window exists, both steps are skipped.
            var identityWindow = (IWindow)_accountController?.GetIdentityWindow();
            if (identityWindow != null)
            {
                // Set before Shutdown, so the window's outcome is already Success at the moment it
                // closes.
                identityWindow.ModalResult = Outcome.Success;
            }
            _accountController?.GetIdentityWindow()?.Shutdown();
        }
        #endregion

        #region Methods that initiate SignIn

        /// <summary>
        /// Starts the signIn process to launch a web browser to allow the user to sign in to their account.
        /// </summary>
        public void SignIn()
        {
            // Clears any earlier refusal and marks an asynchronous sign-in in the model before the
            // controller starts. Both model changes happen even when the controller is null.
            _model.SignInRefused = false;
            _model.ActiveSignInType = SignInType.Async;
            _accountController?.SignInToAccount();
        }

        public async Task RefreshSignInAsync()
        {
            // Makes the same model updates as SignIn, but with the Refresh type. With no
            // controller, the returned task completes at once without signing in.
            _model.SignInRefused = false;
            _model.ActiveSignInType = SignInType.Refresh;
            if (_accountController != null)
            {
                await _accountController.RefreshSignInAsync();
            }
        }
        #endregion

        /// <summary>
        /// Sign the user out of their account
        /// </summary>
        public bool SignOut(bool signOutOfBrowser)
        {
            return _accountController?.SignOut(signOutOfBrowser) ?? false;
        }

        public bool SignInNeedsRefresh()
        {
            return _accountController?.SignInNeedsRefresh() ?? false;
        }

        /// <summary>
        /// Determines if the user is currently signed into the account.
        /// </summary>
        public bool IsSignedIn()
        {
            return _accountController?.IsSignedIn() ?? false;
        }

        /// <summary>
        /// Show the given window.
        /// </summary>
        /// <param name="wnd">The window to show</param>
        public void ShowWindow(WindowEnum wnd)
        {
            // TrialWelcome and TrialReminder update the model before the window is shown; every
            // other value goes straight to the controller.
            if (wnd == WindowEnum.TrialWelcome)
            {
                _model.ActiveSignInType = SignInType.Welcome;
                _identityController.OnTrialWelcomeShown();
            }
            else if (wnd == WindowEnum.TrialReminder)
            {
                // Signed in and online gives Refresh. Signed out, or signed in while IsOffline is
                // true (including before Initialize), gives Async.
                _model.ActiveSignInType = _model.UserData.IsSignedIn && !IsOffline() ? SignInType.Refresh : SignInType.Async;
				// The reminder stamp goes through the controller resolved from the dependency
				// container at this point. It is skipped when the container or the resolved
				// instance is null.
				var appUtils = ObsaDex.DependencyInjection.Dependency.DependencyContainer?.Resolve<IAppUtilsController>();
                if (appUtils != null)
                {
                    appUtils.SetLastTrialReminder();
                }
            }

            // Convert throws for a WindowEnum value it does not map, after the model changes above
            // have already been made.
            _accountController?.ShowWindow(Convert(wnd));
        }

        /// <summary>
        /// Hide the given window.
        /// </summary>
        /// <param name="wnd">The window to hide</param>
        public void HideWindow(WindowEnum wnd)
        {
            _accountController?.HideWindow(Convert(wnd));
        }

        public void ShowStartupWindow()
        {
            // Needs Initialize to have run first; ShowIdentityPopup reaches the startup window
            // through this method.
            _accountController.ShowIdentityWindowAtStartUp();
        }

        #region Methods that require SignIn

        /// <summary>
        /// Tries to retrieve the licensing key for the account.
        /// </summary>
        public async Task SendKeyAsync()
        {
            // Each of these async methods runs the controller call on a thread-pool thread through
            // Task.Run and awaits the task that call returns.
            await Task.Run(() => _accountController?.SendKeyAsync());
        }

        public async Task KeyPollingAsync()
        {
            await Task.Run(() => _accountController?.KeyPollingAsync());
        }

        public async Task GetSurveysWantedAsync()
        {
	        await Task.Run(() => _accountController?.GetSurveysWantedAsync());
        }

        public async Task<bool> SendSurveyAsync()
        {
	        return await Task.Run(() => _accountController?.SendSurveyAsync());
        }

        public Task CompleteAuthenticationAsync(string authCode)
        {
            // Not wrapped in Task.Run. Before Initialize this returns null instead of a task.
            return _accountController?.CompleteAuthenticationAsync(authCode);
        }
        #endregion

        public void LoadUserProfile()
        {
            // Repeats the cache restore that Initialize already performs; Save and Delete act on
            // the same profile cache.
            _accountController?.RestoreUserProfileFromCache();
        }

        public void SaveUserProfile()
        {
            _accountController?.CacheUserProfile();
        }

        public void DeleteUserProfile()
        {
            _accountController?.DeleteCachedUserProfile();
        }

        public void Purchase()
        {
            _accountController?.Purchase();
        }

        /// <summary>
        /// Maps the configured server environment one to one. Any other value throws, which during
        /// Initialize prevents the controller from being created.
        /// </summary>
        private AccountController.ServerEnum Convert(ServerEnvironment serverEnvironment)
        {
            AccountController.ServerEnum serverEnum;
            switch (serverEnvironment)
            {
                case ServerEnvironment.Dev:
                    serverEnum = AccountController.ServerEnum.Dev;
                    break;
                case ServerEnvironment.Stage:
                    serverEnum = AccountController.ServerEnum.Stage;
                    break;
                case ServerEnvironment.Live:
                    serverEnum = AccountController.ServerEnum.Live;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return serverEnum;
        }

        /// <summary>
        /// Translates this namespace's WindowEnum into the identity library's enum by matching
        /// names. An unmapped value throws ArgumentOutOfRangeException carrying that value.
        /// </summary>
        private static IdentityWindowEnum Convert(SnagitCommonDotNet.IdentityIntegration.WindowEnum wnd)
        {
            IdentityWindowEnum identityWindow;
            switch (wnd)
            {
                case SnagitCommonDotNet.IdentityIntegration.WindowEnum.None:
                    identityWindow = IdentityWindowEnum.None;
                    break;
                case SnagitCommonDotNet.IdentityIntegration.WindowEnum.Account:
                    identityWindow = IdentityWindowEnum.Account;
                    break;
                case SnagitCommonDotNet.IdentityIntegration.WindowEnum.Registration:
                    identityWindow = IdentityWindowEnum.Registration;
                    break;
                case SnagitCommonDotNet.IdentityIntegration.WindowEnum.SoftwareKey:
                    identityWindow = IdentityWindowEnum.SoftwareKey;
                    break;
                case SnagitCommonDotNet.IdentityIntegration.WindowEnum.TrialReminder:
                    identityWindow = IdentityWindowEnum.TrialReminder;
                    break;
                case SnagitCommonDotNet.IdentityIntegration.WindowEnum.TrialWelcome:
                    identityWindow = IdentityWindowEnum.TrialWelcome;
                    break;
                case SnagitCommonDotNet.IdentityIntegration.WindowEnum.SignedInWelcome:
                    identityWindow = IdentityWindowEnum.SignedInWelcome;
                    break;
                case WindowEnum.LeaseExpiration:
                    identityWindow = IdentityWindowEnum.LeaseExpiration;
                    break;
                case WindowEnum.SubscriptionExpired:
                    identityWindow = IdentityWindowEnum.SubscriptionExpired;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(wnd), wnd, null);
            }
            return identityWindow;
        }
    }
}
