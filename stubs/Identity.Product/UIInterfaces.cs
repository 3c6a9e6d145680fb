// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
using System.Threading.Tasks;
using Identity.Product.UI.Impl;
using Routines.Utils;

namespace Identity.Product.UI.Interfaces
{
    /// <summary>The product's answers to what the user picks in the identity windows.</summary>
    public interface IUserAction
    {
        void Purchase();
        void ShowMyAccount();
        void LearnWhereToFindYourSoftwareKey();
        void Tutorial();
        void RenewSubscription();
        void NeedHelp();
        void AccountHelp();
        void CheckForUpdates();
        void TrialDialogContinueTrialChosen();
        void TrialDialogEnterKeyChosen();
        SimpleLicenseInfo UpdateLicenseInfo();
        void ShowLicenseDetails();
        void LeaseExpiredNeedHelp();
        void AskMeLater();
        void LaunchTarget(string redirectTarget);
        void SubscriptionExpiredLearnMore();
    }

    /// <summary>The product's trial handling.</summary>
    public interface ITrialManager
    {
        bool ExtendTrial();
        bool TrialReset();
        void OnTrialWelcomeComplete();
        void ContinueLimitedAccess();
    }

    /// <summary>The product's licence activation.</summary>
    public interface IUnlocker
    {
        bool UnlockThreadSafe(string key, UnlockContext unlockContext);
        bool Activate(string obsadexId, SecureCredential accessToken);
        bool ActivateOnStartup(string obsadexId, SecureCredential accessToken);
        Task<bool> RefreshLicenseAsync();
        Task<bool> VerifyConnectionAsync();
        LicenseErrorCode LicenseError();
        LicenseErrorCode StartupRefreshResultError();
        void DeactivateUser();
        void ActivateOffline(string key);
    }

    /// <summary>Supplies the texts and links of the identity windows.</summary>
    public interface IContentProvider
    {
    }

    /// <summary>Creates the identity windows (replaceable in tests).</summary>
    public interface IWindowFactory
    {
    }

    /// <summary>Talks to the account server (replaceable in tests).</summary>
    public interface IServerAccess
    {
    }

    /// <summary>Passes software keys to the product (replaceable in tests).</summary>
    public interface IKeyConveyor
    {
    }

    /// <summary>Opens the sign-in page (replaceable in tests).</summary>
    public interface IBrowser
    {
    }

    /// <summary>An identity window.</summary>
    public interface IWindow
    {
        Outcome ModalResult { get; set; }
    }

    /// <summary>How an identity window was closed.</summary>
    public enum Outcome
    {
        None,
        Success
    }
}
