/*
 * Four output kinds; unlike in DocumentShareType, ImageAndVideo here is its own value, 3, not a
 * flag combination.
 */
using System.Runtime.Serialization.Json;

namespace SnagitCommonDotNet.ProgramOutput
{
    public enum OutputType
    {
        Image,
        AnimatedGIF,
        Video,
        ImageAndVideo
    }
}
