/*
 * Three usage-data choices, numbered 0 to 2 in declared order, with no explicit values.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Trackerbird
{
    [GenerateInteropDataObject(StringType.None)]
    public enum DataAndPrivacyPreference
    {
        SendIdUsageData,
        SendAnonUsageData,
        DoNotSendUsageData
    }
}
