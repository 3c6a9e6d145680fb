/*
 * Lists every message box the program can raise, each member tagged with a MessageBoxDescription
 * attribute that holds string keys and, for most members, a MessageBoxCategory. Regions group the
 * members by feature but have no effect on the compiled enum. Each member gets an implicit numeric
 * value, counting from zero in declaration order straight across all regions. Adding a member
 * anywhere but the end therefore shifts the value of every member after it. Any code that stores
 * or exchanges these values as numbers would then see different members.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
	/// <summary>
	/// The same GenerateInteropDataObject(StringType.StlShared) attribute also marks the
	/// VideoFromImagesPosition and VideoFromImagesStates enums, so all three go to the
	/// CodeGeneration tooling with identical settings.
	/// </summary>
	[GenerateInteropDataObject(StringType.StlShared)]
	public enum MessageBoxType
	{
        #region Capture Messages

        /// <summary>
        /// FailedToStartTimedCapture is the first member, so it is 0 and EmptyCapture is 1. Every
        /// entry in this region passes MessageBoxCategory.Capture and exactly one key.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorFailedToStartTimedCapture")] FailedToStartTimedCapture,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorEmptyCapture")] EmptyCapture,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorCaptureFileDoesNotExist")] CaptureFileDoesNotExist,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorUnableToSaveTempFile")] UnableToSaveTempFile,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorPresetImport")] PresetImportError,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorOneShotTimer")] FailedToSetOneShotTimer,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorClipboardChainStarted")] ClipboardChainStarted,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorSendingToClipboardWithClipboardChainEnabled")] SendingToClipboardWithClipboardChainEnabled,
        [MessageBoxDescription(MessageBoxCategory.Capture, "ErrorTextCaptureProfileImported")] TextCaptureProfileImported,
        /// <summary>
        /// Key names do not follow member names by a fixed rule. Here StepRecorderError maps to
        /// StepRecorderErrorMessage, while the entries above use an Error prefix. Read the key from
        /// the attribute rather than building it from the name.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Capture, "StepRecorderErrorMessage")] StepRecorderError,
        [MessageBoxDescription(MessageBoxCategory.Capture, "StepCaptureCancelMessage")] StepCaptureCancel,
        [MessageBoxDescription(MessageBoxCategory.Capture, "StepCaptureRestartMessage")] StepCaptureRestart,
        [MessageBoxDescription(MessageBoxCategory.Capture, "RemoteMaskingWarning")] RemoteMaskingWarning,
        /// <summary>
        /// ScrollingCaptureDimensionsTooSmall is 13, the last Capture value, so the Simplify region
        /// continues the count at 14.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Capture, "ScrollingCaptureDimensionsTooSmall")] ScrollingCaptureDimensionsTooSmall,

        #endregion // Capture Messages

        #region Simplify Messages

        /// <summary>
        /// The Simplify entries are the first in the enum to pass a second key after the message
        /// key. ChangeSimplifyModeConfirmation is 14 and ChangeSimplifyDetailConfirmation is 15.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Simplify, "SimplifyTurnOffWarningMessage", "SimplifyTurnOffButton")] ChangeSimplifyModeConfirmation,
        [MessageBoxDescription(MessageBoxCategory.Simplify, "SimplifyDetailChgWarningMessage", "SimplifyDetailChgConfirmButton")] ChangeSimplifyDetailConfirmation,

        #endregion // Simplify Messages

        #region Plugin Messages

        /// <summary>
        /// The two Plugin members take values 16 and 17.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Plugin, "OutlookForWindowsDoesNotSupportSharingErrorLabel")] ShareOutlookEmailFailedPluginError,
        [MessageBoxDescription(MessageBoxCategory.Plugin, "CamtasiaOnlineMultiTrackShareRetryMessage")] ShouldRetryCamtasiaOnlineMultiTrackShare,

        #endregion // Plugin Messages

        #region Recording Messages

        /// <summary>
        /// Recording keys mix IDS_-prefixed and plain names, so a search for a key must use its
        /// exact spelling as written here. These five members are 18 to 22.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Recording, "IDS_VIDEO_DISABLED")] VideoDisabled,
        [MessageBoxDescription(MessageBoxCategory.Recording, "IDS_NEED_VIDEO_PACK_MESSAGE")] VideoMediaPackNotInstalled,
        [MessageBoxDescription(MessageBoxCategory.Recording, "IDS_PANORAMIC_DISABLED")] PanoramicDisabled,
        [MessageBoxDescription(MessageBoxCategory.Recording, "WebcamBusyError")]CameraBusyError,
        [MessageBoxDescription(MessageBoxCategory.Recording, "IDS_RECORDER_UI_CONFIRM_CAMERA_ERROR")]CameraRemovedError,

        #endregion // Recording Messages

        #region AssetStore Messages

        /// <summary>
        /// UnableToStartDownload is the only AssetStore member, with value 23.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.AssetStore, "UnableToStartAssetDownload")] UnableToStartDownload,

        #endregion // AssetStore Messages

		#region Stamp Messages

		/// <summary>
		/// UnableToDeleteStamps is the only Stamp member, with value 24.
		/// </summary>
		[MessageBoxDescription(MessageBoxCategory.Stamp, "StampDeleteError")] UnableToDeleteStamps,

		#endregion // Stamp Messages

		#region Themes Messages

		/// <summary>
		/// The Theme members run from 25 (ThemeOverwritePrompt) to 32 (ErrorAccessingFilesystem).
		/// </summary>
		[MessageBoxDescription(MessageBoxCategory.Theme, "ToolThemeOverwritePromptMsg")] ThemeOverwritePrompt,
		[MessageBoxDescription(MessageBoxCategory.Theme, "ResetToDefaultQuickEffectsBody")] ResetQuickEffectsConfirmation,
		[MessageBoxDescription(MessageBoxCategory.Theme, "ResetDefaultStylesMessage")] ResetDefaultQuickStylesConfirmation,
		[MessageBoxDescription(MessageBoxCategory.Theme, "ResetImportedStylesMessage")] ResetImportedQuickStylesConfirmation,
		[MessageBoxDescription(MessageBoxCategory.Theme, "RestoreCustomStylesMessage")] RestoreCustomQuickStylesConfirmation,
		[MessageBoxDescription(MessageBoxCategory.Theme, "EditCreateThemeNameCollisionMessage")] ThemeNameAlreadyExists,
		[MessageBoxDescription(MessageBoxCategory.Theme, "ToolThemeInvalidFileMessage")] InvalidThemeFile,
        /// <summary>
        /// The category comes from the attribute, not from the surrounding region.
        /// ErrorAccessingFilesystem is a Theme entry because it passes MessageBoxCategory.Theme.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Theme, "ErrorAccessingFilesystem")] ErrorAccessingFilesystem,

        #endregion // Themes Messages

        #region OCR Messages

        /// <summary>
        /// The OCR members are 33 to 36, each with one key.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Ocr, "SnagitOcrOutOfMemory")] OcrOutOfMemory,
        [MessageBoxDescription(MessageBoxCategory.Ocr, "SnagitOcrOutOfDiskSpace")] OcrOutOfDiskSpace,
        [MessageBoxDescription(MessageBoxCategory.Ocr, "OcrGeneralFailureMessage")] OcrGeneralFailure,
        [MessageBoxDescription(MessageBoxCategory.Ocr, "OcrImageTooLargeMessage")] OcrImageTooLarge,

        #endregion // OCR Messages

        #region Video Editor Messages

        /// <summary>
        /// LargeGifConfirmation (37) passes two keys. CreateGifFromSelectionConfirmation (38)
        /// passes three, the most in the VideoEditing category.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.VideoEditing, "GIFTooLargeWarningMessage", "GIFTooLargeContinue")] LargeGifConfirmation,
        [MessageBoxDescription(MessageBoxCategory.VideoEditing, "GifUseSelectionText", "GifUseSelectionYes", "GifUseSelectionNo")] CreateGifFromSelectionConfirmation,
        [MessageBoxDescription(MessageBoxCategory.VideoEditing, "CutEntireVideoMessage")] CuttingEntireVideoError,
        [MessageBoxDescription(MessageBoxCategory.VideoEditing, "CutEntireAnimatedGIFMessage")] CuttingEntireGifError,
        /// <summary>
        /// FailedToSaveFrame is 41, the last VideoEditing value, so Licensing starts at 42.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.VideoEditing, "ErrorFailedToSaveFrame")] FailedToSaveFrame,

        #endregion // Video Editor Messages

        #region Licensing Messages

        /// <summary>
        /// The Licensing members run from 42 here to 65. Many of them reuse the same keys, such as
        /// LicenseLearnMore and LicenseOpenSnagit, so rename a key for one entry only after
        /// checking the others that name it.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseSoftLimitReached", "LicenseTitleSoftLimitReached", "LicenseOpenSnagit", "LicenseLearnMore")] LicenseSoftLimitReached,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseSoftLimitExceeded", "LicenseTitleSoftLimitExceeded", "LicenseOpenSnagit", "LicenseLearnMore")] LicenseSoftLimitExceeded,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseHardLimitReached", "LicenseTitleHardLimitReached", "LicenseLearnMore")] LicenseHardLimitReached,
        /// <summary>
        /// LicenseHardLimitReachedRetrievedKey (45) shares its title key and LicenseLearnMore with
        /// LicenseHardLimitReached (44) and differs only in its first key.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseHardLimitReachedRetrievedKey", "LicenseTitleHardLimitReached", "LicenseLearnMore")] LicenseHardLimitReachedRetrievedKey,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseVersionTooLow", "LicenseTitleVersionTooLow")] LicenseVersionTooLow,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseInvalidKey", "LicenseTitleInvalidKey")] LicenseInvalidKey,
        /// <summary>
        /// LicenseInvalidKeyRetrievedKey (48) shares LicenseTitleInvalidKey with LicenseInvalidKey
        /// (47) and adds LicenseLearnMore, which the plain entry lacks.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseInvalidKeyRetrievedKey", "LicenseTitleInvalidKey", "LicenseLearnMore")] LicenseInvalidKeyRetrievedKey,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseHostUnreachable", "LicenseTitleHostUnreachable", "LicenseOfflineActivation", "LicenseLearnMore")] LicenseHostUnreachable,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "IDS_License_Save_As_Error")]LicenseSaveAsError,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "IDS_License_Offline_Activation_Cancel_Confirmation", "IDS_License_Continue")] LicenseOfflineActivationCancelConfirmation,
        /// <summary>
        /// LicenseHostUnreachableSubscription passes the same category and the same four keys as
        /// LicenseHostUnreachable. The two are told apart only by their enum values, 52 and 49.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseHostUnreachable", "LicenseTitleHostUnreachable", "LicenseOfflineActivation", "LicenseLearnMore")] LicenseHostUnreachableSubscription,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "IDS_License_Deactivation_Confirmation", "IDS_License_Deactivate_Header", "IDS_License_Deactivate")] LicenseDeactivationConfirmation,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "IDS_License_Deactivate_Shutdown")] LicenseDeactivateShutdown,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "PassiveLicenseInvalid")] PassiveLicenseInvalid,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "IDS_License_Denylisted_While_Running")] LicenseDenylistedWhileRunning,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseMetadataUnsupported")] LicenseMetadataUnsupported,
        /// <summary>
        /// LicenseMetadataUnsupported (57) and this RetrievedKey variant (58) each pass a single
        /// key of their own.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseMetadataUnsupportedRetrievedKey")] LicenseMetadataUnsupportedRetrievedKey,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "UnableToResetTrial")]LicenseTrialResetFailure,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "IDS_License_Invalid_System_Clock", "IDS_License_Title_Invalid_System_Clock")] LicenseInvalidSystemClock,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseTitleRequestFailed", "LicenseRequestFailed")]LicenseRequestFailed,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicensingUnableToStart")]LicensingUnableToStart,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicensingUnableToStartFileSystemError")]LicensingUnableToStartFileSystemError,
        [MessageBoxDescription(MessageBoxCategory.Licensing, "ActivityInProgressSignOutCanceledText")]LicensingSignOutCanceled,
        /// <summary>
        /// LicenseDisabled is 65, the last Licensing value, so the Printer region starts at 66.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Licensing, "LicenseDisabledMessageHeader", "LicenseDisabledMessageBody", "ContactSupport")]LicenseDisabled,

        #endregion

        #region Printer Messages

        /// <summary>
        /// All twelve Printer entries pass one key each, with values from 66 to 77.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorPrinterNeedsAdminToInstall")] PrinterNeedsAdminToInstall,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorUnableToFindPrinterInstaller")] UnableToFindPrinterInstaller,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorUnableToDisplayPrinterProps")] UnableToDisplayPrinterProps,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorMustPickPrinterName")] SpecifyPrinterName,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorInvalidPrinterName")] InvalidPrinterName,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorPrinterCaptureNotAvailable")] PrinterCaptureNotAvailable,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorSnagitPrinterTip")] SnagitPrinterTip,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorEnumPrintersFailed")] EnumPrintersFailed,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorLocalAllocFailed")] LocalAllocFailed,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorNoPrintersExceptSnagit")] NoPrintersExceptSnagit,
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorNoPrinters")] NoPrinters,
        /// <summary>
        /// InvalidScale (77) has no trailing comma. The separating comma instead opens the first
        /// line of the next region, and every later region boundary repeats this pattern. A new
        /// member added here must keep exactly one comma between neighbours.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Printer, "ErrorInvalidScale")] InvalidScale

        #endregion

        #region Video From Images

        , [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiSnagitExpired")] VfiSnagitExpired,
        /// <summary>
        /// VfiEngineBusy is 79, one past VfiSnagitExpired (78) on the comma-led line above.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiBusy")] VfiEngineBusy,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiVideoCaptureSetup")] VfiVideoCaptureSetup,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiRecorderInitFailure")] VfiInitRecorderFailed,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiEncoderInitFailure")] VfiInitEncoderFailed,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiStarting")] VfiFailedStarting,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiPausing")] VfiFailedPausing,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiResuming")] VfiFailedResuming,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiStopping")] VfiFailedStopping,
        /// <summary>
        /// VfiDiskSpaceLow is 87. All Video From Images entries pass
        /// MessageBoxCategory.VideoFromImages and a single key.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiLowDiskSpace")] VfiDiskSpaceLow,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiInvalidRecordingRect")] VfiInvalidRecordingRect,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiSystemAudioNotAvailable")] VfiSystemAudioNotAvailable,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiSystemAudioSetupFailed")] VfiSystemAudioSetupFailed,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiNoWebcamSamples")]VfiNoWebcamSamples,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiMissingScreenSamples")]VfiNoScreenSamples,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiMissingAudioSamples")]VfiNoAudioSamples,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiDeviceAudioAccessDenied")]VfiAudioDeviceAccessDenied,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiMfAudioWriteFailed")] VfiMfAudioWriteFailed,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiSnagitDied")] VfiSnagitDied,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiUnknown")] VfiUnknownError,
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiRecorderThrownCode")] VfiRecorderThrownCode,
        /// <summary>
        /// VfiEncoderThrownCode is 99 and closes the region without a comma, like InvalidScale.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiEncoderThrownCode")] VfiEncoderThrownCode

        #endregion

        #region BatchConvert

        , [MessageBoxDescription(MessageBoxCategory.BatchConvert, "ErrorBatchConvertBufferOverflow")] BatchConvertBufferOverflow,
        /// <summary>
        /// The BatchConvert members are 100 (BatchConvertBufferOverflow) to 102.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.BatchConvert, "ErrorBatchConvertInvalidFilename")] BatchConvertInvalidFilename,
        [MessageBoxDescription(MessageBoxCategory.BatchConvert, "ErrorBatchConvertSubclassFail")] BatchConvertSubclassFail

        #endregion

        #region Save/Load Errors

        , [MessageBoxDescription(MessageBoxCategory.Save, "WarningIncompatibleFileFormatTitle", "WarningIncompatibleFileFormatBody", "WarningIncompatibleFileFormatOptionSaveAsSnagx", "WarningIncompatibleFileFormatOptionSaveAsSnag")] SaveWarningInvalidFileFormat,
        /// <summary>
        /// SaveAsMultipage (104) and SaveWebpFileDimensionError (105) both pass EditorProductName
        /// as their first key. That key is therefore shared text, not specific to either entry.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Save, "EditorProductName", "SaveAsMultipageMessage")] SaveAsMultipage,
        [MessageBoxDescription(MessageBoxCategory.Save, "EditorProductName", "SaveWebpFileDimensionErrorBodyText", "SaveWebpFileDimensionErrorHeaderText")] SaveWebpFileDimensionError,
        /// <summary>
        /// The Load entries sit in the Save/Load region but pass MessageBoxCategory.Load.
        /// LoadMajorIncompatibleFormat (106) and LoadMinorIncompatibleFormat (107) share
        /// WarningIncompatibleFileOpenFile as their second key.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Load, "ErrorMajorIncompatibleFileBodyText", "WarningIncompatibleFileOpenFile")] LoadMajorIncompatibleFormat,
        [MessageBoxDescription(MessageBoxCategory.Load, "WarningMinorIncompatibleFileBodyText", "WarningIncompatibleFileOpenFile")] LoadMinorIncompatibleFormat,
        [MessageBoxDescription(MessageBoxCategory.Load, "WarningIncompatibleMacFileBodyText", "WarningIncompatibleMacFileOpenFile")] LoadMacIncompatibleFile,
        /// <summary>
        /// LoadMacBezierCurve (109) shares WarningIncompatibleMacFileOpenFile with
        /// LoadMacIncompatibleFile (108) and ends its region without a comma.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Load, "WarningMacBezierCurveBodyText", "WarningIncompatibleMacFileOpenFile")] LoadMacBezierCurve
        #endregion

        #region Libraries

        ,[MessageBoxDescription(MessageBoxCategory.Library,"MoveLibraryPromptText", "SnagitLibraryDialogTitle", "MoveLibraryButtonText")] MoveLibraryPrompt,
        /// <summary>
        /// The Library members run from 110 (MoveLibraryPrompt) to 115, each passing
        /// MessageBoxCategory.Library.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.Library,"LibraryLocationErrorBodyText", "LibraryLocationErrorHeaderText")] FailedToCreateLibraryLocation,
        [MessageBoxDescription(MessageBoxCategory.Library,"LibraryRestoreErrorBodyText", "LibraryRestoreErrorHeaderText")] FailedToRestoreSnagArchive,
        [MessageBoxDescription(MessageBoxCategory.Library,"RestoreCompleteBodyText", "RestoreCompleteHeaderText")] RestoreSnagArchiveSuccess,
        [MessageBoxDescription(MessageBoxCategory.Library,"ConfirmLibraryRestoreBodyText","ConfirmLibraryRestoreHeaderText")] RestoreSnagArchiveConfirmation,
        [MessageBoxDescription(MessageBoxCategory.Library,"LibraryConversionDisabledBodyText","LibraryConversionDisabledTitle")] UnableToConvertLibrary

        #endregion

        #region Settings Errors

        , [MessageBoxDescription("SettingsRestartMessage", "RestartNowText")] RestartConfirmation,
        /// <summary>
        /// Both Settings entries call the attribute with keys only and no MessageBoxCategory
        /// argument. RestartConfirmation is 116 and this member is 117. The General UI members that
        /// follow (118 to 127) do the same.
        /// </summary>
        [MessageBoxDescription("UsageDataRequiredForExperimentalFeaturesTitle", "UsageDataRequiredForExperimentalFeaturesMessage", "UsageDataRequiredForExperimentalFeaturesDisableAnalyticsAndExperiments")] UsageDataRequiredForExperimentalFeatures

        #endregion

        #region General UI

        ,[MessageBoxDescription("ErrorFeatureDisabled")] FeatureDisabled
        ,[MessageBoxDescription("ErrorFileNameTooLong")] FileNameTooLong
        ,[MessageBoxDescription("ErrorMustPickDestFolder")] MustPickDestFolder
        ,[MessageBoxDescription("ErrorDuplicateHotkey")] DuplicateHotkey
        ,[MessageBoxDescription("AboutCreditsTitle", "AboutCreditsBody")] AboutDialogCredits
        ,[MessageBoxDescription("CloseAllPinnedItemsTitle", "CloseAllPinnedItemsBody")] CloseAllPinnedItems
        ,[MessageBoxDescription("SettingsResetPromptHeader", "SettingsResetPromptBody")] ResetSettingsPrompt
        ,[MessageBoxDescription("FailedToBackupHeader", "FailedToBackupBody")] FailedToBackupSettingsWarning
        ,[MessageBoxDescription("FailedToCloseSnagitForSettingsResetWarning")] FailedToCloseSnagitForSettingsReset
        ,[MessageBoxDescription("TrialSetupCancelledTitle", "TrialSetupCancelledBody")] TrialSetupCancelled

        #endregion

        #region Eversink Video Recovery Error

        , [MessageBoxDescription(MessageBoxCategory.VideoRecovery, "RecoverVideoTitle", "RecoverVideoHeader", "RecoverVideoMessage", "RecoverVideoRecoverButton", "LibraryConvertAskLater", "DeleteHotKeyText")] RecoverVideos,
        /// <summary>
        /// RecoveryFailed is 129. RecoverVideos (128) passes six keys, the most of any member, and
        /// two of them, LibraryConvertAskLater and DeleteHotKeyText, are also keyed by names from
        /// other features.
        /// </summary>
        [MessageBoxDescription(MessageBoxCategory.VideoRecovery, "RecoverVideoFailedTitle", "RecoverVideoFailedMessage", "RecoverVideoFailedDelete", "RecoverVideoFailedTryAgain")] RecoveryFailed

        #endregion

        #region Capture test messages

        , [MessageBoxDescription("SnagitEditorWindowTitle", "HelpUploadInProgress")]WaitForUploadInProgress

        #endregion

        #region CombineVideos

        , [MessageBoxDescription(MessageBoxCategory.CombineVideos, "CombineVideosError")] CombineVideosError

        #endregion

        #region Updater

        , [MessageBoxDescription("UpdaterWindowTitle", "UpdaterInstallFailedHeading", "UpdaterInstallFailedDetails")] UpdaterUnableToInstall
        , [MessageBoxDescription("UpdaterWindowTitle", "UpdaterUpToDateBody")] UpdaterUpToDate

        #endregion
    }
}
