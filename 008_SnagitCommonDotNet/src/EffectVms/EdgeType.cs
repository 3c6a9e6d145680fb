/*
 * Edge effect styles, numbered implicitly from Torn at 0 to NoEdge at 6.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum EdgeType
    {
        Torn,
        Wave,
        Saw,
        Sharktooth,
        Fade,
        Bevel,
        NoEdge
    }
}
