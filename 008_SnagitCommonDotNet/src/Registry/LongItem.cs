/*
 * Lists the 64-bit registry settings; the single member is a QWord under HKCU at SnagitVersion,
 * defaulting to 0.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Registry
{
    [GenerateInteropDataObject(StringType.None)]
    public enum LongItem
    {
        [ConfigItem("LeaseExpirationReminder", Microsoft.Win32.RegistryValueKind.QWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        LeaseExpirationReminder = 0,
    }
}
