using CodeGeneration;

namespace SnagitCommonDotNet.Settings
{
    /// <summary>
    /// The application settings the native side loads and saves through
    /// <see cref="IAppSettingsProviderInterop"/>.
    /// </summary>
    [GenerateInteropDataObject(StringType.CSharpStringType)]
    public class AppSettings
    {
    }
}
