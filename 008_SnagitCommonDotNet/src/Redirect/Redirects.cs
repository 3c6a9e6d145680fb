namespace SnagitCommonDotNet.Redirect
{
    /// <summary>
    /// Names of the redirect targets handed to <see cref="IRedirect"/>; the host resolves each name
    /// to its web address.
    /// </summary>
    public static class Redirects
    {
        public const string ExpiredLibraryAccess = "ExpiredLibraryAccess";
        public const string HelpDatastoreError = "HelpDatastoreError";
        public const string HelpRecoverVideo = "HelpRecoverVideo";
        public const string HelpSnagIncompatibleSave = "HelpSnagIncompatibleSave";
        public const string HelpSnagxIncompatibleOpen = "HelpSnagxIncompatibleOpen";
        public const string IdentityMyAccount = "IdentityMyAccount";
        public const string ProdSupport = "ProdSupport";
        public const string TSContact = "TSContact";
        public const string TSSupportForm = "TSSupportForm";
    }
}
