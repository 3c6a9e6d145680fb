/*
 * Declares raw registry access in which every call names its own hive, view and key path, with no
 * key handle kept between calls.
 */
using Microsoft.Win32;

namespace SnagitCommonDotNet.Registry
{
    public interface IRegistryKeyWrapper
    {
        object GetValue(RegistryHive hive, RegistryView view, string path, string name, object defaultValue);
        /// <summary>
        /// The kind is passed separately because an object value alone does not fix whether it is
        /// stored as a DWord, a string or another registry type.
        /// </summary>
        void SetValue(RegistryHive hive, RegistryView view, string path, string name, object value, RegistryValueKind kind);
        bool KeyExists(RegistryHive hive, RegistryView view, string path);
        string[] GetSubKeyNames(RegistryHive hive, RegistryView view, string path);
        string[] GetValueNames(RegistryHive hive, RegistryView view, string path);
        void CreateKey(RegistryHive hive, RegistryView view, string path);
        /// <summary>
        /// Deletes the key with all it holds; a missing key is no error.
        /// </summary>
        void DeleteKey(RegistryHive hive, RegistryView view, string path);
    }
}
