/*
 * Performs one send, either to an Evernote notebook or to the local client, and turns the outcome
 * into an OutputResultInfo. Only a true return from EvernoteHelper gives Success; everything else
 * is a Failure with a message.
 */
using CommonManagedRes;

using ObsaDex.ExtensibilityFramework.Plugins.Output;

using Evernote.EDAM.Error;

namespace Evernote
{
    static class EvernoteUploadManager
    {
        public static OutputResultInfo Upload(bool sendToServer,
                                              string filePath,
                                              string notebookGuid,
                                              string title,
                                              string message)
        {
            bool settingUploadPermission = false;

            // The general error message covers a false return and every EDAMUserException other
            // than expired authorization.
            string noteError = CommonManagedRes.PluginResources.ErrorGeneral;

            try
            {
                settingUploadPermission = sendToServer ? EvernoteHelper.SendImageToNotebook(filePath, notebookGuid, title, message) :
                                                         EvernoteHelper.SendToClient(filePath);
            }
            catch (EDAMUserException edamUserEx)
            {
                // On expired authorization the stored user authorization is cleared and
                // preferences are written before the expiry message is reported. Other
                // EDAMUserException codes are swallowed, while other exception types propagate to
                // the caller.
                if (edamUserEx.ErrorCode == EDAMErrorCode.AUTH_EXPIRED)
                {
                    EvernoteHelper.ClearUserAuth();
                    AppPrefs.Write();
                    noteError = PluginResources.Evernote_AuthExpired;
                }
            }

            if (settingUploadPermission)
            {
                return new OutputResultInfo()
                {
                    Result = OutputResult.Success,
                    Message = PluginResources.Evernote_OutputSuccessful
                };
            }

            return new OutputResultInfo()
            {
                Result = OutputResult.Failure,
                Message = noteError
            };
        }
    }
}
