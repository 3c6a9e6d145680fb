using System;

namespace ObsaDex.CloudServices.Api.Clients.AssetService
{
    /// <summary>
    /// Where the asset service of one server environment is.
    /// </summary>
    public class AssetConfig
    {
        public AssetConfig(string url)
        {
            Url = url ?? throw new ArgumentNullException(nameof(url));
        }

        /// <summary>The service's base address.</summary>
        public string Url { get; }
    }
}
