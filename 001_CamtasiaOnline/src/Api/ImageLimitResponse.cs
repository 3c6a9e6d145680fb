/*
 * JSON shape of the generative info reply; an absent maxImages keeps -1, the same value returned
 * when the request fails.
 */
using Newtonsoft.Json;

namespace CamtasiaOnline.Api
{
    internal sealed class ImageLimitResponse
    {
        [JsonProperty("isAvailable")]
        public bool IsAvailable { get; set; }

        [JsonProperty("isSnagxGSSAvailable")]
        public bool IsSnagxGSSAvailable { get; set; }

        [JsonProperty("maxImages")]
        public int MaxImages { get; set; } = -1;
    }
}
