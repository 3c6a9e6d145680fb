namespace SnagitCommonDotNet.UI.Constants
{
    /// <summary>
    /// Redirect target names used by the sign-in and licensing flows.
    /// </summary>
    public static class RedirectConstants
    {
        public const string GetMoreOutOfYourTrialTutorialTarget = "GetMoreOutOfYourTrialTutorial";
        public const string LearnWhereToFindYourSoftwareKeyTarget = "LearnWhereToFindYourSoftwareKey";
        public const string LeaseExpiredHelpTarget = "LeaseExpiredHelp";
        public const string RenewSubscriptionTarget = "RenewSubscription";
        public const string TscLicenseKeyHelpTarget = "TscLicenseKeyHelp";
    }
}
