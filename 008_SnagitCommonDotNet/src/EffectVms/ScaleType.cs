/*
 * Ways to scale an image: by percentage, by width, by height, or by both.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum ScaleType
    {
        PercentageScale,
        ScaleToWidth,
        ScaleToHeight,
        ScaleToWidthHeight
    }
}
