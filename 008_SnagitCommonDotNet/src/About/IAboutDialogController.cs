using System;
using CodeGeneration;
using SnagitCommonDotNet.Licensing;

namespace SnagitCommonDotNet.About
{
    /// <summary>
    /// Host side callbacks and data that the About dialog view model calls into.
    /// </summary>
    [GenerateInteropController]
    public interface IAboutDialogController
    {
        void OnSupport(IntPtr parentHandle);

        void OnPrivacyPolicy();

        void OnDetailedBuildInfo(IntPtr parentHandle);

        string GetVersionString();

        string GetCopyrightString();

        string GetOrganizationString();

        SnagitLicenseInfo GetLicenseInfo();

        bool UsePassiveLicensing();

        string GetServerString();

        /// <summary>
        /// Returns LICENSE_NO_ERROR on success; any other code is reported to the user.
        /// </summary>
        ActivationErrorCode OnRefresh();
    }
}
