using System.Collections.Generic;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// OAuth client registrations the host keeps for plug-ins. The host implements it.
    /// </summary>
    public interface IClientInfoContext
    {
        /// <summary>
        /// The plug-in's OAuth client, or null when the host has none for it.
        /// </summary>
        OAuthCredentials GetPluginCredentials(string pluginId);
    }

    public sealed class OAuthCredentials
    {
        public string OAuthClientID { get; set; }

        public string OAuthClientSecret { get; set; }

        public List<string> Scopes { get; set; }
    }
}
