/*
 * Reply to the final upload chunk, read only for its scene.
 */
using Newtonsoft.Json;

namespace CamtasiaOnline.Api
{
    internal sealed class UploadResponse
    {
        [JsonProperty("scene")]
        public Scene Scene { get; set; }
    }
}
