/*
 * Tracks how far saving an answer has progressed. JSON goes through TolerantStringEnumConverter,
 * with Undefined passed as its argument. Complete is 10, not 3.
 */
using Newtonsoft.Json;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.Survey.Model
{
    [JsonConverter(typeof(TolerantStringEnumConverter), AnswerSaveState.Undefined)]
    public enum AnswerSaveState
    {
        Undefined = 0,
        SavedLocally = 1,
        SavedToUserAnalytics = 2,
        Complete = 10
    }
}
