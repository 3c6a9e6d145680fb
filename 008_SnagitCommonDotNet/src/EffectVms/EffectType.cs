/*
 * Kinds of image effect. EffectNone is 0 and the others follow in order, from EffectFilter at 1 to
 * EffectImageResolution at 15. The numbers are implicit, so inserting or reordering members shifts
 * every value after the change.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum EffectType
    {
        EffectNone = 0,
        EffectFilter,
        EffectBorder,
        EffectShadow,
        EffectCaption,
        EffectColorReplacement,
        EffectScale,
        EffectEdge,
        EffectTrim,
        EffectColorAdjustment,
        EffectRotation,
        EffectWatermark,
        EffectPerspectiveShear,
        EffectPageCurl,
        EffectSpotlightMagnify,
        EffectImageResolution,
    }
}
