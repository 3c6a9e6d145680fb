/*
 * Sides where a caption can be placed outside an image, numbered 0 to 3.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum CaptionOutsidePosition
    {
        Left = 0,
        Right,
        Top,
        Bottom
    }
}
