namespace SnagitCommonDotNet.Licensing
{
    /// <summary>
    /// The trial state as the native licensing side reports it.
    /// </summary>
    [CodeGeneration.GenerateInteropDataObject]
    public class SnagitTrialInfo
    {
        public int DaysToExpiration { get; set; }

        public bool IsExpired { get; set; }

        public bool IsRegistered { get; set; }

        public bool IsTrialStarted { get; set; }
    }
}
