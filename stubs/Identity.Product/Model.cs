// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
using Identity.Product.UI;
using Routines.Utils;

namespace Identity.Product.Services.Model
{
    /// <summary>What the product tells the identity service about itself.</summary>
    public class ProductData
    {
        public ProductCredentials Credentials { get; set; }
    }

    /// <summary>The product's sign-in client registration.</summary>
    public class ProductCredentials
    {
        public string ClientIdentifier { get; set; }

        public string ClientSecretKey { get; set; }
    }

    /// <summary>The signed-in user's state, as far as the service knows it.</summary>
    public class UserProfile
    {
        public bool HasAccount { get; set; }

        public bool IsSignedIn { get; set; }

        public LicenseErrorCode LicenseError { get; set; }

        public UserToken Token { get; set; }

        public int TrialDaysLeft { get; set; }

        public int TrialExtensionDays { get; set; }

        public TrialExtendedEnum TrialExtended { get; set; }

        public UserInfo User { get; set; }
    }

    /// <summary>The user's id and access token.</summary>
    public class UserToken
    {
        public string ObsaDexId { get; set; }

        public SecureCredential AccessToken { get; set; }

        /// <summary>Lifetime in seconds; 0 marks the token expired.</summary>
        public int ExpiresIn { get; set; }
    }

    /// <summary>The user's account details.</summary>
    public class UserInfo
    {
        public string EmailAddress { get; set; }

        public string DisplayName { get; set; }

        public string ProfilePictureUrl { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }

    public enum TrialExtendedEnum
    {
        No,
        Yes
    }
}
