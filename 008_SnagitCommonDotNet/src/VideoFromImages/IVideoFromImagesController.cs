/*
 * Lets callers query the video-from-images current state and image position, and is marked
 * GenerateInteropController.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.VideoFromImages
{
    [GenerateInteropController]
    public interface IVideoFromImagesController
    {
        VideoFromImagesStates GetCurrentState();
        VideoFromImagesPosition GetCurrentPosition();
    }
}
