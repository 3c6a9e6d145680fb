/*
 * Reads and writes switches by string name only; unlike IFeatureSwitch, setting a switch also
 * takes a name rather than a SwitchedFeature.
 */
namespace SnagitCommonDotNet.FeatureSwitch
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Wrapper, returnType = CodeGeneration.StringType.Native)]
    public interface IFeatureSwitchController
    {
        bool IsFeatureEnabled(string featureName);
        void SetFeatureSwitchEnabled(string featureName, bool enabled);
    }
}
