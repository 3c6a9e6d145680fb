/*
 * Holds product, user, license and sign-in state, with every property settable, plus Populate and
 * RefreshUserData.
 */
using Identity.Product.Services.Model;
using SnagitCommonDotNet.Licensing;

namespace SnagitCommonDotNet.IdentityIntegration
{
    public interface IIdentityModel
    {
        ProductData ProductData { get; set; }
        UserProfile UserData { get; set; }
        SnagitLicenseInfo LicenseInfo { get; set; }
        SignInType ActiveSignInType { get; set; }
        bool SignInRefused { get; set; }
        bool SnagitIsClosing { get; set; }

        void Populate();
        void RefreshUserData();
    }
}
