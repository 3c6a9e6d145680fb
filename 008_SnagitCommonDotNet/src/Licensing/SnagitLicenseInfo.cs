namespace SnagitCommonDotNet.Licensing
{
    /// <summary>
    /// The license as the native licensing side reports it.
    /// </summary>
    [CodeGeneration.GenerateInteropDataObject(StringType: CodeGeneration.StringType.CSharpStringType)]
    public class SnagitLicenseInfo
    {
        public LicenseTypeInterop LicenseType { get; set; }

        public ActivationType ActivationType { get; set; }

        public ActivationErrorCode ErrorCode { get; set; }

        /// <summary>
        /// Expiration date as text; readers parse it with the invariant culture.
        /// </summary>
        public string ExpirationDate { get; set; }

        public bool IsBusinessLicense { get; set; }

        public bool IsOfflineActivated { get; set; }

        public bool SubscriptionIsAutoRenewing { get; set; }

        public string Key { get; set; }

        public string MaintID { get; set; }

        public string OrganizationName { get; set; }

        public string SubscriptionWebViewUrl { get; set; }
    }
}
