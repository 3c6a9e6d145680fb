/*
 * Lists the boolean settings that IRegistryConfig reads and writes through GetValue(BoolItem) and
 * SetValue(BoolItem, bool). Every member carries a ConfigItem attribute with the registry value
 * name, the DWord value kind and a third argument of true, false or 0. Many members also pass
 * RegistryKeyRoot.HKCU, and one passes a RegistryKeyPath as well. The enum holds no logic, so all
 * the per-item data a maintainer can change sits in these attribute arguments.
 */
using CodeGeneration;
using Microsoft.Win32;

namespace SnagitCommonDotNet.Registry
{
    /// <summary>
    /// Members take implicit integer values counting up from 0 in declaration order. Inserting or
    /// reordering members shifts the number of every later member. Appending new members at the end
    /// keeps existing numbers as they were for anything that passes or keeps these values as
    /// integers.
    /// </summary>
    [GenerateInteropDataObject(StringType.AnsiUtf8)]
    public enum BoolItem
    {
        /// <summary>
        /// The arguments are, in order, the registry value name, the value kind and a boolean third
        /// argument. The entries in this first Allow group pass no root argument, unlike the HKCU
        /// entries further down, and each of them passes true.
        /// </summary>
        [ConfigItem("AllowSystemAudio", RegistryValueKind.DWord, true)]
        AllowSystemAudio,
        [ConfigItem("AllowOutputManager", RegistryValueKind.DWord, true)]
        AllowOutputManager,
        [ConfigItem("AllowTUDI", RegistryValueKind.DWord, true)]
        AllowTUDI,
        [ConfigItem("MobileAppServerEnabled", RegistryValueKind.DWord, true)]
        MobileAppServerEnabled,
        [ConfigItem("AllowIdentity", RegistryValueKind.DWord, true)]
        AllowIdentity,
        [ConfigItem("AllowSurvey", RegistryValueKind.DWord, true)]
        AllowSurvey,
        [ConfigItem("AllowOnlineHelp", RegistryValueKind.DWord, true)]
        AllowOnlineHelp,
        [ConfigItem("AllowFTP", RegistryValueKind.DWord, true)]
        AllowFTP,

        /// <summary>
        /// This entry passes false and no root, as do the entries down to
        /// NoRegistrationDialogSupport, with the one exception of DataStoreNoMoveHKCU.
        /// </summary>
        [ConfigItem("OnboardingWelcomeDisabled", RegistryValueKind.DWord, false)]
        OnboardingWelcomeDisabled,
        /// <summary>
        /// DataStoreNoMoveHKLM and DataStoreNoMoveHKCU use the same value name, DataStoreNoMove,
        /// and differ only in that the second passes HKCU. The value name alone therefore does not
        /// identify an item, and any table keyed on the name string would see DataStoreNoMove
        /// twice, while the two enum members stay distinct.
        /// </summary>
        [ConfigItem("DataStoreNoMove", RegistryValueKind.DWord, false)]
        DataStoreNoMoveHKLM,
        /// <summary>
        /// The root is passed as a fourth argument, so it is required whenever a fifth, path
        /// argument is given.
        /// </summary>
        [ConfigItem("DataStoreNoMove", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        DataStoreNoMoveHKCU,
        [ConfigItem("NoAutoUpdateSupport", RegistryValueKind.DWord, false)]
        NoAutoUpdateSupport,
        [ConfigItem("NoRegistrationDialogSupport", RegistryValueKind.DWord, false)]
        NoRegistrationDialogSupport,

        /// <summary>
        /// These two entries pass no root and true, like the Allow group at the top.
        /// </summary>
        [ConfigItem("AssetStoreIntegrationEnabled", RegistryValueKind.DWord, true)]
        AssetStoreIntegrationEnabled,
        [ConfigItem("ExperimentsAvailable", RegistryValueKind.DWord, true)]
        ExperimentsAvailable,

        /// <summary>
        /// From here on most entries pass RegistryKeyRoot.HKCU, which places the value under the
        /// current user's hive; the few that omit it are noted where they occur.
        /// </summary>
        [ConfigItem("OnboardingInstallSnagit", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        OnboardingInstallSnagit,
        /// <summary>
        /// The onboarding flags after OnboardingInstallSnagit pass false; OnboardingEnabled is the
        /// only one among them that passes true.
        /// </summary>
        [ConfigItem("OnboardingCapture", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingCapture,
        [ConfigItem("OnboardingMarkup", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingMarkup,
        [ConfigItem("OnboardingShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingShare,
        [ConfigItem("OnboardingRecord", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingRecord,
        [ConfigItem("OnboardingBuy", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingBuy,
        [ConfigItem("OnboardingGenerativeCamtasiaOnline", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingGenerativeCamtasiaOnline,
        [ConfigItem("OnboardingStepsToCamtasiaEditor", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingStepsToCamtasiaEditor,
        [ConfigItem("OnboardingOpenInCamtasiaOnline", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingOpenInCamtasiaOnline,
        [ConfigItem("OnboardingGrabText", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingGrabText,
        [ConfigItem("OnboardingSelectAll", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingSelectAll,
        [ConfigItem("FeatureSpotlightShown", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        FeatureSpotlightShown,
        /// <summary>
        /// This is one of the few per-user entries in this run whose third argument is true.
        /// </summary>
        [ConfigItem("OnboardingEnabled", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        OnboardingEnabled,
        [ConfigItem("OnboardingCompletedGettingStarted", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingCompletedGettingStarted,
        [ConfigItem("OnboardingCompletedWhatsNew", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingCompletedWhatsNew,
        [ConfigItem("OnboardingVideoFromImagesStart", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingVideoFromImagesStart,

        /// <summary>
        /// The two display entries pass true. HideSaveToolThemeWarning, PanoramicOnboardingShown
        /// and DefaultOutputsInstalled pass false, and ShowVideo1GbWarning passes true.
        /// </summary>
        [ConfigItem("DisplayToolBarLabels", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        DisplayToolBarLabels,
        [ConfigItem("EnableEnhancedTooltips", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        EnableEnhancedTooltips,
        [ConfigItem("HideSaveToolThemeWarning", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        HideSaveToolThemeWarning,
        [ConfigItem("PanoramicOnboardingShown", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        PanoramicOnboardingShown,
        [ConfigItem("DefaultOutputsInstalled", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        DefaultOutputsInstalled,
        [ConfigItem("ShowVideo1GbWarning", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        ShowVideo1GbWarning,

        /// <summary>
        /// The member name differs from its stored value name, PreventTransparentHTMLClipboard.
        /// Renaming the member leaves the registry name unchanged, and only editing the string
        /// changes the name given to the attribute.
        /// </summary>
        [ConfigItem("PreventTransparentHTMLClipboard", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        ClipboardOutputOptionPreventTransparency,

        /// <summary>
        /// This entry passes no root, unlike the HKCU entries around it.
        /// </summary>
        [ConfigItem("ForceSoftwareRendering", RegistryValueKind.DWord, false)]
        ForceSoftwareRendering,
        [ConfigItem("HideSimplifyTurnOffWarning", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        HideSimplifyTurnOffWarning,
        [ConfigItem("HideSimplifyDetailChgWarning", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        HideSimplifyDetailChgWarning,

        /// <summary>
        /// The member name is longer than the value name SentProductKey, so code and registry refer
        /// to this flag by different names.
        /// </summary>
        [ConfigItem("SentProductKey", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        SentProductKeyToRevulytics,
        [ConfigItem("TrackMultiInputTouchEnabledSent", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        TrackMultiInputTouchEnabledSent,

        /// <summary>
        /// This entry passes no root, like the Allow entries near the top.
        /// </summary>
        [ConfigItem("ForceStopTUDI", RegistryValueKind.DWord, false)]
        ForceStopTUDI,

        [ConfigItem("AllowDeviceAudio", RegistryValueKind.DWord, true)]
        AllowDeviceAudio,

        /// <summary>
        /// This is a per-user entry whose third argument is true.
        /// </summary>
        [ConfigItem("StartAsFirstRunTrialUser", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        StartAsFirstRunTrialUser,

        [ConfigItem("SentDrawingFallbackWARP", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        SentDrawingFallbackWARP,
        [ConfigItem("OneClickEnabled", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OneClickEnabled,
        [ConfigItem("DeployedLibraryFolderCreated", RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU)]
        DeployedLibraryFolderCreated,
        [ConfigItem("ServerEnvironmentDebug", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        ServerEnvironmentDebug,
        /// <summary>
        /// DisableWebcamOnByDefault passes no root, while the related
        /// DisableWebcamDefaultStateRecorded passes HKCU. The two flags therefore do not share the
        /// same root argument.
        /// </summary>
        [ConfigItem("DisableWebcamOnByDefault", RegistryValueKind.DWord, false)]
        DisableWebcamOnByDefault,
        /// <summary>
        /// The value name DisableWebcamDefaultRecorded drops the word State that the member name
        /// has, so the two names cannot be assumed equal.
        /// </summary>
        [ConfigItem("DisableWebcamDefaultRecorded", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        DisableWebcamDefaultStateRecorded,
        [ConfigItem("ScreenDrawAnimationDisplayed", RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU)]
        ScreenDrawAnimationDisplayed,
        [ConfigItem("ScreenDrawActivated", RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU)]
        ScreenDrawActivated,
        [ConfigItem("ScreencastNotInstalledTracked", RegistryValueKind.DWord, 0, RegistryKeyRoot.HKCU)]
        ScreencastNotInstalledTracked,
        /// <summary>
        /// This is a per-user entry whose third argument is true, unlike most of the tracking and
        /// shown flags near it.
        /// </summary>
        [ConfigItem("LibraryStatusMessageExpandedState", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        LibraryStatusMessageExpandedState,
        [ConfigItem("ScreencastTermsOfServiceShown", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        ScreencastTermsOfServiceShown,

        [ConfigItem("CamODisclosureDontShowAgainSelected", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        CamODisclosureDontShowAgainSelected,

        /// <summary>
        /// This entry passes no root; it is the last member without one.
        /// </summary>
        [ConfigItem("HideRegistrationKey", RegistryValueKind.DWord, false)]
        HideRegistrationKey,

        [ConfigItem("ShowPostPanoramicCaptureMessage", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        ShowPostPanoramicCaptureMessage,

        /// <summary>
        /// ShowCloseAllPinnedItemsMessage passes true and CloseAllPinnedItems passes false. They
        /// are separate values under separate names.
        /// </summary>
        [ConfigItem("ShowCloseAllPinnedItemsMessage", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        ShowCloseAllPinnedItemsMessage,
        [ConfigItem("CloseAllPinnedItems", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        CloseAllPinnedItems,
        [ConfigItem("ShowScrollingCaptureWarning", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        ShowScrollingCaptureWarning,

        /// <summary>
        /// This is the only entry here that passes a fifth argument, a RegistryKeyPath, which
        /// places it under a key path that every other member leaves unspecified. RegistryKeyPath
        /// is also the enum that KeyExists, Export, Delete and GetRegistryPath take.
        /// </summary>
        [ConfigItem("AllowDateBasedCheck", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitUpdater)]
        AllowDateBasedCheck,

        [ConfigItem("LearningCenterOpened", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        LearningCenterOpened,

        [ConfigItem("HasEditorEverShown", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        HasEditorEverShown,

        [ConfigItem("DiscoverMoreCoachmarkNeeded", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        DiscoverMoreCoachmarkNeeded,

        /// <summary>
        /// The Tracked flags in this group pass false and HKCU, like most per-user entries.
        /// </summary>
        [ConfigItem("ImageCaptureDisabledTracked", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        ImageCaptureDisabledTracked,
        [ConfigItem("VideoCaptureDisabledTracked", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        VideoCaptureDisabledTracked,
        [ConfigItem("OnboardingWelcomeDisabledTracked", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OnboardingWelcomeDisabledTracked,

        /// <summary>
        /// This is a per-user entry that passes false.
        /// </summary>
        [ConfigItem("ConversionInProgress", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        ConversionInProgress,

        [ConfigItem("CustomizedShareLinkTracked", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        CustomizedShareLinkTracked,
        [ConfigItem("CustomizedShareLinkDialogShown", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        CustomizedShareLinkDialogShown,

        [ConfigItem("DisableNowStepCapturingMessage", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        DisableNowStepCapturingMessage,

        [ConfigItem("TrackingDisclosureShown", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        TrackingDisclosureShown,

        [ConfigItem("BackgroundNoiseRemovalAcknowledged", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        BackgroundNoiseRemovalAcknowledged,

        [ConfigItem("RemoteMaskingWarningDisplayed", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        RemoteMaskingWarningDisplayed,

        /// <summary>
        /// ExperimentsEnabled is a per-user entry, while ExperimentsAvailable near the top passes
        /// no root; they are separate values with separate names.
        /// </summary>
        [ConfigItem("ExperimentsEnabled", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        ExperimentsEnabled,
        [ConfigItem("OcrPlainTextToggleState", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        OcrPlainTextToggleState,
        [ConfigItem("CaptureCrashOccurred", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        CaptureCrashOccurred,
        [ConfigItem("EditorCrashOccurred", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EditorCrashOccurred,
        /// <summary>
        /// The entries from KeepTemporaryFilesWhenSharing to the end all pass HKCU.
        /// </summary>
        [ConfigItem("KeepTemporaryFilesWhenSharing", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        KeepTemporaryFilesWhenSharing,
        [ConfigItem("UseLegacyOcr", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        UseLegacyOcr,
        /// <summary>
        /// This entry passes true, unlike its neighbours.
        /// </summary>
        [ConfigItem("ExpandCamOAwareness", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        ExpandCamOAwareness,
        /// <summary>
        /// The share-target entries pass false, except EnableEmailShare, which passes true.
        /// </summary>
        [ConfigItem("EnableWordShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableWordShare,
        [ConfigItem("EnableExcelShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableExcelShare,
        [ConfigItem("EnablePowerpointShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnablePowerpointShare,
        [ConfigItem("EnableCamtasiaShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableCamtasiaShare,
        [ConfigItem("EnableCamtasiaOnlineShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableCamtasiaOnlineShare,
        [ConfigItem("EnableScreencastShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableScreencastShare,
        [ConfigItem("EnableYoutubeShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableYoutubeShare,
        /// <summary>
        /// This is the only share entry whose third argument is true.
        /// </summary>
        [ConfigItem("EnableEmailShare", RegistryValueKind.DWord, true, RegistryKeyRoot.HKCU)]
        EnableEmailShare,
        [ConfigItem("EnableGoogleDriveShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableGoogleDriveShare,
        [ConfigItem("EnableDropboxShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableDropboxShare,
        [ConfigItem("EnableSlackShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableSlackShare,
        [ConfigItem("EnableBoxShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableBoxShare,
        [ConfigItem("EnableOneDriveShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableOneDriveShare,
        [ConfigItem("EnableOneNoteShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableOneNoteShare,
        [ConfigItem("EnableEvernoteShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableEvernoteShare,
        [ConfigItem("EnableSharePointShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableSharePointShare,
        /// <summary>
        /// The last member has no trailing comma, so a member appended after it needs one added
        /// here; appending keeps the numbers of earlier members unchanged.
        /// </summary>
        [ConfigItem("EnableMicrosoftTeamsShare", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU)]
        EnableMicrosoftTeamsShare
    }
}
