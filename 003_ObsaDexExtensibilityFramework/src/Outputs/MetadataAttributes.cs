using System;

namespace ObsaDex.ExtensibilityFramework.Outputs
{
    /// <summary>
    /// Names the output id of an output package of the older output model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class OutputMetadataAttribute : Attribute
    {
        public OutputMetadataAttribute(string outputId)
        {
            OutputId = outputId;
        }

        public string OutputId { get; }
    }

    /// <summary>
    /// Names the architecture version an output package of the older output model was built for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FeatureMetadataAttribute : Attribute
    {
        public FeatureMetadataAttribute(string architectureVersion)
        {
            ArchitectureVersion = architectureVersion;
        }

        public string ArchitectureVersion { get; }
    }
}
