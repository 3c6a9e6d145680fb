namespace DynamicResources
{
    /// <summary>
    /// Fetches the current resource strings into the repository.
    /// </summary>
    public interface IResourceDownloader
    {
        void DownloadResources();
    }
}
