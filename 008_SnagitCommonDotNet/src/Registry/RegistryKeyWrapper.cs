/*
 * Thin registry access for the settings store. Every method opens the base key for the given hive
 * and view, works on one subkey path, and disposes what it opened before returning. Reads open
 * keys read-only and return the default, false or an empty array when the key is missing. Writes
 * create the key path as needed.
 */
using Microsoft.Win32;

namespace SnagitCommonDotNet.Registry
{
    /// <summary>
    /// <see cref="IRegistryKeyWrapper"/> over <see cref="RegistryKey"/>: each call opens the key it needs and
    /// closes it again. A missing key reads as the default and has no names.
    /// </summary>
    public class RegistryKeyWrapper : IRegistryKeyWrapper
    {
        public object GetValue(RegistryHive hive, RegistryView view, string path, string name, object defaultValue)
        {
            using (var key = Open(hive, view, path))
            {
                // A key that exists but lacks the named value also yields defaultValue.
                return key == null ? defaultValue : key.GetValue(name, defaultValue);
            }
        }

        public void SetValue(RegistryHive hive, RegistryView view, string path, string name, object value, RegistryValueKind kind)
        {
            using (var root = RegistryKey.OpenBaseKey(hive, view))
            using (var key = root.CreateSubKey(path))
            {
                key.SetValue(name, value, kind);
            }
        }

        public bool KeyExists(RegistryHive hive, RegistryView view, string path)
        {
            using (var key = Open(hive, view, path))
            {
                return key != null;
            }
        }

        public string[] GetSubKeyNames(RegistryHive hive, RegistryView view, string path)
        {
            using (var key = Open(hive, view, path))
            {
                return key?.GetSubKeyNames() ?? new string[0];
            }
        }

        public string[] GetValueNames(RegistryHive hive, RegistryView view, string path)
        {
            using (var key = Open(hive, view, path))
            {
                return key?.GetValueNames() ?? new string[0];
            }
        }

        public void CreateKey(RegistryHive hive, RegistryView view, string path)
        {
            using (var root = RegistryKey.OpenBaseKey(hive, view))
            {
                // CreateSubKey opens an existing key instead of failing, so this call also
                // succeeds when the key is already there.
                root.CreateSubKey(path)?.Dispose();
            }
        }

        public void DeleteKey(RegistryHive hive, RegistryView view, string path)
        {
            using (var root = RegistryKey.OpenBaseKey(hive, view))
            {
                // With false, a missing key is not an error, so deleting twice does nothing.
                root.DeleteSubKeyTree(path, false);
            }
        }

        private static RegistryKey Open(RegistryHive hive, RegistryView view, string path)
        {
            // The subkey is a separate handle, so disposing the base key here leaves it open. Each
            // caller disposes it in its own using block, and using accepts null.
            using (var root = RegistryKey.OpenBaseKey(hive, view))
            {
                return root.OpenSubKey(path, false);
            }
        }
    }
}
