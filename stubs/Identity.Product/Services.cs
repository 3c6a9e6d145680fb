// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
namespace Identity.Product.Services
{
    /// <summary>The identity windows the library can show.</summary>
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
