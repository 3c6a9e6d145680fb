/*
 * Runs the start-up licence gate and the trial and unlock responders against faked host parts. The
 * constructor sets the licensing fake to return the test's trial info, licence info and
 * subscription-trial flag, and the model fake to return that licence and user, so a test changes
 * those fields and runs again. Message boxes always answer No, and licensing and the identity
 * service are registered in the shared container, so parts not handed them directly can still
 * resolve them. RunStartup builds a new startup on the same fakes each time, so recorded calls
 * pile up across runs within one test.
 */
using System.Threading.Tasks;
using Identity.Product.Services.Model;
using Identity.Product.UI;
using Identity.Product.UI.Interfaces;
using ObsaDex.DependencyInjection;
using SnagitCommonDotNet.IdentityIntegration;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// The start-up licence gate and the identity UI's trial and unlock responders. The licensing and identity
    /// controllers are the native host's parts, faked here; every test starts unlicensed unless it says otherwise.
    /// </summary>
    [Collection("DependencyContainer")]
    public class IdentityStartupTests
    {
        /// <summary>
        /// Each test instance gets fresh fakes, so every call list starts empty.
        /// </summary>
        private readonly Fake<IIdentityService> _service = new Fake<IIdentityService>();
        private readonly Fake<IIdentityModel> _model = new Fake<IIdentityModel>();
        private readonly Fake<IIdentityController> _identity = new Fake<IIdentityController>();
        private readonly Fake<IIdentitySignInContext> _signIn = new Fake<IIdentitySignInContext>();
        private readonly Fake<IAppUtilsController> _appUtils = new Fake<IAppUtilsController>();
        private readonly Fake<ISharedAppConfigController> _shared = new Fake<ISharedAppConfigController>();
        private readonly Fake<ILicensingWrapperController> _licensing = new Fake<ILicensingWrapperController>();
        private readonly Fake<IMessageBoxFactory> _boxes = new Fake<IMessageBoxFactory>();
        private readonly Fake<IRedirect> _redirect = new Fake<IRedirect>();

        /// <summary>
        /// Not readonly because one test replaces it with null.
        /// </summary>
        private SnagitTrialInfo _trial = new SnagitTrialInfo();
        private readonly SnagitLicenseInfo _license = new SnagitLicenseInfo();
        private readonly UserProfile _user = new UserProfile();
        private bool _subscriptionTrialStarted;

        public IdentityStartupTests()
        {
            // The answers read the fields when called, so later changes to _trial, _license or
            // _subscriptionTrialStarted are seen by the next run.
            _licensing.On("GetTrialInfo", args => _trial).On("GetLicenseInfo", args => _license)
                .On("GetSubscriptionExpiredTrialStarted", args => _subscriptionTrialStarted);
            _model.On("get_LicenseInfo", args => _license).On("get_UserData", args => _user);
            _boxes.On("ShowMessageBox", args => new ShowMessageResult { MessageBoxResponse = MessageBoxResponse.No });
            // The type argument is inferred from Object, so these register under the faked
            // interfaces.
            Dependency.DependencyContainer.RegisterInstance(_licensing.Object);
            Dependency.DependencyContainer.RegisterInstance(_service.Object);
        }

        private bool RunStartup()
        {
            // The unlock responder is given null for its last five dependencies.
            var unlocker = new IdentityUnlockResponder(_identity.Object, _model.Object, _appUtils.Object, _licensing.Object, null, null, null, null, null);
            return new IdentityStartup(_service.Object, _model.Object, _identity.Object, _signIn.Object, new Fake<IDotNetAppUtils>().Object,
                _appUtils.Object, _shared.Object, _licensing.Object, new Fake<IIPCNotifyController>().Object, _boxes.Object, unlocker,
                _redirect.Object).Run();
        }

        private MessageBoxType ShownBox()
        {
            // Assert.Single fails unless exactly one message box was shown; its first argument is
            // the box type.
            return (MessageBoxType)Assert.Single(_boxes.CallsTo("ShowMessageBox"))[0];
        }

        [Fact]
        public void StartupStopsWithoutTrialInfo()
        {
            // With no trial info, Run returns false.
            _trial = null;

            Assert.False(RunStartup());
        }

        [Fact]
        public void PassiveLicensingLetsOnlyARegisteredCopyStart()
        {
            _licensing.Returns("UsePassiveLicensing", true);

            Assert.False(RunStartup());
            Assert.Equal(MessageBoxType.PassiveLicenseInvalid, ShownBox());

            // The answer reads _trial when called, so the second run sees the registered flag and
            // lets startup go on.
            _trial.IsRegistered = true;
            Assert.True(RunStartup());
        }

        [Fact]
        public void FirstRunShowsTheTrialWelcomeAndStopsWhenTheAppCloses()
        {
            Assert.True(RunStartup());
            // An unlicensed first run shows exactly one TrialWelcome window, passes two empty ABL
            // credentials, and asks for onboarding with false.
            Assert.Equal(WindowEnum.TrialWelcome, Assert.Single(_service.CallsTo("ShowWindow"))[0]);
            Assert.Equal(new object[] { string.Empty, string.Empty }, Assert.Single(_licensing.CallsTo("ProvideABLCredentials")));
            Assert.Equal(new object[] { false }, Assert.Single(_signIn.CallsTo("ShowOnboardingWindowsIfNeeded")));

            // Once the model reports that the app is closing, the same setup makes startup return
            // false.
            _model.Returns("get_SnagitIsClosing", true);
            Assert.False(RunStartup());
        }

        [Fact]
        public void ADisabledLicenseIsReturnedAndTheUserSentToSupport()
        {
            _license.ErrorCode = ActivationErrorCode.LICENSE_DISABLED;

            RunStartup();

            Assert.Equal(MessageBoxType.LicenseDisabled, ShownBox());
            Assert.Equal(Redirects.TSContact, Assert.Single(_redirect.CallsTo("LaunchRedirect"))[0]);
            Assert.Single(_licensing.CallsTo("ReturnLicense"));
            Assert.Single(_licensing.CallsTo("DeleteLicensingFiles"));
        }

        [Fact]
        public void AnExpiredSubscriptionStopsStartupUnlessItsTrialIsStartedInTheStartupWindow()
        {
            _license.ErrorCode = ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED;

            Assert.False(RunStartup());
            Assert.Single(_service.CallsTo("ShowStartupWindow"));

            // This answer sets the flag that GetSubscriptionExpiredTrialStarted reports, so the
            // next run gets past the expired subscription.
            _service.On("ShowStartupWindow", args => _subscriptionTrialStarted = true);
            Assert.True(RunStartup());
        }

        [Fact]
        public void TrialResponderExtendsOnlyWhatLicensingGrants()
        {
            var responder = new IdentityTrialResponder(_model.Object, _signIn.Object, _boxes.Object);
            _user.TrialExtensionDays = 15;

            // Licensing refuses: nothing changes locally.
            Assert.False(responder.ExtendTrial());
            Assert.Equal(TrialExtendedEnum.No, _user.TrialExtended);

            _licensing.Returns("ExtendTrial", true);
            Assert.True(responder.ExtendTrial());
            Assert.Equal(TrialExtendedEnum.Yes, _user.TrialExtended);
            // After licensing grants the extension, TrialExtended becomes Yes and TrialDaysLeft
            // takes the 15 extension days.
            Assert.Equal(15, _user.TrialDaysLeft);

            // An expired subscription gets its own trial once.
            _license.ErrorCode = ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED;
            Assert.True(responder.ExtendTrial());
            // The expired-subscription case goes to its own licensing call, made exactly once.
            Assert.Single(_licensing.CallsTo("ExtendTrialSubscriptionExpired"));
        }

        [Fact]
        public void TrialResponderResetsOnlyAnExpiredExtendedTrialOnce()
        {
            var responder = new IdentityTrialResponder(_model.Object, _signIn.Object, _boxes.Object);
            _trial.IsExpired = true;

            // HasTrialBeenExtended answers false by default, so the reset is refused and
            // LicenseTrialResetFailure is shown.
            Assert.False(responder.TrialReset());
            Assert.Equal(MessageBoxType.LicenseTrialResetFailure, ShownBox());

            _licensing.Returns("HasTrialBeenExtended", true);
            Assert.True(responder.TrialReset());
            Assert.Single(_licensing.CallsTo("ResetTrial"));

            _licensing.Returns("HasTrialBeenReset", true);
            // Once licensing reports an earlier reset, a second reset is refused.
            Assert.False(responder.TrialReset());
        }

        [Fact]
        public void UnlockResponderUnlocksOnlyWithAKeyTheControllerAccepts()
        {
            _license.ErrorCode = ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED;
            var responder = new IdentityUnlockResponder(_identity.Object, _model.Object, _appUtils.Object, _licensing.Object, null, null, null, null, null);
            Assert.Equal(LicenseErrorCode.LICENSE_SUBSCRIPTION_EXPIRED, responder.LicenseError());

            // A key of only a space is refused before the identity controller is asked.
            Assert.False(responder.UnlockThreadSafe(" ", UnlockContext.UserRequest));
            Assert.Empty(_identity.CallsTo("UnlockWithKey"));

            // A key too old for this version is refused and the key window shown again.
            _identity.Returns("UnlockWithKey", ActivationErrorCode.LICENSE_VERSION_TOO_LOW);
            Assert.False(responder.UnlockThreadSafe("OLD-KEY", UnlockContext.UserRequest));
            Assert.Equal(WindowEnum.SoftwareKey, Assert.Single(_service.CallsTo("ShowWindow"))[0]);
            // The key reaches the controller unchanged, with true as its second argument.
            Assert.Equal(new object[] { "OLD-KEY", true }, _identity.CallsTo("UnlockWithKey")[0]);

            _identity.Returns("UnlockWithKey", ActivationErrorCode.LICENSE_NO_ERROR);
            // The fake returns null for reference types it has no answer for, so SendKeyAsync is
            // given a completed task to return.
            _service.Returns("SendKeyAsync", Task.CompletedTask);
            _appUtils.Returns("AllowRegistrationDialog", true);
            Assert.True(responder.UnlockThreadSafe("GOOD-KEY", UnlockContext.UserRequest));
            Assert.Equal(LicenseErrorCode.LICENSE_NO_ERROR, responder.LicenseError());
            // With AllowRegistrationDialog true, the second window shown after a good key is
            // Registration.
            Assert.Equal(WindowEnum.Registration, _service.CallsTo("ShowWindow")[1][0]);
        }
    }
}
