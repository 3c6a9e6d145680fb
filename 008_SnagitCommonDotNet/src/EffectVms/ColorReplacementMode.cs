/*
 * Color replacement modes: Replace is 0 and Swap is 1.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum ColorReplacementMode
    {
        Replace = 0,
        Swap
    }
}
