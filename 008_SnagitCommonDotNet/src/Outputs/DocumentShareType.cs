/*
 * Flags enum of document kinds; ImageAndVideo is 3, and Image | AnimatedImage combines to 5.
 */
using System;

namespace SnagitCommonDotNet.Outputs
{
	[Flags]
    [CodeGeneration.GenerateInteropDataObject]
    public enum DocumentShareType
    {
        None = 0,
		Image = 1 << 0,
		Video = 1 << 1,
		ImageAndVideo = Image | Video,
		AnimatedImage = 1 << 2,
        MultiFile = 1 << 3
    }

}
