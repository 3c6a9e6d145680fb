/*
 * Groups the interop-facing identity calls: lifecycle through Startup and Shutdown, sign-in and
 * refresh commands, window display calls and purchase. It also gives read-only state such as
 * offline status and the signed-in user's token and profile strings.
 */
namespace SnagitCommonDotNet.IdentityIntegration
{
    [CodeGeneration.GenerateInteropInterface]
    public interface IIdentityInterop
    {
        /// <summary>
        /// Startup returns a bool while Shutdown returns nothing, so only startup reports an
        /// outcome to the caller.
        /// </summary>
        bool Startup();
        void Shutdown();
        void CompleteAuthentication(string authorizationCode);
        void GetSurveyAsync();

        void SignIn();
        void RetrySignIn();
        void RefreshUserProfile();
        void RefreshSignIn();
        void RefreshIdentityWindow();

        //User Interface Functions
        void ShowRegistrationWindow();
        void ShowTrialReminderWindow();
        void ShowKeyEntryWindow();
        void ShowStartupWindow();

        //Polling for offline purchases
        void KeyPollingAsync();

        //Buying
        void Purchase();
        //Gets
        bool IsOffline { get; }
        bool IsSignedIn { get; }
        bool SignInActive { get; }
        bool HasAccount { get; }

        /// <summary>
        /// Exposed as a plain string, whereas IIdentityService hands tokens out as
        /// SecureCredential.
        /// </summary>
        string AccessToken { get; }

        string UserDisplayName { get; }

        string UserFullName { get; }

        string UserEmail { get; }

        string UserTSCId { get; }

        string UserProfilePictureUrl { get; }

        void BringIdentityWindowToFront();
    }
}
