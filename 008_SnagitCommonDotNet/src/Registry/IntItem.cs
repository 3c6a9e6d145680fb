/*
 * Enumerates the integer settings kept as registry values. Each member's ConfigItem attribute
 * gives the value name, value kind, default, hive, key path and a final boolean flag. The explicit
 * numbers 0 to 26 fix each member's integer, so reordering or adding members leaves existing
 * numbers unchanged. Every item is a DWord under HKCU, and every one but UpdaterCheckDelay uses
 * the SnagitVersion path.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Registry
{
    [GenerateInteropDataObject(StringType.None)]
    public enum IntItem
    {
        /// <summary>
        /// The registry value name is the attribute's string, not the member name, so
        /// LastOpenDocumentType reads and writes the value LastOpenDocType.
        /// </summary>
        [ConfigItem("LastOpenDocType", Microsoft.Win32.RegistryValueKind.DWord, 1, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        LastOpenDocumentType = 0,
        [ConfigItem("QuickEffectsGalleryHeight", Microsoft.Win32.RegistryValueKind.DWord, 132, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        QuickEffectsGalleryHeight = 1,
        [ConfigItem("CaptureWindowPosX", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        CaptureWindowPosX = 2,
        [ConfigItem("CaptureWindowPosY", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        CaptureWindowPosY = 3,
        /// <summary>
        /// CaptureCount is the only item in this enum whose last ConfigItem argument is true; every
        /// other member passes false.
        /// </summary>
        [ConfigItem("CaptureCount", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, true)]
        CaptureCount = 4,
        [ConfigItem("QuickStylesHeight", Microsoft.Win32.RegistryValueKind.DWord, 253, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        QuickStylesHeight = 5,
        /// <summary>
        /// Its default of -1 is the only negative default among these items.
        /// </summary>
        [ConfigItem("BlurPropertiesHeight", Microsoft.Win32.RegistryValueKind.DWord, -1, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        BlurPropertiesHeight = 6,
        [ConfigItem("OcrResultHeight", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        OcrResultHeight = 7,
        [ConfigItem("OcrResultWidth", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        OcrResultWidth = 8,
        [ConfigItem("InAppNotificationBannerPreference", Microsoft.Win32.RegistryValueKind.DWord, 2, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        InAppNotificationBannerPreference = 9,
        [ConfigItem("TUDIOptedIn", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        TUDIOptedIn = 10,
        [ConfigItem("DropZoneHintShown", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        DropZoneHintShown = 11,
        /// <summary>
        /// TscServer defaults to 2, the same number the ServerEnvironment item below gets from
        /// ServerEnvironment.Live.
        /// </summary>
        [ConfigItem("TscServer", Microsoft.Win32.RegistryValueKind.DWord, 2, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        TscServer = 12, //stored as int in reg 0 = dev, 1 = stage, 2 = production
        [ConfigItem("TrayThumbnailSize", Microsoft.Win32.RegistryValueKind.DWord, 1, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        TrayThumbnailSize = 13,
        /// <summary>
        /// The default is given as the enum member Live rather than a literal. Live equals 2 only
        /// because ServerEnvironment declares Dev, Stage, Live in that order, so reordering that
        /// enum would change which tier a stored number selects.
        /// </summary>
        [ConfigItem("ServerEnvironment", Microsoft.Win32.RegistryValueKind.DWord, ObsaDexServerEnvironment.ServerEnvironment.Live, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        ServerEnvironment = 14, //stored as int in reg 0 = dev, 1 = stage, 2 = production
        [ConfigItem("UITheme", Microsoft.Win32.RegistryValueKind.DWord, 1, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        UITheme = 15,
        [ConfigItem("LibraryConversionState", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        LibraryConversionState = 16, // store the state of library conversion
        [ConfigItem("EnhancedTooltipsDisplayState", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        EnhancedTooltipsDisplayState = 17,
        /// <summary>
        /// The default of 3600 seconds is one hour.
        /// </summary>
        [ConfigItem("RetryMaintenanceInfoDisplayDelay", Microsoft.Win32.RegistryValueKind.DWord, 3600, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        RetryMaintenanceInfoDisplayDelay = 18, //time in seconds
        [ConfigItem("ScreenDrawLastSelectedTool", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        ScreenDrawLastSelectedTool = 19,
        [ConfigItem("ScreenDrawLastSelectedColor", Microsoft.Win32.RegistryValueKind.DWord, 3, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        ScreenDrawLastSelectedColor = 20,
        [ConfigItem("RecordingCompletedCount", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        RecordingCompletedCount = 21,
        [ConfigItem("StitchingMessageCount", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        StitchingMessageCount = 22,
        /// <summary>
        /// This is the only integer item stored under the SnagitUpdater path instead of
        /// SnagitVersion. Its default is 120000.
        /// </summary>
        [ConfigItem("UpdaterCheckDelay", Microsoft.Win32.RegistryValueKind.DWord, 120000, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitUpdater, false)]
        UpdaterCheckDelay = 23,
        /// <summary>
        /// The member Preferences maps to the registry value named Preferences2, so the name used
        /// in the registry does not match the member name.
        /// </summary>
        [ConfigItem("Preferences2", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        Preferences = 24,
        [ConfigItem("LastPipPlacement", Microsoft.Win32.RegistryValueKind.DWord, 4, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)]
        LastPipPlacement = 25,
        [ConfigItem("TimesLeaseExpirationHasShown", Microsoft.Win32.RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion, false)] //Store the number of times user has seen Lease Expiration warning.
        TimesLeaseExpirationHasShown = 26,
    }
}
