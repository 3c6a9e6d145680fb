/*
 * Covers identity initialization, token access, sign-in and sign-out, identity windows, lease
 * expiry, key and survey exchange, and local user-profile storage. Tokens come back as
 * SecureCredential rather than strings, and the longer-running operations return Task.
 */
using Identity.Product.Services.Model;
using Routines.Utils;
using System;
using System.Threading.Tasks;

namespace SnagitCommonDotNet.IdentityIntegration
{
    public interface IIdentityService
    {
        void Initialize();
        bool HasAccount();
        bool IsOffline();

        SecureCredential GetAccessToken();
        SecureCredential GetSignInToken();
        SecureCredential GetRefreshToken();
        /// <summary>
        /// Paired with GetTokenCreationTime; the int carries no unit here, so check the
        /// implementation before adding it to the DateTime.
        /// </summary>
        int GetTokenExpiresIn();
        DateTime GetTokenCreationTime();

        void ExpireAccessToken();

        void CheckAutoUpdateSupport(bool noAutoUpdateSupport);

        void SignIn();
        Task RefreshSignInAsync();

        bool SignOut(bool signOutOfBrowser);

        bool SignInNeedsRefresh();
        bool IsSignedIn();

        void ShowWindow(WindowEnum wnd);

        void HideWindow(WindowEnum wnd);

        void CloseIdentityWindow();

        void ShowStartupWindow();

        void RefreshIdentityWindow();

        bool HandleLeaseExpirationIfNeeded();

        Task SendKeyAsync();

        Task KeyPollingAsync();

        Task GetSurveysWantedAsync();

        /// <summary>
        /// Of the Task-returning methods, only this one yields a result, a bool.
        /// </summary>
        Task<bool> SendSurveyAsync();

        Task CompleteAuthenticationAsync(string authCode);
        void LoadUserProfile();
        void SaveUserProfile();
        void DeleteUserProfile();

        void BringIdentityWindowToFront();
        void Purchase();
    }
}
