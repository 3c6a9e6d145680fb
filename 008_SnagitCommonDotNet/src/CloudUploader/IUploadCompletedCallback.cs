/*
 * Registered via IWebAppUploader.SetUploadCompletedCallback; its single method takes no arguments.
 */
namespace SnagitCommonDotNet.CloudUploader
{
    public interface IUploadCompletedCallback
    {
        void OnUploadComplete();
    }
}
