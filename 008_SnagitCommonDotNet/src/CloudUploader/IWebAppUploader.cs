namespace SnagitCommonDotNet.CloudUploader
{
    public interface IWebAppUploader
    {
        /// <summary>
        /// Upload to web
        /// </summary>
        /// <param name="appInfo"></param>
        void UploadToWebApp(IWebAppConfig appInfo);

        /// <summary>
        /// Uploads to cloud but doesn't return share URL (used by SnagitEditor)
        /// </summary>
        void UploadToCloud();

        /// <summary>
        /// The callback setters register listeners. Only one callback of each kind is held per
        /// setter call.
        /// </summary>
        void SetUploadCompletedCallback(IUploadCompletedCallback callback);

        void SetUploadCancelledCallback(IUploadCancelledCallback callback);

        void SetUploadProgressChangedCallback(IUploadProgressChangedCallback callback);

        void SetProgressWindowClosedCallback(IUploadWindowClosingCallback callback);
    }
}
