/*
 * Enumerates the string registry settings. Each ConfigItem gives the value name, kind, default,
 * hive, path and a flag, and that flag is false for every member here. Six items are machine-wide
 * HKLM values, three are HKCU values under SnagitUpdater, and the rest are HKCU values at
 * SnagitVersion. The explicit numbers 0 to 19 fix each member's integer.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Registry
{
    [GenerateInteropDataObject(StringType.None)]
    public enum StringItem
    {
        [ConfigItem(@"AccessoryInstallPath", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKLM, RegistryKeyPath.SnagitVersion, false)]
        AccessoryInstallPath = 0,
        /// <summary>
        /// UserSettingsPath is read from the registry value named AppDataPath, not from a value
        /// matching the member name.
        /// </summary>
        [ConfigItem("AppDataPath", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKLM, RegistryKeyPath.SnagitVersion, false)]
        UserSettingsPath = 1,
        [ConfigItem("RevulyticsConfigPath", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        RevulyticsConfigPath = 2,
        [ConfigItem("RevulyticsProductID", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        RevulyticsProductID = 3,
        [ConfigItem("RevulyticsURL", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        RevulyticsURL = 4,
        [ConfigItem("RevulyticsAesKey", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        RevulyticsAesKey = 5,
        /// <summary>
        /// These two navigation-pane items default to null, while every other item here has a
        /// string literal as its default.
        /// </summary>
        [ConfigItem("NavigationPaneExpandState", Microsoft.Win32.RegistryValueKind.String, null, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        NavigationPaneExpandState = 6,
        [ConfigItem("NavigationPaneSelectedCategory", Microsoft.Win32.RegistryValueKind.String, null, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        NavigationPaneSelectedCategory = 7,
        /// <summary>
        /// The value name LibraryStoreDirectory appears twice, once per hive. The HKCU and HKLM
        /// copies are therefore separate members, 8 and 9, and a caller must choose one explicitly;
        /// changing one does not touch the other.
        /// </summary>
        [ConfigItem("LibraryStoreDirectory", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        LibraryStoreDirectoryCurrentUser = 8,
        [ConfigItem("LibraryStoreDirectory", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKLM, RegistryKeyPath.SnagitVersion, false)]
        LibraryStoreDirectoryLocalMachine = 9,
        [ConfigItem("LastLibraryFolderIndexed", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        LastLibraryFolderIndexed = 10,
        [ConfigItem("LocalUpdateResponseFileLocation", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitUpdater, false)]
        LocalUpdateResponseFileLocation = 11,
        [ConfigItem("UpdateProxyList", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKLM, RegistryKeyPath.SnagitVersion, false)]
        UpdateProxyList = 12,
        /// <summary>
        /// NextScheduledUpdateDate and UpdateStartTime are declared with the String kind, so their
        /// date and time values are kept as text.
        /// </summary>
        [ConfigItem("NextScheduledUpdateDate", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitUpdater, false)]
        NextScheduledUpdateDate = 13,
        [ConfigItem("UpdateStartTime", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitUpdater, false)]
        UpdateStartTime = 14,
        /// <summary>
        /// This is the only non-empty default in the enum: a fixed GUID-format string, stored
        /// machine-wide under HKLM.
        /// </summary>
        [ConfigItem("ShareLinkPluginId", Microsoft.Win32.RegistryValueKind.String, "{672CDBDB-0270-4eb9-83EC-216377522D21}", RegistryKeyRoot.HKLM, RegistryKeyPath.SnagitVersion, false)]
        ShareLinkPluginId = 15,
        [ConfigItem("PreviousSnagitVersion", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        PreviousSnagitVersion = 16,
        [ConfigItem("InstalledWithTransform", Microsoft.Win32.RegistryValueKind.DWord, "", RegistryKeyRoot.HKLM, RegistryKeyPath.SnagitVersion, false)]
        InstalledWithTransform = 17,
        [ConfigItem("LastRanVersionLibrary", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        LastRanVersionLibrary = 18,
        [ConfigItem("UpdateRing", Microsoft.Win32.RegistryValueKind.String, "", RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        UpdateRing = 19,
    }
}
