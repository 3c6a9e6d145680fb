/*
 * Declares typed settings access with one GetValue and SetValue pair per item enum, so callers
 * pass an item rather than a registry name, plus key-level operations addressed by
 * RegistryKeyPath.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Registry
{
    [GenerateInteropInterface]
    public interface IRegistryConfig
    {
        bool GetValue(BoolItem item);
        int GetValue(IntItem item);
        long GetValue(LongItem item);
        string GetValue(StringItem item);

        void SetValue(BoolItem item, bool value);
        void SetValue(IntItem item, int value);
        void SetValue(LongItem item, long value);
        void SetValue(StringItem item, string value);

        /// <summary>
        /// Unlike Export, Delete and GetRegistryPath, this method takes a root as well as a path.
        /// </summary>
        bool KeyExists(RegistryKeyPath keyPath, RegistryKeyRoot keyRoot);
        /// <summary>
        /// Export registry keys to a .reg file.
        /// </summary>
        bool Export(RegistryKeyPath keyPath, string filePath);
        /// <summary>
        /// Recursively delete registry keys.
        /// </summary>
        void Delete(RegistryKeyPath keyPath);
        string GetRegistryPath(RegistryKeyPath keyPath);
    }
}
