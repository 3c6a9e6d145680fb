// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
using System;

namespace Identity.Product.UI.Impl
{
    public enum LicenseType
    {
        Unknown,
        Trial,
        Subscription,
        Product
    }

    /// <summary>The licence summary the identity windows show.</summary>
    public class SimpleLicenseInfo
    {
        public LicenseType LicenseType { get; set; }

        public bool IsBusinessLicense { get; set; }

        public bool HasMaintenance { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string SubscriptionWebViewUrl { get; set; }
    }
}
