/*
 * Builds a view model from license info, typed only as object.
 */
namespace SnagitCommonDotNet.Licensing
{
    public interface ISubscriptionViewModelFactory
    {
        object MakeViewModel(SnagitLicenseInfo licenseInfo);
    }
}
