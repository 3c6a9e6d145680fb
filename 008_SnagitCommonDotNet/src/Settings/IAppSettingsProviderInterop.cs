/*
 * Exposes an AppSettings object with Load and Save; the interface is marked GenerateInterop with
 * CppOnly wrappers.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Settings
{
    [GenerateInterop(GenerateWrappers.CppOnly)]
    public interface IAppSettingsProviderInterop
    {
        AppSettings Settings
        {
            get;
        }

        void Load();
        void Save();
    }
}
