/*
 * One project entry from the project list JSON; the shared DefaultProject with id "0" means
 * uploading into a new project and heads every upload-target list.
 */
using CommonManagedRes;
using Newtonsoft.Json;

namespace CamtasiaOnline.Api
{
    internal class Project
    {
        public static Project DefaultProject { get; } = new Project {Id = "0", Name = PluginResources.CamtasiaOnline_ShareToNewProject};

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("authorizationLevel")]
        public string AuthorizationLevel { get; set; }
    }
}
