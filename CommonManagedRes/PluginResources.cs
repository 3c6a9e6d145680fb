//------------------------------------------------------------------------------
// Strongly typed accessors of PluginResources.resx, in the form the resource generator writes.
// Keep in step with the .resx: one property per entry.
//------------------------------------------------------------------------------

using System.Globalization;
using System.Resources;

namespace CommonManagedRes
{
    /// <summary>
    /// Strings shown by the plug-ins.
    /// </summary>
    public class PluginResources
    {
        private static ResourceManager _resourceManager;

        internal PluginResources()
        {
        }

        /// <summary>
        /// The cached ResourceManager of this class's strings.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("CommonManagedRes.PluginResources", typeof(PluginResources).Assembly);
                }

                return _resourceManager;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture for lookups through this class.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Looks up a localized string similar to Cancel
        /// </summary>
        public static string ButtonTextCancel => ResourceManager.GetString("ButtonTextCancel", Culture);

        /// <summary>
        /// Looks up a localized string similar to OK
        /// </summary>
        public static string ButtonTextOk => ResourceManager.GetString("ButtonTextOk", Culture);

        /// <summary>
        /// Looks up a localized string similar to Retry
        /// </summary>
        public static string ButtonTextRetry => ResourceManager.GetString("ButtonTextRetry", Culture);

        /// <summary>
        /// Looks up a localized string similar to Send
        /// </summary>
        public static string ButtonTextSend => ResourceManager.GetString("ButtonTextSend", Culture);

        /// <summary>
        /// Looks up a localized string similar to Sign In
        /// </summary>
        public static string ButtonTextSignInNoAccel => ResourceManager.GetString("ButtonTextSignInNoAccel", Culture);

        /// <summary>
        /// Looks up a localized string similar to Cancel
        /// </summary>
        public static string CancelButtonTextNoAccel => ResourceManager.GetString("CancelButtonTextNoAccel", Culture);

        /// <summary>
        /// Looks up a localized string similar to Learn More
        /// </summary>
        public static string CamtasiaOnline_ButtonTextLearnMore => ResourceManager.GetString("CamtasiaOnline_ButtonTextLearnMore", Culture);

        /// <summary>
        /// Looks up a localized string similar to Error communicating with {0}
        /// </summary>
        public static string CamtasiaOnline_ErrorCommunicatingHeader => ResourceManager.GetString("CamtasiaOnline_ErrorCommunicatingHeader", Culture);

        /// <summary>
        /// Looks up a localized string similar to Sign in to share to {0}.
        /// </summary>
        public static string CamtasiaOnline_NotSignedInMessage => ResourceManager.GetString("CamtasiaOnline_NotSignedInMessage", Culture);

        /// <summary>
        /// Looks up a localized string similar to New project
        /// </summary>
        public static string CamtasiaOnline_ShareToNewProject => ResourceManager.GetString("CamtasiaOnline_ShareToNewProject", Culture);

        /// <summary>
        /// Looks up a localized string similar to Share to {0}
        /// </summary>
        public static string CamtasiaOnline_ShareWindowTitle => ResourceManager.GetString("CamtasiaOnline_ShareWindowTitle", Culture);

        /// <summary>
        /// Looks up a localized string similar to {0} uses at most {1} steps of a step capture. Steps after that are left out. Do you wan...
        /// </summary>
        public static string CamtasiaOnline_StepLimitBody => ResourceManager.GetString("CamtasiaOnline_StepLimitBody", Culture);

        /// <summary>
        /// Looks up a localized string similar to The upload failed. Please try again.
        /// </summary>
        public static string CamtasiaOnline_UploadFailed => ResourceManager.GetString("CamtasiaOnline_UploadFailed", Culture);

        /// <summary>
        /// Looks up a localized string similar to This video is too large. {1} accepts videos of up to {0} GB.
        /// </summary>
        public static string CamtasiaOnline_VideoTooLargeGB => ResourceManager.GetString("CamtasiaOnline_VideoTooLargeGB", Culture);

        /// <summary>
        /// Looks up a localized string similar to This video is too large to upload to {0}.
        /// </summary>
        public static string CamtasiaOnline_VideoTooLargeGeneric => ResourceManager.GetString("CamtasiaOnline_VideoTooLargeGeneric", Culture);

        /// <summary>
        /// Looks up a localized string similar to Video too large
        /// </summary>
        public static string CamtasiaOnline_VideoTooLargeHeader => ResourceManager.GetString("CamtasiaOnline_VideoTooLargeHeader", Culture);

        /// <summary>
        /// Looks up a localized string similar to The server could not be reached. Check your internet connection and try again.
        /// </summary>
        public static string ErrorConnectingToServerMessage => ResourceManager.GetString("ErrorConnectingToServerMessage", Culture);

        /// <summary>
        /// Looks up a localized string similar to Error connecting to {0}
        /// </summary>
        public static string ErrorConnectingToServerTitle => ResourceManager.GetString("ErrorConnectingToServerTitle", Culture);

        /// <summary>
        /// Looks up a localized string similar to An error occurred. Please try again.
        /// </summary>
        public static string ErrorGeneral => ResourceManager.GetString("ErrorGeneral", Culture);

        /// <summary>
        /// Looks up a localized string similar to No internet connection was found. Connect to the internet, then click OK to try again.
        /// </summary>
        public static string ErrorNoInternet => ResourceManager.GetString("ErrorNoInternet", Culture);

        /// <summary>
        /// Looks up a localized string similar to &lt;!DOCTYPE html&gt;&lt;html&gt;&lt;head&gt;&lt;meta charset="utf-8"&gt;&lt;style&gt;body {{ font-family: sans-serif...
        /// </summary>
        public static string ERROR_RESPONSE_HTML => ResourceManager.GetString("ERROR_RESPONSE_HTML", Culture);

        /// <summary>
        /// Looks up a localized string similar to Your Evernote authorization has expired. Sign in again in the Evernote options.
        /// </summary>
        public static string Evernote_AuthExpired => ResourceManager.GetString("Evernote_AuthExpired", Culture);

        /// <summary>
        /// Looks up a localized string similar to Could not connect to Evernote. Check your internet connection, then click OK to try aga...
        /// </summary>
        public static string Evernote_ConnectionErrorMessage => ResourceManager.GetString("Evernote_ConnectionErrorMessage", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connection Error
        /// </summary>
        public static string Evernote_ConnectionErrorTitle => ResourceManager.GetString("Evernote_ConnectionErrorTitle", Culture);

        /// <summary>
        /// Looks up a localized string similar to The capture was sent to Evernote.
        /// </summary>
        public static string Evernote_OutputSuccessful => ResourceManager.GetString("Evernote_OutputSuccessful", Culture);

        /// <summary>
        /// Looks up a localized string similar to Send to Evernote
        /// </summary>
        public static string Evernote_SendToEvernote => ResourceManager.GetString("Evernote_SendToEvernote", Culture);

        /// <summary>
        /// Looks up a localized string similar to Options...
        /// </summary>
        public static string MenuTextOptions => ResourceManager.GetString("MenuTextOptions", Culture);

        /// <summary>
        /// Looks up a localized string similar to &lt;!DOCTYPE html&gt;&lt;html&gt;&lt;head&gt;&lt;meta charset="utf-8"&gt;&lt;style&gt;body {{ font-family: sans-serif...
        /// </summary>
        public static string SIGNIN_RESPONSE_HTML => ResourceManager.GetString("SIGNIN_RESPONSE_HTML", Culture);

        /// <summary>
        /// Looks up a localized string similar to Sign in required
        /// </summary>
        public static string SignInRequired => ResourceManager.GetString("SignInRequired", Culture);
    }
}
