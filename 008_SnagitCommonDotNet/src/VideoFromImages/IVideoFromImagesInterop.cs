/*
 * Receives notifications when the state and image position change, the same two values the
 * controller reports.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.VideoFromImages
{
    [GenerateInteropInterface]
    public interface IVideoFromImagesInterop
    {
        void OnCurrentStateChanged(VideoFromImagesStates state);
        void OnCurrentImageChanged(VideoFromImagesPosition pos);
    }
}
