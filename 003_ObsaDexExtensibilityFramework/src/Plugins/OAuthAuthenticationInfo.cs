using System;
using Routines.Utils;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// OAuth client details and tokens of the host's sign-in. The tokens are read through the
    /// host's delegates on every get, so each read gives the current token.
    /// </summary>
    public sealed class OAuthAuthenticationInfo
    {
        private readonly Func<SecureCredential> _accessToken;
        private readonly Func<SecureCredential> _signInToken;
        private readonly Func<SecureCredential> _refreshToken;
        private readonly Func<int> _expiresIn;
        private readonly Func<DateTime> _creationTime;

        public OAuthAuthenticationInfo(string clientId, string clientSecret, string tokenUrl,
            Func<SecureCredential> accessToken, Func<SecureCredential> signInToken, Func<SecureCredential> refreshToken,
            Func<int> expiresIn, Func<DateTime> creationTime)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            TokenUrl = tokenUrl;
            _accessToken = accessToken;
            _signInToken = signInToken;
            _refreshToken = refreshToken;
            _expiresIn = expiresIn;
            _creationTime = creationTime;
        }

        public string ClientId { get; }

        public string ClientSecret { get; }

        public string TokenUrl { get; }

        public SecureCredential AccessToken => _accessToken?.Invoke();

        public SecureCredential SignInToken => _signInToken?.Invoke();

        public SecureCredential RefreshToken => _refreshToken?.Invoke();

        /// <summary>
        /// Lifetime of the access token in seconds.
        /// </summary>
        public int ExpiresIn => _expiresIn?.Invoke() ?? 0;

        public DateTime CreationTime => _creationTime?.Invoke() ?? DateTime.MinValue;
    }
}
