/*
 * Three server tiers, numbered 0 to 2 in declared order: Dev, Stage, Live.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.ObsaDexServerEnvironment
{
    [GenerateInteropDataObject(StringType.None)]
    public enum ServerEnvironment
    {
        Dev,
        Stage,
        Live
    }
}
