/*
 * Single callback that receives a refreshed license-info object.
 */
namespace SnagitCommonDotNet.Licensing
{
    [CodeGeneration.GenerateInteropInterface]
    public interface ILicensingInterop
    {
        void OnRefreshLicenseInfo(SnagitLicenseInfo licenseInfo);
    }
}
