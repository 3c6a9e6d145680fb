/*
 * The order of time and date in a timestamp, or just one of the two.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.EffectVms
{
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum TimeStampOrder
    {
        TimeThenDate,
        TimeOnly,
        DateThenTime,
        DateOnly
    }
}
