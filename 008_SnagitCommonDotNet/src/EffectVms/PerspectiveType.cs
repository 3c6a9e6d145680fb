/*
 * Distortion modes: Perspective is 0 and Shear is 1.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum PerspectiveType
    {
        Perspective = 0,
        Shear
    }
}
