/*
 * Gives the feature's reported state. By declaration order On is 0, Off is 1 and Busy is 2.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.VideoFromImages
{
    [GenerateInteropDataObject(StringType.StlShared)]
    public enum VideoFromImagesStates
    {
        On,
        Off,
        Busy
    }
}
