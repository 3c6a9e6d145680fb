/*
 * Names the identity windows for IIdentityService.ShowWindow and HideWindow; None is 0, the enum
 * default.
 */
namespace SnagitCommonDotNet.IdentityIntegration
{
    public enum WindowEnum
    {
        None,
        Account,
        Registration,
        SoftwareKey,
        TrialReminder,
        TrialWelcome,
        SignedInWelcome,
        LeaseExpiration,
        SubscriptionExpired
    }
}
