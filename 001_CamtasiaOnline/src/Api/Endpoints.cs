/*
 * Chooses one base address from the plugin's server environment at construction and builds every
 * service URL from it, so all endpoints of an instance point at the same host. API routes sit
 * under /api/v1, while GetProjectUrl builds the browser page for a project scene; ids are inserted
 * into paths without escaping.
 */
using ObsaDex.ExtensibilityFramework.Plugins;

namespace CamtasiaOnline.Api
{
    internal sealed class Endpoints
    {
        private readonly string _baseEndpoint;

        /// <summary>
        /// An http(s) URL is used as the base itself (for a local stand-in); any other environment
        /// than "live" or "stage", including null, goes to development.
        /// </summary>
        public Endpoints(IPluginContext pluginContext)
        {
            var serverEnv = pluginContext.GetServerEnvironment();
            switch (serverEnv)
            {
                case "live":
                    _baseEndpoint = "https://video.example";
                    break;
                case "stage":
                    _baseEndpoint = "https://video-stage.example";
                    break;
                case string url when url.StartsWith("http://") || url.StartsWith("https://"):
                    _baseEndpoint = url.TrimEnd('/');
                    break;
                default:
                    _baseEndpoint = "https://video-dev.example"; // Default to development.
                    break;
            }
        }

        public string GetExistingProjectEndpoint(string projectId)
        {
            return $"{_baseEndpoint}/api/v1/library/recordings/projects/{projectId}";
        }

        public string GetProjectUrl(string projectId, string sceneId)
        {
            return $"{_baseEndpoint}/app/projects/{projectId}/{sceneId}";
        }

        public string GetOwnedProjectsEndpoint
        {
            get => $"{_baseEndpoint}/api/v1/library/projects";
        }

        public string GetCollabProjectsEndpoint
        {
            get => $"{_baseEndpoint}/api/v1/library/projects/membership";
        }

        public string UploadToNewProjectEndpoint
        {
            get => $"{_baseEndpoint}/api/v1/library/recordings";
        }

        public string FeatureSwitchEndpoint
        {
            get => $"{_baseEndpoint}/api/v1/user/configuration/feature/DisableSimpleProjectSharing";
        }

        public string GenerativeScreencastInfoEndpoint
        {
            get => $"{_baseEndpoint}/api/v1/generate/info";
        }
    }
}
