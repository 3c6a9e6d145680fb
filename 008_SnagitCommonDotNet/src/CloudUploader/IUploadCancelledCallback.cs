/*
 * Registered via IWebAppUploader.SetUploadCancelledCallback; its single method takes no arguments.
 */
namespace SnagitCommonDotNet.CloudUploader
{
    public interface IUploadCancelledCallback
    {
        void OnUploadCancel();
    }
}
