/*
 * Contract for fetching localized strings with a fallback and triggering downloads.
 */
namespace SnagitCommonDotNet.DynamicResources
{
    public interface IDynamicResourcesWrapper
    {
        void DownloadResources();

        string GetResource(string resourceId, string defaultValue);
    }
}
