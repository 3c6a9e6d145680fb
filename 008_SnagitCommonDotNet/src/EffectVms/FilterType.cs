/*
 * Image filter kinds, numbered implicitly from Soften at 0 to Invert at 5.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum FilterType
    {
        Soften,
        Sharpen,
        Opacity,
        Monochrome,
        Grayscale,
        Invert
    }
}
