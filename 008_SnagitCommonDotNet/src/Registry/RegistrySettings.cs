/*
 * Maps enum setting items to registry values. Read and Write find the item's ConfigItemAttribute
 * by reflection, turn its root into a hive and its RegistryKeyPath into a key path from that
 * member's Description, and then call the key wrapper. Reads return the stored value or the
 * attribute's default, converted to the caller's type. Writes first convert to the attribute's
 * value kind. Export walks a user-hive key and its subkeys into registry editor text; Delete
 * removes a user-hive key tree.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using CodeGeneration;
using Microsoft.Win32;

namespace SnagitCommonDotNet.Registry
{
    /// <summary>
    /// The settings store the host is given as <see cref="IRegistryConfig"/>. Each item's
    /// <see cref="ConfigItemAttribute"/> names the value, the kind it is stored as, its default, the hive
    /// (HKLM or HKCU) and the key (the <see cref="RegistryKeyPath"/> member's Description). Whole keys are
    /// exported and deleted in the current user's hive, where the per-user settings live.
    /// </summary>
    public class RegistrySettings : IRegistryConfig
    {
        private const RegistryView View = RegistryView.Default;
        private const RegistryHive UserHive = RegistryHive.CurrentUser;
        private readonly IRegistryKeyWrapper _registry;

        public RegistrySettings(IRegistryKeyWrapper registry)
        {
            _registry = registry;
        }

        // Flags are stored as DWords; the defaults are written as true/false or 0/1.
        public bool GetValue(BoolItem item) => Convert.ToBoolean(Read(item));
        /// <summary>
        /// A string default is parsed by Convert, so "5" reads as 5.
        /// </summary>
        public int GetValue(IntItem item) => Convert.ToInt32(Read(item));
        public long GetValue(LongItem item) => Convert.ToInt64(Read(item));
        // A string item stored as a DWord (InstalledWithTransform) reads as the number's text.
        public string GetValue(StringItem item) => Read(item)?.ToString();

        public void SetValue(BoolItem item, bool value) => Write(item, value);
        public void SetValue(IntItem item, int value) => Write(item, value);
        public void SetValue(LongItem item, long value) => Write(item, value);
        public void SetValue(StringItem item, string value) => Write(item, value);

        /// <summary>
        /// Unlike Export and Delete, this checks the hive the caller names.
        /// </summary>
        public bool KeyExists(RegistryKeyPath keyPath, RegistryKeyRoot keyRoot)
        {
            return _registry.KeyExists(HiveOf(keyRoot), View, GetRegistryPath(keyPath));
        }

        public bool Export(RegistryKeyPath keyPath, string filePath)
        {
            var path = GetRegistryPath(keyPath);
            if (!_registry.KeyExists(UserHive, View, path))
            {
                return false;
            }

            var text = new StringBuilder("Windows Registry Editor Version 5.00\r\n");
            // The trailing backslash is trimmed so that the section headers, and the subkey paths
            // built from this one, have no doubled separator.
            ExportKey(path.TrimEnd('\\'), text);
            try
            {
                // Registry editor files are UTF-16 with a byte order mark.
                File.WriteAllText(filePath, text.ToString(), Encoding.Unicode);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // Only file-system and permission failures turn into false; any other exception
                // reaches the caller.
                return false;
            }
        }

        public void Delete(RegistryKeyPath keyPath)
        {
            _registry.DeleteKey(UserHive, View, GetRegistryPath(keyPath));
        }

        public string GetRegistryPath(RegistryKeyPath keyPath)
        {
            var field = typeof(RegistryKeyPath).GetField(keyPath.ToString());
            return ((DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute))).Description;
        }

        private object Read<T>(T item) where T : Enum
        {
            var config = ConfigOf(item);
            return _registry.GetValue(HiveOf(config.Root), View, GetRegistryPath(config.Path), config.Name, config.DefaultValue);
        }

        private void Write<T>(T item, object value) where T : Enum
        {
            var config = ConfigOf(item);
            // Example: true for a DWord item is stored as 1, and an int for a QWord item is stored
            // as a long. Strings and other kinds pass through unchanged.
            object stored = config.Kind == RegistryValueKind.DWord ? Convert.ToInt32(value)
                : config.Kind == RegistryValueKind.QWord ? Convert.ToInt64(value)
                : value;
            _registry.SetValue(HiveOf(config.Root), View, GetRegistryPath(config.Path), config.Name, stored, config.Kind);
        }

        private void ExportKey(string path, StringBuilder text)
        {
            text.Append("\r\n[HKEY_CURRENT_USER\\").Append(path).Append("]\r\n");
            foreach (var name in _registry.GetValueNames(UserHive, View, path))
            {
                // An empty value name is the key's default value, written as @ in the file.
                text.Append(name.Length == 0 ? "@" : Quote(name)).Append('=')
                    .Append(Format(_registry.GetValue(UserHive, View, path, name, null))).Append("\r\n");
            }

            foreach (var subKey in _registry.GetSubKeyNames(UserHive, View, path))
            {
                // Depth-first, so each key's values come before the sections of its subkeys.
                ExportKey(path + "\\" + subKey, text);
            }
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case int dword:
                    // Eight lowercase hex digits: 255 becomes dword:000000ff.
                    return "dword:" + dword.ToString("x8");
                case long qword:
                    // hex(b) is the QWord form. BitConverter gives the bytes in machine order, so
                    // on a little-endian machine 1 becomes 01,00,00,00,00,00,00,00.
                    return "hex(b):" + Hex(BitConverter.GetBytes(qword));
                case byte[] bytes:
                    return "hex:" + Hex(bytes);
                case string[] lines:
                    // Multi-string form: UTF-16 text with a NUL after each string and one more at
                    // the end, so {"a","b"} encodes a, NUL, b, NUL, NUL.
                    return "hex(7):" + Hex(Encoding.Unicode.GetBytes(string.Join("\0", lines) + "\0\0"));
                default:
                    return Quote(Convert.ToString(value));
            }
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped; the other order would also double the
        /// backslash added for each quote. Example: a"b becomes "a\"b".
        /// </summary>
        private static string Quote(string text) => "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        private static string Hex(byte[] bytes) => string.Join(",", bytes.Select(b => b.ToString("x2")));

        /// <summary>
        /// Any root other than HKCU maps to HKLM.
        /// </summary>
        private static RegistryHive HiveOf(RegistryKeyRoot root) =>
            root == RegistryKeyRoot.HKCU ? RegistryHive.CurrentUser : RegistryHive.LocalMachine;

        private static ConfigItemAttribute ConfigOf<T>(T item) where T : Enum
        {
            // Every item member must carry a ConfigItemAttribute, because the callers read its
            // fields directly.
            var field = typeof(T).GetField(item.ToString());
            return (ConfigItemAttribute)Attribute.GetCustomAttribute(field, typeof(ConfigItemAttribute));
        }
    }
}
