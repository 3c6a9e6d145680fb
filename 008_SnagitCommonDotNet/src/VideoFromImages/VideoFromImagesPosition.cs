/*
 * Gives the current image's place in the sequence. By declaration order First is 0, Last is 1 and
 * Middle is 2.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.VideoFromImages
{
    [GenerateInteropDataObject(StringType.StlShared)]
    public enum VideoFromImagesPosition
    {
        First,
        Last,
        Middle
    }
}
