using Identity.Product.Services.Model;
using Identity.Product.UI.Interfaces;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.IdentityIntegration
{
    /// <summary>
    /// Supplies the identity windows with the signed-in user, the product's sign-in data, the
    /// web links and the application's UI helpers.
    /// </summary>
    public class IdentityContentProvider : IContentProvider
    {
        public IdentityContentProvider(UserProfile userProfile, ProductData productData, IRedirectUrl redirectUrl, IDotNetAppUtils dotNetAppUtils)
        {
            UserProfile = userProfile;
            ProductData = productData;
            RedirectUrl = redirectUrl;
            DotNetAppUtils = dotNetAppUtils;
        }

        public UserProfile UserProfile { get; }

        public ProductData ProductData { get; }

        public IRedirectUrl RedirectUrl { get; }

        public IDotNetAppUtils DotNetAppUtils { get; }
    }
}
