// Stand-in for the note service's OAuth 1.0a sign-in, served beside NoteServer's stores: the request token, the
// authorize page (which sends the browser back to the callback with a verifier, for the account the browser is signed
// in as) and the access token (with the user id and the note-store address). Every token request must carry a valid
// HMAC-SHA1 signature from the consumer key and secret given at start.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace EvernoteServer
{
    public class OAuthService
    {
        public const string TokenPath = "/oauth";
        public const string AuthorizePath = "/OAuth.action";

        private class RequestToken
        {
            public string Secret;
            public string Callback;
            public string Verifier;
        }

        private readonly NoteServer _server;
        private readonly string _consumerKey;
        private readonly string _consumerSecret;
        private readonly object _lock = new object();
        private readonly Dictionary<string, RequestToken> _requestTokens = new Dictionary<string, RequestToken>();

        public OAuthService(NoteServer server, string consumerKey, string consumerSecret)
        {
            _server = server;
            _consumerKey = consumerKey;
            _consumerSecret = consumerSecret;
            server.Map(TokenPath, ServeToken);
            server.Map(AuthorizePath, ServeAuthorize);
        }

        /// <summary>
        /// A token of the account the browser is signed in as; the authorize page grants access to that account.
        /// When null, the page sends the browser back without a verifier, as when the user declines.
        /// </summary>
        public string SignedInUserToken { get; set; }

        private Task ServeToken(HttpListenerContext context)
        {
            var parameters = ReadOAuthParameters(context.Request);
            parameters.TryGetValue("oauth_token", out var token);
            RequestToken requestToken = null;
            lock (_lock)
            {
                if (token != null)
                {
                    _requestTokens.TryGetValue(token, out requestToken);
                }
            }

            if (!parameters.TryGetValue("oauth_consumer_key", out var key) || key != _consumerKey)
            {
                return Reply(context, 401, "unknown consumer key");
            }
            if (token != null && requestToken == null)
            {
                return Reply(context, 401, "unknown request token");
            }
            if (!SignatureValid(context.Request, parameters, requestToken?.Secret))
            {
                return Reply(context, 401, "invalid signature");
            }

            if (requestToken == null)
            {
                // Request token: remembered with the callback the authorize page sends the browser back to.
                if (!parameters.TryGetValue("oauth_callback", out var callback) || string.IsNullOrEmpty(callback))
                {
                    return Reply(context, 400, "oauth_callback missing");
                }
                var issued = RandomString();
                var secret = RandomString();
                lock (_lock)
                {
                    _requestTokens[issued] = new RequestToken { Secret = secret, Callback = callback };
                }
                return Reply(context, 200, "oauth_token=" + issued + "&oauth_token_secret=" + secret + "&oauth_callback_confirmed=true");
            }

            // Access token: only for a request token the user approved, with its verifier; used once.
            if (!parameters.TryGetValue("oauth_verifier", out var verifier) || requestToken.Verifier == null || verifier != requestToken.Verifier)
            {
                return Reply(context, 401, "invalid verifier");
            }
            lock (_lock)
            {
                _requestTokens.Remove(token);
            }
            var accessToken = _server.State.IssueToken(SignedInUserToken, TimeSpan.FromDays(365));
            var user = _server.State.GetUser(accessToken);
            return Reply(context, 200,
                "oauth_token=" + Uri.EscapeDataString(accessToken) +
                "&oauth_token_secret=" +
                "&edam_userId=" + user.Id +
                "&edam_noteStoreUrl=" + Uri.EscapeDataString(_server.NoteStoreUrl.ToString()));
        }

        private Task ServeAuthorize(HttpListenerContext context)
        {
            var token = context.Request.QueryString["oauth_token"];
            RequestToken requestToken = null;
            lock (_lock)
            {
                if (token != null && _requestTokens.TryGetValue(token, out requestToken) && SignedInUserToken != null)
                {
                    requestToken.Verifier = RandomString();
                }
            }
            if (requestToken == null)
            {
                return Reply(context, 400, "unknown request token");
            }

            var back = requestToken.Callback + (requestToken.Callback.Contains("?") ? "&" : "?") + "oauth_token=" + Uri.EscapeDataString(token);
            if (requestToken.Verifier != null)
            {
                back += "&oauth_verifier=" + Uri.EscapeDataString(requestToken.Verifier);
            }
            context.Response.Redirect(back);
            context.Response.Close();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The oauth_* parameters of the Authorization header, with those of the query string.
        /// </summary>
        private static Dictionary<string, string> ReadOAuthParameters(HttpListenerRequest request)
        {
            var parameters = new Dictionary<string, string>();
            var header = request.Headers["Authorization"];
            if (header != null && header.StartsWith("OAuth ", StringComparison.OrdinalIgnoreCase))
            {
                foreach (Match match in Regex.Matches(header, "([A-Za-z0-9_]+)=\"([^\"]*)\""))
                {
                    parameters[match.Groups[1].Value] = Uri.UnescapeDataString(match.Groups[2].Value);
                }
            }
            foreach (string name in request.QueryString)
            {
                if (name != null)
                {
                    parameters[name] = request.QueryString[name];
                }
            }
            return parameters;
        }

        /// <summary>
        /// Checks oauth_signature: HMAC-SHA1 over the method, the address without its query and the sorted parameters,
        /// keyed with the consumer secret and the token secret.
        /// </summary>
        private bool SignatureValid(HttpListenerRequest request, Dictionary<string, string> parameters, string tokenSecret)
        {
            if (!parameters.TryGetValue("oauth_signature", out var signature)
                || !parameters.TryGetValue("oauth_signature_method", out var method) || method != "HMAC-SHA1")
            {
                return false;
            }
            var normalized = string.Join("&", parameters
                .Where(p => p.Key != "oauth_signature" && p.Key != "realm")
                .Select(p => Encode(p.Key) + "=" + Encode(p.Value))
                .OrderBy(p => p, StringComparer.Ordinal));
            var url = request.Url;
            var address = url.Scheme + "://" + url.Host + (url.IsDefaultPort ? "" : ":" + url.Port) + url.AbsolutePath;
            var baseString = request.HttpMethod.ToUpperInvariant() + "&" + Encode(address) + "&" + Encode(normalized);
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(_consumerSecret) + "&" + Encode(tokenSecret ?? ""))))
            {
                var expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
                return expected == signature;
            }
        }

        /// <summary>
        /// RFC 3986 percent-encoding, as OAuth 1.0a asks.
        /// </summary>
        private static string Encode(string value)
        {
            var encoded = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(value))
            {
                var c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                {
                    encoded.Append(c);
                }
                else
                {
                    encoded.Append('%').Append(b.ToString("X2"));
                }
            }
            return encoded.ToString();
        }

        private static string RandomString()
        {
            var bytes = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
        }

        private static async Task Reply(HttpListenerContext context, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/x-www-form-urlencoded";
            context.Response.ContentLength64 = bytes.Length;
            await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
