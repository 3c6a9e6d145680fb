/*
 * Builds an asset service client whose base address depends on the server environment. The
 * environment is read once, at construction, from the injected manager. A static helper maps that
 * environment to an address and wraps it in an AssetConfig. The config goes to the AssetClient
 * base together with a new HttpClient.
 */
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using System.Net.Http;
using ObsaDex.CloudServices.Api.Clients.AssetService;

namespace SnagitCommonDotNet.DynamicResources
{
    public class AssetClientWrapper : AssetClient
    {
        private const string _devAssetServiceUrl = "http://assets.cloud.dev.example/";
        private const string _stageAssetServiceUrl = "http://assets.cloud.stage.example/";
        private const string _liveAssetServiceUrl = "http://assets.cloud.live.example/";

        public AssetClientWrapper(IServerEnvironmentManager environmentManager)
            : base(GetAssetConfig(environmentManager.GetServerEnvironment()), new HttpClient(), false)
        {
        }

        private static AssetConfig GetAssetConfig(ServerEnvironment serverEnvironment)
        {
            // Live is the fallback, so any environment other than Dev or Stage keeps this address.
            var assetServiceUrl = _liveAssetServiceUrl;

            assetServiceUrl = serverEnvironment == ServerEnvironment.Dev ? _devAssetServiceUrl : assetServiceUrl;
            assetServiceUrl = serverEnvironment == ServerEnvironment.Stage ? _stageAssetServiceUrl : assetServiceUrl;

            return new AssetConfig(assetServiceUrl);
        }
    }
}
