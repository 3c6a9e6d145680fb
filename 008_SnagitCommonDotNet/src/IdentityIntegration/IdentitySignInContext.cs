/*
 * Tracks whether the user is signed in and drives the onboarding sequence: an optional survey
 * window, followed by a one-time feature spotlight. Each dependency either comes from the internal
 * constructor or, when null (as after the public parameterless constructor), is resolved from the
 * shared dependency container whenever a Get helper is called. The survey view model is shared
 * state: sign-in changes are pushed into it, and ShowOnboardingWindowsIfNeeded reads its result
 * and clears it. Any open survey window is force-closed when the parent window begins closing or
 * when sign-in leaves no survey to ask.
 */
using System.Linq;
using System.Windows;
using SnagitCommonDotNet.FeatureSpotlight;
using SnagitCommonDotNet.FeatureSwitch;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Survey;
using SnagitCommonDotNet.Survey.Model;
using SnagitCommonDotNet.Survey.Utils;
using SnagitCommonDotNet.Utilities;
using ObsaDex.DependencyInjection;

namespace SnagitCommonDotNet.IdentityIntegration
{
    public class IdentitySignInContext : IIdentitySignInContext
    {
        private const string SurveysJsonFile = "JtbdSurvey.json";
        private readonly ISurveyPersistence _surveyPersistence;
        private readonly IParentWindowWrapper _parentWindowWrapper;
        private readonly ILicensingWrapperController _licensingController;
        private readonly IAppUtilsController _appUtilsController;
        private readonly ISurveyLoader _surveyLoader;
        private readonly IRegistryConfig _registry;
        private readonly IFeatureSwitch _featureSwitch;
        private readonly IFeatureSpotlightLauncher _featureSpotlightLauncher;
        private bool _isSurveyInProgress;
        private ISurveyWindowVm SurveyWindowVm { get; set; }
        private bool IsSignedIn { get; set; }

        /// <summary>
        /// Leaves every field null, so each Get helper below falls back to the container. The
        /// parent-window closing handler is attached only when GetWindowWrapper resolves a wrapper.
        /// </summary>
        public IdentitySignInContext() { }

        internal IdentitySignInContext(ISurveyPersistence surveyPersistence,
            IParentWindowWrapper parentWindowWrapper,
            ILicensingWrapperController licensingController,
            IAppUtilsController appUtilsController,
            ISurveyLoader surveyLoader,
            ISurveyWindowVm surveyWindowVm,
            IRegistryConfig registry,
            IFeatureSwitch featureSwitch,
            IFeatureSpotlightLauncher featureSpotlightLauncher)
        {
            _surveyPersistence = surveyPersistence;
            _parentWindowWrapper = parentWindowWrapper;
            // Subscribed through a lambda, so any open survey window is force-closed before the
            // parent window closes.
            _parentWindowWrapper.WindowBeforeClosing += (_, __) => OnParentWindowBeforeClosing();
            _licensingController = licensingController;
            _appUtilsController = appUtilsController;
            _surveyLoader = surveyLoader;
            _registry = registry;
            SurveyWindowVm = surveyWindowVm;
            _featureSwitch = featureSwitch;
            _featureSpotlightLauncher = featureSpotlightLauncher;
        }

        public void OnSignedIn()
        {
            IsSignedIn = true;
            if (SurveyWindowVm != null)
            {
                SurveyWindowVm.IsSignedIn = IsSignedIn;
            }

            // The sync runs before IsSurveyNeeded, so that check reads persistence after syncing.
            GetSurveyPersistence().SyncToRemote();

            // IsSurveyNeeded is called with its defaults here, so surveys are loaded in non-trial
            // mode. An open survey window is closed once no survey is needed.
            if (SurveyWindowVm != null && !IsSurveyNeeded())
            {
                ForceCloseSurveyWindow();
            }
        }

        public void OnSignedOut()
        {
            IsSignedIn = false;
            if (SurveyWindowVm != null)
            {
                SurveyWindowVm.IsSignedIn = IsSignedIn;
            }
        }

        /// <summary>
        /// Returns false and keeps the view model when a trial-mode survey was skipped, so the
        /// spotlight is not shown. Otherwise the view model is dropped, the spotlight may be shown,
        /// and the result is true.
        /// </summary>
        public bool ShowOnboardingWindowsIfNeeded(bool isRegistered)
        {
            ShowSurveyIfNeeded(isRegistered);
            var windowVm = SurveyWindowVm;
            if (windowVm != null && windowVm.TrialMode && windowVm.WindowResult == Survey.SurveyWindowVm.ExitMode.Skip)
            {
                return false;
            }

            SurveyWindowVm = null;
            ShowFeatureSpotlightIfNeeded();
            return true;
        }

        public bool IsSurveyInProgress()
        {
            return _isSurveyInProgress;
        }

        /// <summary>
        /// Shows the Survey if it needs to be displayed
        /// </summary>
        private void ShowSurveyIfNeeded(bool isRegistered)
        {
            var isTrialMode = !isRegistered;
            var surveys = GetSurveyLoader().LoadSurveys(SurveysJsonFile, isTrialMode);
            if (!IsSurveyNeeded(surveys, isTrialMode))
            {
                return;
            }

            // Reuses the current view model if one exists; otherwise a new one is resolved from
            // the container.
            SurveyWindowVm = GetSurvyeWindowVm();
            var windowWrapper = GetWindowWrapper();
            if (SurveyWindowVm != null && windowWrapper != null)
            {
                SurveyWindowVm.TrialMode = isTrialMode;
                SurveyWindowVm.IsSignedIn = IsSignedIn;
                SurveyWindowVm.SurveyQuestions = surveys;
                // Cloud saving of the key type is allowed only for a registered install whose
                // license is not a business license.
                SurveyWindowVm.CanSaveRegKeyTypeToCloud = !isTrialMode && !GetLicensingWrapperController().GetLicenseInfo().IsBusinessLicense;
                // The flag is true only for the duration of the ShowWindow call, so
                // IsSurveyInProgress reports true during that call.
                _isSurveyInProgress = true;
                SurveyWindowVm.ShowWindow(windowWrapper.Handle);
                _isSurveyInProgress = false;
            }
        }

        /// <summary>
        /// Returns TRUE if there is a question that has not already been answered
        /// This considers the registration state so it can be used both in trial and registration modes
        /// </summary>
        private bool IsSurveyNeeded(Survey.Model.Survey[] surveys = null, bool isTrialMode = false)
        {
            // The registry switch overrides everything: with AllowSurvey off, no survey is needed.
            if (!GetRegistryConfig().GetValue(BoolItem.AllowSurvey))
            {
                return false;
            }

            if (surveys == null)
            {
                surveys = GetSurveyLoader().LoadSurveys(SurveysJsonFile, isTrialMode);
            }

            var persistence = GetSurveyPersistence();
            // True only when no survey has been answered or skipped. A null list also gives true,
            // and so does an empty array, since All over no items is true. Example: three surveys
            // with one answered gives false.
            return surveys?.All(x => !persistence.IsQuestionAnswered(x.Id) && !persistence.IsQuestionSkipped(x.Id)) ?? true;
        }

        private void OnParentWindowBeforeClosing()
        {
            ForceCloseSurveyWindow();
        }

        private void ForceCloseSurveyWindow()
        {
            // Finds the first open SurveyWindow in the WPF application. Nothing happens if there
            // is no current Application or no such window.
            var surveyWindow = Application.Current?.Windows.OfType<SurveyWindow>().FirstOrDefault();
            surveyWindow?.CloseForced();
        }

        private IParentWindowWrapper GetWindowWrapper()
        {
            if (_parentWindowWrapper != null)
            {
                return _parentWindowWrapper;
            }

            // Without an injected wrapper, a wrapper is resolved from the container on each call
            // and the closing handler is attached to it.
            var windowWrapper = Dependency.DependencyContainer.Resolve<IParentWindowWrapper>();
            windowWrapper.WindowBeforeClosing += (_, __) => OnParentWindowBeforeClosing();
            return windowWrapper;
        }

        private void ShowFeatureSpotlightIfNeeded()
        {
            var registry = GetRegistryConfig();
            // Shown at most once per registry state. It is skipped if the onboarding welcome is
            // disabled or the shown flag is already set, and the flag is set only after Show
            // returns.
            if (registry.GetValue(BoolItem.OnboardingWelcomeDisabled) || registry.GetValue(BoolItem.FeatureSpotlightShown))
            {
                return;
            }

            var windowWrapper = GetWindowWrapper();
            if (windowWrapper == null)
            {
                return;
            }

            GetFeatureSpotlightLauncher().Show(windowWrapper.Handle);
            registry.SetValue(BoolItem.FeatureSpotlightShown, true);
        }

        private ILicensingWrapperController GetLicensingWrapperController()
        {
            // Each getter in this group prefers the injected instance and otherwise resolves from
            // the container on every call.
            return _licensingController ?? Dependency.DependencyContainer.Resolve<ILicensingWrapperController>();
        }

        private IAppUtilsController GetAppUtilsController()
        {
            return _appUtilsController ?? Dependency.DependencyContainer.Resolve<IAppUtilsController>();
        }

        private ISurveyLoader GetSurveyLoader()
        {
            return _surveyLoader ?? Dependency.DependencyContainer.Resolve<ISurveyLoader>();
        }

        private ISurveyPersistence GetSurveyPersistence()
        {
            return _surveyPersistence ?? Dependency.DependencyContainer.Resolve<ISurveyPersistence>();
        }

        private ISurveyWindowVm GetSurvyeWindowVm()
        {
            return SurveyWindowVm ?? Dependency.DependencyContainer.Resolve<ISurveyWindowVm>();
        }

        private IRegistryConfig GetRegistryConfig()
        {
            return _registry ?? Dependency.DependencyContainer.Resolve<IRegistryConfig>();
        }

        private IFeatureSwitch GetFeatureSwitch()
        {
            return _featureSwitch ?? Dependency.DependencyContainer.Resolve<IFeatureSwitch>();
        }

        private IFeatureSpotlightLauncher GetFeatureSpotlightLauncher()
        {
            return _featureSpotlightLauncher ?? Dependency.DependencyContainer.Resolve<IFeatureSpotlightLauncher>();
        }
    }
}
