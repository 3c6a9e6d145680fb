/*
 * Supplies OAuth client credentials to plugins, keyed by plugin id. One recognised id gets a
 * client id, a client secret, and scopes for YouTube plus the user's email address. Every other id
 * gets null.
 */
using System.Collections.Generic;
using ObsaDex.ExtensibilityFramework.Plugins;

namespace SnagitCommonDotNet.Outputs.Contexts
{
    public class ClientInfoContext : IClientInfoContext
    {
        public OAuthCredentials GetPluginCredentials(string pluginId)
        {
            switch (pluginId)
            {
                case "{841BFDCA-6A9A-4EBC-BC7E-194AA5DCE428}":
                    return new OAuthCredentials()
                    {
                        OAuthClientID = "YOUR_GOOGLE_OAUTH_CLIENT_ID",
                        OAuthClientSecret = "YOUR_GOOGLE_OAUTH_CLIENT_SECRET",
                        Scopes = new List<string>() { Google.Apis.YouTube.v3.YouTubeService.Scope.Youtube, "https://www.googleapis.com/auth/userinfo.email" }
                    };
            }
            // Any other id falls through to null, and so does a null id because no case matches
            // it, so callers must handle a missing result.
            return null;
        }
    }
}
