using System;
using System.Net.Http;

namespace ObsaDex.CloudServices.Api.Clients.AssetService
{
    /// <summary>
    /// A client of the asset service, over the given HTTP client. Nothing in this program sends a request
    /// through it yet.
    /// </summary>
    public class AssetClient
    {
        /// <param name="config">The service to talk to.</param>
        /// <param name="httpClient">The HTTP client requests go through.</param>
        /// <param name="option">A switch whose meaning no caller shows; kept as given.</param>
        public AssetClient(AssetConfig config, HttpClient httpClient, bool option)
        {
            Config = config ?? throw new ArgumentNullException(nameof(config));
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            Option = option;
        }

        public AssetConfig Config { get; }

        protected HttpClient HttpClient { get; }

        protected bool Option { get; }
    }
}
