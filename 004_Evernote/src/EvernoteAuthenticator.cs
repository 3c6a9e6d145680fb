using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;

using CommonManagedRes;

using PluginCommon.Utils;

using RestSharp;
using RestSharp.Authenticators;

using Task = System.Threading.Tasks.Task;

namespace Evernote
{
    /// <summary>
    /// Interface to authentication services for Evernote.
    /// </summary>
    internal sealed class EvernoteAuthenticator : IDisposable
    {
        /// <summary>
        /// The query parameter for the OAuth token verifier.
        /// </summary>
        private const string _oauthVerifierParamName = "oauth_verifier";

        /// <summary>
        /// The Evernote developer's consumer key.  See http://dev.evernote.com/documentation/cloud/
        /// </summary>
        private const string _consumerKey = "YOUR_CONSUMER_KEY";

        /// <summary>
        /// The Evernote developer's consumer secret.  See http://dev.evernote.com/documentation/cloud/
        /// </summary>
        private const string _consumerSecret = "YOUR_CONSUMER_SECRET";

        /// <summary>
        /// The request URL for Evernote request tokens.
        /// </summary>
        private const string _requestTokenUrl = "https://www.evernote.com/oauth";

        /// <summary>
        /// The base of the Evernote authorization url.
        /// </summary>
        private const string _authorizeUrl = "https://www.evernote.com/OAuth.action";

        /// <summary>
        /// The access token url.
        /// </summary>
        private const string _accessTokenUrl = "https://www.evernote.com/oauth";

        /// <summary>
        /// The authenticator instance.
        /// </summary>
        private readonly DefaultBrowserAuthenticator _authenticator;

        /// <summary>
        /// The temporary key for the request token.
        /// </summary>
        private string _requestTokenKey;

        /// <summary>
        /// The temporary secret for the request token.
        /// </summary>
        private string _requestTokenSecret;

        /// <summary>
        /// Initializes a new instance of the <see cref="EvernoteAuthenticator"/> class.
        /// </summary>
        /// <param name="productDisplayName">
        /// The display name of the host application.
        /// </param>
        public EvernoteAuthenticator(string productDisplayName)
        {
            // The product name fills placeholder {0} of the resource HTML, so literal braces in
            // that HTML must be doubled or Format throws.
            string signinResponse = string.Format(
                CultureInfo.InvariantCulture,
                PluginResources.SIGNIN_RESPONSE_HTML,
                productDisplayName);
            string errorResponse = string.Format(
                CultureInfo.InvariantCulture,
                PluginResources.ERROR_RESPONSE_HTML,
                productDisplayName);
            _authenticator = new DefaultBrowserAuthenticator(_oauthVerifierParamName, signinResponse, errorResponse);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            _authenticator.Dispose();
        }

        /// <summary>
        /// Signs in the user and retrieves their authentication token.
        /// </summary>
        /// <returns>
        /// An <see cref="EvernoteUser"/> for the signed-in account, or null if sign-in failed.
        /// </returns>
        public async Task<EvernoteUser> SignInAsync()
        {
            // get temporary token
            var options = new RestClientOptions
            {
                BaseUrl = new Uri(EvernoteHelper.ServiceAddress(_requestTokenUrl)),
                Authenticator = OAuth1Authenticator.ForRequestToken(
                    EvernoteAuthenticator._consumerKey,
                    EvernoteAuthenticator._consumerSecret,
                    _authenticator.GetRedirectUrl())
            };

            using (var client = new RestClient(options))
            {
                var request = new RestRequest();
                RestResponse response = client.Execute(request);
                // Any status other than 200 ends sign-in with null instead of an exception, and
                // the browser is never opened.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    NameValueCollection result = System.Web.HttpUtility.ParseQueryString(response.Content);
                    // Both halves of the request token are kept in fields because ParseAuthParams
                    // signs the access-token request with them; a later SignInAsync overwrites
                    // them.
                    _requestTokenKey = result["oauth_token"];
                    _requestTokenSecret = result["oauth_token_secret"];

                    // The authorize page gets the temporary token so the service can tie the
                    // user's approval to it; the verifier then returns on the redirect URL given
                    // to ForRequestToken.
                    string url = EvernoteHelper.ServiceAddress(_authorizeUrl) + "?oauth_token=" + _requestTokenKey;

                    await Task.Run(
                        () =>
                        {
                            // Join blocks until the browser sign-in thread ends, so it runs inside
                            // Task.Run to keep the awaiting caller's thread free meanwhile.
                            _authenticator.SignIn(new Uri(url)).Join();
                        });

                    // AuthParams is read only after a successful sign-in, since it holds the
                    // redirect's query string with the verifier.
                    if (_authenticator.SignInSuccess)
                    {
                        // get auth token
                        return ParseAuthParams(_authenticator.AuthParams);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Cancels the sign-in process.
        /// </summary>
        public void CancelSignIn()
        {
            _authenticator.CancelSignIn();
        }

        /// <summary>
        /// Parses the response from sign in.
        /// </summary>
        /// <param name="authenticatorAuthParams">
        /// The authenticator auth params.
        /// </param>
        /// <returns>
        /// An <see cref="EvernoteUser"/> for the signed-in account, or null if no access token was obtained.
        /// </returns>
        private EvernoteUser ParseAuthParams(string authenticatorAuthParams)
        {
            NameValueCollection parameters = System.Web.HttpUtility.ParseQueryString(authenticatorAuthParams);
            string verifier = parameters[_oauthVerifierParamName];
            // Without a verifier the access token cannot be requested, so sign-in counts as failed
            // and no second request is sent.
            if (string.IsNullOrEmpty(verifier))
            {
                return null;
            }

            var options = new RestClientOptions
            {
                BaseUrl = new Uri(EvernoteHelper.ServiceAddress(_accessTokenUrl)),
                Authenticator = OAuth1Authenticator.ForAccessToken(
                    EvernoteAuthenticator._consumerKey,
                    EvernoteAuthenticator._consumerSecret,
                    _requestTokenKey,
                    _requestTokenSecret,
                    verifier)
            };

            using (var client = new RestClient(options))
            {
                var request = new RestRequest();

                RestResponse response = client.Execute(request);
                // As with the request token, only a 200 response is parsed; anything else yields
                // null.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    NameValueCollection result = System.Web.HttpUtility.ParseQueryString(response.Content);
                    // ParseQueryString has already decoded the values once; the token and the
                    // note-store address are decoded one level further, while the user id is used
                    // as parsed.
                    string authToken = Uri.UnescapeDataString(result["oauth_token"]);
                    if (!string.IsNullOrEmpty(authToken))
                    {
                        // Store these for future uploads to this account.
                        string userID = result["edam_userId"];
                        string noteStoreUrl = Uri.UnescapeDataString(result["edam_noteStoreUrl"]);
                        return new EvernoteUser(userID, authToken, noteStoreUrl);
                    }
                }

                return null;
            }
        }
    }
}
