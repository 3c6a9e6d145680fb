/*
 * Selects the registry hive for an item: 0 means HKLM (machine-wide) and 1 means HKCU (per-user).
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Registry
{
    [GenerateInteropDataObject(StringType.None)]
    public enum RegistryKeyRoot
    {
        HKLM = 0,
        HKCU = 1,
    }
}
