using System;
using Microsoft.Win32;
using Win32Registry = Microsoft.Win32.Registry;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// The settings keys (Software\ObsaDex in both hives) as the tests found them: on dispose a key the tests
    /// created is removed again, and in a key that was already there the values the tests name are removed.
    /// </summary>
    internal sealed class RegistryScope : IDisposable
    {
        private const string Root = @"Software\ObsaDex";
        private const string Settings = @"Software\ObsaDex\SnagIt";
        private readonly bool _userKeyExisted = Exists(Win32Registry.CurrentUser);
        private readonly bool _machineKeyExisted = Exists(Win32Registry.LocalMachine);
        private readonly string[] _valueNames;

        public RegistryScope(params string[] valueNames)
        {
            _valueNames = valueNames;
            Clean(Win32Registry.CurrentUser, true);
            Clean(Win32Registry.LocalMachine, true);
        }

        public void Dispose()
        {
            Clean(Win32Registry.CurrentUser, _userKeyExisted);
            Clean(Win32Registry.LocalMachine, _machineKeyExisted);
        }

        /// <summary>The raw value under Software\ObsaDex\SnagIt, or null.</summary>
        public static object Raw(RegistryKey hive, string name)
        {
            using (var key = hive.OpenSubKey(Settings))
            {
                return key?.GetValue(name);
            }
        }

        private void Clean(RegistryKey hive, bool keep)
        {
            if (!keep)
            {
                hive.DeleteSubKeyTree(Root, false);
                return;
            }

            using (var key = hive.OpenSubKey(Settings, true))
            {
                foreach (var name in key == null ? new string[0] : _valueNames)
                {
                    key.DeleteValue(name, false);
                }
            }
        }

        private static bool Exists(RegistryKey hive)
        {
            using (var key = hive.OpenSubKey(Root))
            {
                return key != null;
            }
        }
    }
}
