// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
namespace Identity.Product.UI
{
    /// <summary>Licence states the identity windows explain to the user.</summary>
    public enum LicenseErrorCode
    {
        LICENSE_NO_ERROR,
        LICENSE_UNKNOWN_ERROR,
        LICENSE_LEASE_EXPIRED,
        LICENSE_IS_NOT_VALID,
        LICENSE_INVALID_SYSTEM_CLOCK,
        LICENSE_SUBSCRIPTION_EXPIRED,
        LICENSE_HOST_UNREACHABLE,
        LICENSE_HARD_LIMIT_REACHED,
        LICENSE_METADATA_UNSUPPORTED,
        LICENSE_VERSION_TOO_LOW,
        LICENSE_UNLOCK_FAILED,
        LICENSE_SOFT_LIMIT_REACHED,
        LICENSE_SOFT_LIMIT_EXCEEDED,
        LICENSE_TOKEN_ISSUER_UNREACHABLE,
        LICENSE_DISABLED,
        LICENSE_INVALID_KEY,
        LICENSE_INVALID_ACCOUNT,
        IDENTITY_BETA_KEY_IS_INVALID
    }

    /// <summary>Why an unlock is asked for.</summary>
    public enum UnlockContext
    {
        Startup,
        UserRequest
    }
}
