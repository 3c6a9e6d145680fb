/*
 * Scene object in an upload reply; its id and projectId build the edit URL.
 */
using Newtonsoft.Json;

namespace CamtasiaOnline.Api
{
    internal sealed class Scene
    {
        [JsonProperty("projectId")]
        public string ProjectId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
