/*
 * Exposes licensing operations through a Native-string interop wrapper. These cover license return
 * and refresh, trial extend, reset and reminder bookkeeping, subscription-expiry state, purchase,
 * credentials and file deletion. Several of them report an ActivationErrorCode.
 */
namespace SnagitCommonDotNet.Licensing
{
    [CodeGeneration.GenerateInterop(controller=CodeGeneration.GenerateWrappers.Wrapper, returnType=CodeGeneration.StringType.Native)]
    public interface ILicensingWrapperController
    {
        ActivationErrorCode ReturnLicense();
        SnagitLicenseInfo GetLicenseInfo();
        SnagitTrialInfo GetTrialInfo();
        void RefreshIsExpired();
        void RefreshLicenseData();
        bool UsePassiveLicensing();
        void Buy();
        bool HasTrialBeenExtended();
        bool ExtendTrial();
        bool HasTrialBeenReset();
        bool ResetTrial();
        bool HasReminderShownToday();
        void SetLastTrialReminderToRegistry();
        void StartTrial();
        ActivationErrorCode RefreshLicense(bool refreshSynchronously);
        void ExtendTrialSubscriptionExpired();
        bool GetSubscriptionExpiredTrialStarted();
        void SetSubscriptionExpiredTrialStarted(bool started);
        bool IsSubscriptionExpired();
        void ProvideABLCredentials(string username, string token);
        ActivationErrorCode DeleteLicensingFiles();
        ActivationErrorCode StartupRefreshResult();
        /// <summary>
        /// Returns an ActivationErrorCode directly, not a Task, despite its name.
        /// </summary>
        ActivationErrorCode VerifyConnectionAsync();
    }
}
