// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
using System;
using System.Threading.Tasks;
using Identity.Product.Services;
using Identity.Product.Services.Interfaces;
using Identity.Product.Services.Model;
using Identity.Product.UI.Controls;
using Identity.Product.UI.Interfaces;
using Routines.Utils;

namespace Identity.Product.UI
{
    /// <summary>
    /// Runs the user's account: sign-in, tokens, identity windows and the cached profile. This stand-in keeps
    /// the profile it is given and the window the product asked for; signing in, refreshing and completing an
    /// authentication change nothing, so the user stays signed out with no token.
    /// </summary>
    public class AccountController : IAccountController
    {
        public enum ServerEnum
        {
            Dev,
            Stage,
            Live
        }

        public enum TokenEnum
        {
            AccessToken,
            IdToken
        }

        private readonly IUserAction _userAction;
        private readonly IdentityWindow _window = new IdentityWindow();
        private IProductUpdateNotifier _productUpdateNotifier;

        public AccountController(ProductData productData, UserProfile userProfile, ITrialManager trialManager, IUserAction userAction,
            IUnlocker unlocker, IAccountListener accountListener, IContentProvider contentProvider, SignInControl signInControl,
            IWindowFactory windowFactory, Func<IntPtr> parentWindowHandle, IServerAccess serverAccess, ServerEnum server,
            IKeyConveyor keyConveyor, IBrowser browser)
        {
            ProductData = productData;
            ProfileData = userProfile ?? new UserProfile();
            if (ProfileData.Token == null)
            {
                ProfileData.Token = new UserToken();
            }

            _userAction = userAction;
            Server = server;
        }

        public ProductData ProductData { get; }

        /// <summary>The user's profile, shared with the product.</summary>
        public UserProfile ProfileData { get; }

        public ServerEnum Server { get; }

        public int TrialDaysRemaining => ProfileData.TrialDaysLeft;

        public bool TrialExtended => ProfileData.TrialExtended == TrialExtendedEnum.Yes;

        public bool IsSignedIn() => ProfileData.IsSignedIn;

        public bool HasAccount() => ProfileData.HasAccount;

        /// <summary>True: there is no account server to reach.</summary>
        public bool IsOffline() => true;

        public bool SignInNeedsRefresh() => false;

        /// <summary>Would open the sign-in page; there is none, so the user stays signed out.</summary>
        public void SignInToAccount()
        {
        }

        public Task RefreshSignInAsync() => Task.CompletedTask;

        /// <summary>Would trade the code for tokens; no code is accepted, so nobody is signed in.</summary>
        public Task CompleteAuthenticationAsync(string authCode) => Task.CompletedTask;

        /// <summary>Signs the user out; returns whether anybody was signed in.</summary>
        public bool SignOut(bool signOutOfBrowser)
        {
            bool wasSignedIn = ProfileData.IsSignedIn;
            ProfileData.IsSignedIn = false;
            ProfileData.Token = new UserToken();
            return wasSignedIn;
        }

        /// <summary>No token is ever issued.</summary>
        public SecureCredential GetToken(TokenEnum tokenType) => null;

        /// <summary>No token is ever issued.</summary>
        public FullAccessToken GetFullAccessToken() => null;

        public IdentityWindow GetIdentityWindow() => _window;

        public void ShowWindow(WindowEnum window)
        {
            _window.Show(window);
        }

        public void HideWindow(WindowEnum window)
        {
            if (_window.Current == window)
            {
                _window.Show(WindowEnum.None);
            }
        }

        /// <summary>Shows the registration window, where a signed-out user starts.</summary>
        public void ShowIdentityWindowAtStartUp()
        {
            _window.Show(WindowEnum.Registration);
        }

        public void RestoreUserProfileFromCache()
        {
        }

        public void CacheUserProfile()
        {
        }

        public void DeleteCachedUserProfile()
        {
        }

        public void SetProductUpdateNotifier(IProductUpdateNotifier productUpdateNotifier)
        {
            _productUpdateNotifier = productUpdateNotifier;
        }

        /// <summary>Hands the purchase to the product.</summary>
        public void Purchase()
        {
            _userAction?.Purchase();
        }

        public Task SendKeyAsync() => Task.CompletedTask;

        public Task KeyPollingAsync() => Task.CompletedTask;

        public Task GetSurveysWantedAsync() => Task.CompletedTask;

        /// <summary>False: no survey is sent.</summary>
        public Task<bool> SendSurveyAsync() => Task.FromResult(false);
    }

    /// <summary>A full access token with its refresh token and age.</summary>
    public class FullAccessToken
    {
        public SecureCredential RefreshToken { get; set; }

        public int ExpiresIn { get; set; }

        public DateTime CreationTime { get; set; }
    }

    /// <summary>
    /// The identity window; this stand-in draws nothing and only remembers which window is up.
    /// </summary>
    public class IdentityWindow : IWindow
    {
        public Outcome ModalResult { get; set; }

        public WindowEnum Current { get; private set; } = WindowEnum.None;

        public bool IsInFront { get; private set; }

        internal void Show(WindowEnum window)
        {
            Current = window;
            IsInFront = window != WindowEnum.None;
        }

        public void BringToFront()
        {
            IsInFront = Current != WindowEnum.None;
        }

        public void Shutdown()
        {
            Current = WindowEnum.None;
            IsInFront = false;
        }
    }
}
