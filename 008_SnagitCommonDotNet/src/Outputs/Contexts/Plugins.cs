/*
 * Gives plugins their sign-in and protocol hooks. PluginSignInContext packages the client
 * credentials, an environment-specific token endpoint and the identity service's token getters
 * into authentication info. It starts sign-in only when licensing trial info exists and the
 * identity check allows it, and it relays sign-in and sign-out notifications as events.
 * ProtocolContext exposes a fixed URL scheme and re-raises each received protocol string to its
 * subscribers.
 */
using System;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;
using Routines.Utils;
using SnagitCommonDotNet.IdentityIntegration;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Registry;

namespace SnagitCommonDotNet.Outputs.Contexts
{
    public class PluginSignInContext : ISignInContext<OAuthAuthenticationInfo>, IPluginSignInContext, ISignInContextInterop
    {
        public event EventHandler<EventArgs> UserSignedIn;
        public event EventHandler UserSignedOut;

        /// <summary>
        /// Token endpoints, one per server environment; GetSignInUrl picks one.
        /// </summary>
        private const string Auth0UrlDev = "https://login.dev.example/oauth/token";
        private const string Auth0UrlStage = "https://login.stage.example/oauth/token";
        private const string Auth0UrlLive = "https://login.live.example/oauth/token";
        private readonly IIdentityService _service;
        private readonly IIdentityModel _model;
        private readonly IServerEnvironmentManager _environmentManager;
        private readonly ILicensingWrapperController _licensingController;
        private readonly IdentityCheck _identityCheck;

        public PluginSignInContext(IIdentityService service, IIdentityModel model, IServerEnvironmentManager environmentManager, ILicensingWrapperController licensingController, IAppUtilsController appUtilsController, IRegistryConfig registry)
        {
            _service = service;
            _model = model;
            _environmentManager = environmentManager;
            _licensingController = licensingController;
            _identityCheck = new IdentityCheck(appUtilsController, registry);
        }

        public OAuthAuthenticationInfo GetAuthenticationInfo()
        {
            // Credentials may be null through the null-conditional chain. The token getters are
            // passed as delegates, so the consumer reads the service's values each time it calls
            // them rather than a snapshot.
            OAuthAuthenticationInfo authInfo = new OAuthAuthenticationInfo(_model.ProductData?.Credentials?.ClientIdentifier, _model.ProductData?.Credentials?.ClientSecretKey, GetSignInUrl(),
                _service.GetAccessToken, _service.GetSignInToken, _service.GetRefreshToken, _service.GetTokenExpiresIn, _service.GetTokenCreationTime);
            return authInfo;
        }

        public bool IsSignedIn()
        {
            return _service.IsSignedIn();
        }

        public void LaunchSignIn()
        {
            // A null trial info, or a refusal from the identity check, makes this return without
            // signing in or reporting anything.
            SnagitTrialInfo trialInfo = _licensingController.GetTrialInfo();
            if (trialInfo != null)
            {
                bool isAllowed = _identityCheck.IsAllowed(trialInfo.IsRegistered);
                if(isAllowed)
                    _service.SignIn();
            }
        }

        public void OnSignedIn()
        {
            UserSignedIn.SafeRaise(this, EventArgs.Empty);
        }

        public void OnSignedOut()
        {
            UserSignedOut?.Invoke(this, EventArgs.Empty);
        }

        public void ForceReauthorization()
        {
            // Signs out with the flag set to false and then signs in again, so a fresh sign-in
            // always follows.
            _service.SignOut(false);
            _service.SignIn();
        }

        private string GetSignInUrl()
        {
            // Every environment other than Dev and Stage, including unknown ones, uses the live
            // endpoint.
            switch (_environmentManager.GetServerEnvironment())
            {
                case ServerEnvironment.Dev:
                    return Auth0UrlDev;
                case ServerEnvironment.Stage:
                    return Auth0UrlStage;
                default:
                    return Auth0UrlLive;
            }
        }
    }

    internal sealed class ProtocolContext : IProtocolContextInterop, IProtocolContext
    {
        /// <summary>
        /// The fixed URL scheme that the protocol strings handled here belong to.
        /// </summary>
        public string ProtocolScheme => "obsadexsnagit";

        public event EventHandler<ProtocolEventArgs> ProtocolStringReceived;

        public void FireProtocolEvent(string protocolStr)
        {
            // Wraps the raw string in event args for each subscriber.
            ProtocolStringReceived.SafeRaise(this, new ProtocolEventArgs(protocolStr));
        }
    }
}
