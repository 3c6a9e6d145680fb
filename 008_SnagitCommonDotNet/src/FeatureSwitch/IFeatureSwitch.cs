/*
 * Reads feature switches by SwitchedFeature member or by name string, sets them by member, and
 * exposes a change event that carries CodeGenerationIgnore, unlike the methods.
 */
using System;
using System.Runtime.Serialization.Json;

namespace SnagitCommonDotNet.FeatureSwitch
{
    [CodeGeneration.GenerateInteropInterface]
    public interface IFeatureSwitch
    {
        bool IsFeatureEnabled(SwitchedFeature feature);
        bool IsFeatureEnabled(string featureName);
        void SetFeatureSwitchEnabled(SwitchedFeature feature, bool enabled);

        [CodeGeneration.CodeGenerationIgnore]
        event EventHandler<FeatureSwitchEnabledChangedEventArgs> OnFeatureSwitchEnabledChanged;
    }
}
