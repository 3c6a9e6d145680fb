/*
 * Serves localized strings from a resource repository and starts background resource downloads.
 * The constructor reads the app UI culture once and fixes it into the resolver, which the wrapper
 * never updates.
 */
using DynamicResources;
using Logging;
using SnagitCommonDotNet.Localization;
using System.Threading.Tasks;

namespace SnagitCommonDotNet.DynamicResources
{
    public class DynamicResourcesWrapper : IDynamicResourcesWrapper
    {
        private readonly IResourceDownloader _resourceDownloader;
        private readonly IDynamicResourceResolver _resourceResolver;

        public DynamicResourcesWrapper(ICultureRetriever cultureRetriever, IResourceRepository resourceRepository, IResourceDownloader resourceDownloader)
        {
            _resourceDownloader = resourceDownloader;

            var desiredCulture = cultureRetriever.GetCurrentAppUICulture();
            _resourceResolver = new DynamicResourceResolver(resourceRepository, desiredCulture);
        }

        public string GetResource(string resourceId, string defaultValue)
        {
            return _resourceResolver.GetResource(resourceId, defaultValue);
        }

        public void DownloadResources()
        {
            // The task is not awaited, so the call returns at once on the thread pool and
            // downloader exceptions are not observed here.
            Task.Run( ()  => 
            {
                _resourceDownloader.DownloadResources();
            });
        }
    }
}
