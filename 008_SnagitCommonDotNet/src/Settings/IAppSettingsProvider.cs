/*
 * Adds ResetToDefault on top of the interop-marked base settings interface.
 */
namespace SnagitCommonDotNet.Settings
{
    public interface IAppSettingsProvider : IAppSettingsProviderInterop 
    {
        void ResetToDefault();
    }
}
