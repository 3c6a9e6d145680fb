using System;
using PluginCommon.DataTypes;

namespace PluginCommon.Utils
{
    public static class RedirectBuilder
    {
        /// <summary>
        /// Link through the environment's redirect service to a named target page (such as a help
        /// topic) for the given product and version.
        /// </summary>
        public static string GetRedirectUrl(Server server, string target, string productName, string productVersion)
        {
            return $"{server.RedirectBaseUrl}/redirect?target={Uri.EscapeDataString(target ?? string.Empty)}" +
                   $"&product={Uri.EscapeDataString(productName ?? string.Empty)}" +
                   $"&version={Uri.EscapeDataString(productVersion ?? string.Empty)}";
        }
    }
}
