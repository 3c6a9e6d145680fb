/*
 * Reads and writes real registry values through RegistrySettings over a RegistryKeyWrapper, and
 * through the static RegistryConfig. Each test instance opens a RegistryScope listing the value
 * names it touches; the scope clears them first and restores the keys on Dispose. The Registry
 * collection keeps these tests from running alongside other tests in that collection. The cases
 * cover declared defaults, per-user and per-machine items that share one value name, a DWORD read
 * as a string item, and exporting and deleting the user's key.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Win32Registry = Microsoft.Win32.Registry;
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using SnagitCommonDotNet.Registry;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// Registry settings as the host and the library read them: each item's ConfigItem attribute gives the
    /// value name, kind, default, hive and key. Runs against the machine's registry (files under Mono).
    /// </summary>
    [Collection("Registry")]
    public class RegistrySettingsTests : IDisposable
    {
        /// <summary>
        /// These are stored value names, not item names; for example, IntItem.Preferences is stored
        /// as Preferences2, as the export below shows.
        /// </summary>
        private readonly RegistryScope _scope = new RegistryScope(
            "AllowSurvey", "ServerEnvironment", "NavigationPaneExpandState", "LeaseExpirationReminder",
            "DataStoreNoMove", "LibraryStoreDirectory", "InstalledWithTransform", "Preferences2");
        private readonly RegistrySettings _settings = new RegistrySettings(new RegistryKeyWrapper());

        public void Dispose() => _scope.Dispose();

        [Fact]
        public void ItemsReadTheirDeclaredDefaultsWhileTheRegistryHoldsNone()
        {
            // With no value present, each item yields its declared default: AllowSurvey reads true
            // and ServerEnvironment reads Live as an int.
            Assert.True(RegistryConfig.GetValue(BoolItem.AllowSurvey));
            Assert.Equal((int)ServerEnvironment.Live, RegistryConfig.GetValue(IntItem.ServerEnvironment));
            // A string item's default can be null rather than an empty string.
            Assert.Null(_settings.GetValue(StringItem.NavigationPaneExpandState));
            Assert.Equal("{672CDBDB-0270-4eb9-83EC-216377522D21}", _settings.GetValue(StringItem.ShareLinkPluginId));
            Assert.Equal(0L, _settings.GetValue(LongItem.LeaseExpirationReminder));
        }

        [Fact]
        public void PerUserAndPerMachineItemsOfOneNameAreSeparateValues()
        {
            // The HKCU and HKLM items write the same value name, DataStoreNoMove, each under its
            // own hive.
            _settings.SetValue(BoolItem.DataStoreNoMoveHKCU, true);
            _settings.SetValue(StringItem.LibraryStoreDirectoryCurrentUser, "/home/user/Library");
            _settings.SetValue(StringItem.LibraryStoreDirectoryLocalMachine, "/srv/Library");

            Assert.True(_settings.GetValue(BoolItem.DataStoreNoMoveHKCU));
            // The HKLM item stays false even though the HKCU one is true, so the two hives are not
            // merged on read.
            Assert.False(_settings.GetValue(BoolItem.DataStoreNoMoveHKLM));
            // A true bool is stored as the number 1.
            Assert.Equal(1, RegistryScope.Raw(Win32Registry.CurrentUser, "DataStoreNoMove"));
            Assert.Null(RegistryScope.Raw(Win32Registry.LocalMachine, "DataStoreNoMove"));
            Assert.Equal("/home/user/Library", _settings.GetValue(StringItem.LibraryStoreDirectoryCurrentUser));
            Assert.Equal("/srv/Library", _settings.GetValue(StringItem.LibraryStoreDirectoryLocalMachine));
        }

        [Fact]
        public void AStringItemStoredAsADwordReadsAsTheNumbersText()
        {
            // The installer writes the flag as a number.
            using (var key = Win32Registry.LocalMachine.CreateSubKey(@"Software\ObsaDex\SnagIt"))
            {
                // Written directly as a DWORD, bypassing RegistrySettings, even though the item is
                // a string item.
                key.SetValue("InstalledWithTransform", 1, RegistryValueKind.DWord);
            }
            // Reading turns the number into its decimal text.
            Assert.Equal("1", _settings.GetValue(StringItem.InstalledWithTransform));

            _settings.SetValue(StringItem.InstalledWithTransform, "0");
            // Writing "0" stores the int 0, so the value stays numeric instead of becoming a
            // string.
            Assert.Equal(0, RegistryScope.Raw(Win32Registry.LocalMachine, "InstalledWithTransform"));
            Assert.Equal("0", _settings.GetValue(StringItem.InstalledWithTransform));
        }

        [Fact]
        public void ExportWritesTheUsersKeyAsARegFileAndDeleteRemovesIt()
        {
            var file = Path.GetTempFileName();
            try
            {
                // The updater subkey does not exist yet; writing UpdateStartTime below creates it.
                Assert.False(_settings.KeyExists(RegistryKeyPath.SnagitUpdater, RegistryKeyRoot.HKCU));
                _settings.SetValue(IntItem.Preferences, 7);
                // 0x100000000 needs more than 32 bits, so it is stored as a QWORD, which the
                // export lists as 8 little-endian bytes: 00,00,00,00,01,00,00,00.
                _settings.SetValue(LongItem.LeaseExpirationReminder, 0x100000000L);
                // The backslash and quotes test escaping in the .reg text: each \ becomes \\ and
                // each " becomes \".
                _settings.SetValue(StringItem.UpdateStartTime, "C:\\a \"b\"");
                Assert.True(_settings.KeyExists(RegistryKeyPath.SnagitUpdater, RegistryKeyRoot.HKCU));

                // Exporting the root key also writes its Updater subkey, as the last check shows.
                Assert.True(_settings.Export(RegistryKeyPath.SnagitRoot, file));
                var text = File.ReadAllText(file);
                // The file opens with the version header, a blank line and the bracketed key, with
                // every line ending in CRLF.
                Assert.StartsWith("Windows Registry Editor Version 5.00\r\n\r\n[HKEY_CURRENT_USER\\Software\\ObsaDex\\SnagIt]\r\n", text);
                // A DWORD is written as "dword:" followed by 8 hex digits.
                Assert.Contains("\"Preferences2\"=dword:00000007\r\n", text);
                Assert.Contains("\"LeaseExpirationReminder\"=hex(b):00,00,00,00,01,00,00,00\r\n", text);
                Assert.Contains("[HKEY_CURRENT_USER\\Software\\ObsaDex\\SnagIt\\Updater]\r\n\"UpdateStartTime\"=\"C:\\\\a \\\"b\\\"\"\r\n", text,
                    StringComparison.OrdinalIgnoreCase); // Mono gives subkey names in lower case

                _settings.Delete(RegistryKeyPath.SnagitRoot);
                // Delete removed the whole root key from HKCU.
                Assert.False(_settings.KeyExists(RegistryKeyPath.SnagitRoot, RegistryKeyRoot.HKCU));
                // With the value gone, Preferences falls back to its default of 0.
                Assert.Equal(0, _settings.GetValue(IntItem.Preferences));
                // Exporting a key that no longer exists returns false.
                Assert.False(_settings.Export(RegistryKeyPath.SnagitRoot, file));
            }
            finally
            {
                // The temp file is removed even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
