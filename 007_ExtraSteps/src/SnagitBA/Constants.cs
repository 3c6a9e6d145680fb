/*
 * Holds string names shared across the setup projects: page-visibility keys, property and feature
 * names, component identifiers, package ids and product codes. In the code shown, ExtraStepsState
 * and ExtraStepsInstallState decide whether Program.Main does any work. ProductCode is passed to
 * msiexec as the upgrading code, and the ProductCode25_* values make up the list of releases the
 * previous-version detection class removes. Const values are copied into each compiled caller, so
 * a change here reaches another assembly only after that assembly is rebuilt.
 */
using System;

namespace SnagitBA
{
    public static class Constants
    {
        /// <summary>
        /// A relative path with an escaped backslash; it has no drive or root part.
        /// </summary>
        public const string DEFAULT_INSTALL_DIRECTORY = "ObsaDex\\Snagit 2025";

        /// <summary>
        /// Each MainPage_* value equals its own identifier, so the text seen at runtime is the name
        /// itself; keep the values distinct, since two equal values cannot be told apart.
        /// </summary>
        public const string MainPage_InstallVisible = "MainPage_InstallVisible";
        public const string MainPage_ModifyRepairUninstallVisible = "MainPage_ModifyRepairUninstallVisible";
        public const string MainPage_ProgressVisible = "MainPage_ProgressVisible";
        public const string MainPage_SnagitIsRunningVisible = "MainPage_SnagitIsRunningVisible";
        public const string MainPage_ErrorVisible = "MainPage_ErrorVisible";
        public const string MainPage_FinishedVisible = "MainPage_FinishedVisible";

        public const string Install_InstallPanelVisible = "Install_InstallPanelVisible";
        public const string Install_OptionsPanelVisible = "Install_OptionsPanelVisible";
        public const string ModifyRepairUninstall_MainPageVisible = "ModifyRepairUninstall_MainPageVisible";
        public const string ModifyRepairUninstall_RemovePageVisible = "ModifyRepairUninstall_RemovePageVisible";
        public const string ModifyRepairUninstall_ModifyPageVisible = "ModifyRepairUninstall_ModifyPageVisible";

        public const string INSTALLDIR = "INSTALLDIR";

        public const string SOLVOFEN_START_NOW = "SOLVOFEN_START_NOW";
        public const string SOLVOFEN_DESKTOP_LINK = "SOLVOFEN_DESKTOP_LINK";
        public const string SOLVOFEN_START_AUTO = "SOLVOFEN_START_AUTO";
        public const string SOLVOFEN_DATA_STORE = "SOLVOFEN_DATA_STORE";
        public const string SOLVOFEN_TUDI_OPTIN = "SOLVOFEN_TUDI_OPTIN";
        public const string SOLVOFEN_ALLOW_FTP = "SOLVOFEN_ALLOW_FTP";
        public const string SOLVOFEN_DISABLE_SQLCE = "SOLVOFEN_DISABLE_SQLCE";
        public const string SOLVOFEN_REPAIR = "SOLVOFEN_REPAIR";
        /// <summary>
        /// The InternalState_* values below are capitalized, unlike the lowercase ExtraSteps*State
        /// values. String comparisons such as the == in Program.Main are case-sensitive, so the two
        /// sets are not interchangeable.
        /// </summary>
        public const string SOLVOFEN_BOOTSTRAPPER_INTERNAL_STATE = "SOLVOFEN_BOOTSTRAPPER_INTERNAL_STATE";
        public const String InternalState_Install   = "Install";
        public const String InternalState_Uninstall = "Uninstall";
        public const String InternalState_Modify    = "Modify";
        public const String InternalState_Repair    = "Repair";
        public const String InternalState_Cancel    = "Cancel";

        /// <summary>
        /// Each SOLVOFEN_FEATURE_* value equals its identifier and differs from the matching
        /// Accessory_* component string below, e.g. SOLVOFEN_FEATURE_WORDACCESSORY versus
        /// Accessory_Word.
        /// </summary>
        public const string SOLVOFEN_FEATURE_PRINTER = "SOLVOFEN_FEATURE_PRINTER";
        public const string SOLVOFEN_FEATURE_EXPLORERMENU = "SOLVOFEN_FEATURE_EXPLORERMENU";
        public const string SOLVOFEN_FEATURE_WORDACCESSORY = "SOLVOFEN_FEATURE_WORDACCESSORY";
        public const string SOLVOFEN_FEATURE_EXCELACCESSORY = "SOLVOFEN_FEATURE_EXCELACCESSORY";
        public const string SOLVOFEN_FEATURE_POWERPOINTACCESSORY = "SOLVOFEN_FEATURE_POWERPOINTACCESSORY";
        public const string SOLVOFEN_FEATURE_SCREENCASTACCESSORY = "SOLVOFEN_FEATURE_SCREENCASTACCESSORY";
        public const string SOLVOFEN_FEATURE_CAMTASIASTUDIOACCESSORY = "SOLVOFEN_FEATURE_CAMTASIASTUDIOACCESSORY";
        public const string SOLVOFEN_FEATURE_YOUTUBEACCESSORY = "SOLVOFEN_FEATURE_YOUTUBEACCESSORY";
        public const string SOLVOFEN_FEATURE_GOOGLEDRIVEACCESSORY = "SOLVOFEN_FEATURE_GOOGLEDRIVEACCESSORY";
        public const string SOLVOFEN_FEATURE_DROPBOXACCESSORY = "SOLVOFEN_FEATURE_DROPBOXACCESSORY";
        public const string SOLVOFEN_FEATURE_ONEDRIVEACCESSORY = "SOLVOFEN_FEATURE_ONEDRIVEACCESSORY";
        public const string SOLVOFEN_FEATURE_ONENOTEACCESSORY = "SOLVOFEN_FEATURE_ONENOTEACCESSORY";
        public const string SOLVOFEN_FEATURE_SLACKACCESSORY = "SOLVOFEN_FEATURE_SLACKACCESSORY";
        public const string SOLVOFEN_FEATURE_BOXACCESSORY = "SOLVOFEN_FEATURE_BOXACCESSORY";
        public const string SOLVOFEN_FEATURE_EVERNOTEACCESSORY = "SOLVOFEN_FEATURE_EVERNOTEACCESSORY";
        public const string SOLVOFEN_FEATURE_TWITTERACCESSORY = "SOLVOFEN_FEATURE_TWITTERACCESSORY";
        public const string SOLVOFEN_FEATURE_SHAREPOINTACCESSORY = "SOLVOFEN_FEATURE_SHAREPOINTACCESSORY";
        public const string SOLVOFEN_FEATURE_MICROSOFTTEAMSACCESSORY = "SOLVOFEN_FEATURE_MICROSOFTTEAMSACCESSORY";

        // Main ui feature components
        public const String Images                      = "Images";
        public const String SnagIt_Printer_Files        = "SnagIt_Printer_Files";
        public const String SnagIt_Printer              = "SnagIt_Printer";
        public const String Explorer_Menu_Extension     = "Explorer_Menu_Extension";

        // Accessories ui feature components
        public const String Accessory_Word              = "Accessory_Word";
        public const String Accessory_Excel             = "Accessory_Excel";
        public const String Accessory_PowerPoint        = "Accessory_PowerPoint";
        public const String Accessory_Screencast        = "Accessory_Screeencast";
        /// <summary>
        /// Some values differ from their identifiers, as here and in the casing of
        /// Accessory_Youtube, so match on the value, not the constant's name.
        /// </summary>
        public const String Accessory_CamtasiaStudio    = "Accessory_CS";
        public const String Accessory_YouTube           = "Accessory_Youtube";
        public const String Accessory_GoogleDrive       = "Accessory_GoogleDrive";
        public const String Accessory_Dropbox           = "Accessory_Dropbox";
        public const String Accessory_OneDrive          = "Accessory_OneDrive";
        public const String Accessory_OneNote           = "Accessory_OneNote";
        public const String Accessory_Slack             = "Accessory_Slack";
        public const String Accessory_Box               = "Accessory_Box";
        public const String Accessory_Evernote          = "Accessory_Evernote";
        public const String Accessory_Twitter           = "Accessory_Twitter";
        public const String Accessory_SharePoint        = "Accessory_SharePoint";
        public const String Accessory_MicrosoftTeams    = "Accessory_MicrosoftTeams";
        public const String Accessory_FTP               = "Accessory_FTP";

        // Previous abs versions uninstalling
        public const string UPGRADINGPRODUCTCODE = "UPGRADINGPRODUCTCODE";
        public const string UPGRADE_1 = "UPGRADE_1";
        /// <summary>
        /// Program.Main looks up this exact text as the key of a name=value argument, e.g.
        /// ExtraStepsState=install, and only the value ExtraStepsInstallState triggers the
        /// uninstall there.
        /// </summary>
        public const string ExtraStepsState = "ExtraStepsState";
        public const string ExtraStepsInstallState = "install";
        /// <summary>
        /// Passing the uninstall or repair value makes Program.Main exit 0 without uninstalling
        /// anything.
        /// </summary>
        public const string ExtraStepsUninstallState = "uninstall";
        public const string ExtraStepsRepairState = "repair";

        public const string DotNetPackageId = "NetFx472Redist";
        public const string WebView2PackageId = "WebView2Setup";
        public const string UninstallerToolPackageId = "UninstallerTool";
        /// <summary>
        /// Declared static readonly rather than const because arrays cannot be const; the reference
        /// is fixed, but elements can still be reassigned at runtime. Index 0 holds the x86 id and
        /// index 1 holds the x64 id.
        /// </summary>
        public static readonly string[] SnagitInstallerPackageId = {"SnagitInstallerX86", "SnagitInstallerX64"};

        // Cleaning up
        public const string SOLVOFEN_UNINSTALL_PREVIOUS_MAJORS = "SOLVOFEN_UNINSTALL_PREVIOUS_MAJORS";
        public const string FORCE_DOTNET_ALREADY_INSTALLED = "FORCE_DOTNET_ALREADY_INSTALLED";
        public const string SOLVOFEN_NEWER_MAJORS_TO_KEEP = "SOLVOFEN_NEWER_MAJORS_TO_KEEP";
        public const string SOLVOFEN_INSTALLED_BY_UPDATER = "SOLVOFEN_INSTALLED_BY_UPDATER";
        public const string ProgramFiles6432Folder = "ProgramFiles6432Folder";

        // Product codes
        public const string ProductCode = "{F27E441D-468D-4DE3-A131-D6C89CCFF4B0}";
        /// <summary>
        /// The braces are part of each code because it is appended directly to the Uninstall
        /// registry path and passed to msiexec /X; without them the registry lookup misses and the
        /// release is treated as not installed. ProductCode is not in the removal list, and placing
        /// it there would run /X on the same code passed as UPGRADINGPRODUCTCODE.
        /// </summary>
        public const string ProductCode25_3_0 = "{F9C1721E-CC44-40D8-A112-2DDC01AA5C9B}";
        public const string ProductCode25_2_2 = "{4A1E8F10-E088-446F-9823-C4A7F2F1A9DC}";
        public const string ProductCode25_2_1 = "{8C864395-D48B-41E3-8C8D-23B74D5E3407}";
        public const string ProductCode25_2_0 = "{7BC61B60-6C19-4DA0-A32F-9CEC7F4AFC98}";
        public const string ProductCode25_1_1 = "{440981BD-9D1F-43E9-991F-6CED8563BCF2}";
        public const string ProductCode25_1_0 = "{BE105CC1-CFF1-4630-9E0B-63D8F8216AE9}";
        public const string ProductCode25_0_1 = "{FA571977-3E30-4098-AB91-AEE8BAFA0012}";
        /// <summary>
        /// A code added here has no effect until it is also added to the removal array.
        /// </summary>
        public const string ProductCode25_0_0 = "{DE7BE503-D5D8-40A5-966C-32CFC89C1058}";
    }
}
