using CodeGeneration;

namespace SnagitCommonDotNet.Trackerbird
{
    /// <summary>
    /// One custom name and value sent with a tracked event.
    /// </summary>
    [GenerateInteropDataObject(StringType.CSharpStringType)]
    public class TrackerNameValue
    {
        public string name;
        public string value;
    }
}
