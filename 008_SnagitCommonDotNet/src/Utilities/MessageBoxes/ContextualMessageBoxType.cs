using System;
using System.Linq;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
	/// <summary>
	/// Types of messages that will be come from backend in any configuration of Snagit processes.
	/// A MessageBoxFactory should be responsible for opening the correct dialog for the right message type and dealing with top-level UI events.
	/// Each message type should have zero or more resources containing corresponding strings for OK buttons, titles, and bodies of message boxes.
	/// To invoke these dialogs, use IMessageBoxFactory.ShowContextualMessageBox.
	/// For example:
	/// result = ShowContextualMessageBox(ContextualMessageBoxType.InvalidProfileFile);
	/// This would show the "Invalid Profile File" message box.
	/// Each message box type will also be defined to show under some message box category. This helps bucket the results in analytics.
	///	NOTE!!! For Every Enum added here, add it to ContextualMessageBoxAdapter.CreateUIBoxContentFor
	/// </summary>
	[CodeGeneration.GenerateInteropDataObject(CodeGeneration.StringType.CSharpStringType)]
	public enum ContextualMessageBoxType
	{
		// idbcapture
		[MessageBoxDescription(MessageBoxCategory.Capture, "ErrorInvalidProfileFile")]
		InvalidProfileFile,

		// idbbatch
		[MessageBoxDescription(MessageBoxCategory.Capture, "PresetImportErrorTitle", "PresetImportErrorMessage")]
		InvalidPresetFile,

		// idmbcoreplugin
		// Body comes from backend
		[MessageBoxDescription(MessageBoxCategory.Plugin)]
		PluginOutputError,

		// dtidd_DownloadAsset
		[MessageBoxDescription(MessageBoxCategory.AssetStore, "UnableToDownloadAssetMsg")]
		UnableToDownloadAsset,

		// idsPrefs
		[MessageBoxDescription(MessageBoxCategory.Template, "TemplateImportErrorMessage")]
		ProblemInstallingTemplate,

		// idt3InstallErrorMessage
		[MessageBoxDescription(MessageBoxCategory.Template, "ErrorDisplayingTemplateMessage")]
		UnsupportedTemplateObjectType,

		// idt3IncompatibleInstallMinor
		[MessageBoxDescription(MessageBoxCategory.Template, "IncompatibleTemplateInstallMinorMessage")]
		IncompatibleTemplateMinor,

		// idt3IncompatibleInstallMinorUsable
		[MessageBoxDescription(MessageBoxCategory.Template, "IncompatibleButUsableTemplateInstallMinorMessage")]
		IncompatibleButUsableTemplateMinor,

		// idt3IncompatibleInstallMajor
		[MessageBoxDescription(MessageBoxCategory.Template, "IncompatibleTemplateInstallMajorMessage")]
		IncompatibleTemplateMajor,

		// idt3IncompatibleInstallsMinor
		[MessageBoxDescription(MessageBoxCategory.Template, "IncompatibleTemplatesInstallMinorMessage")]
		IncompatibleTemplatesMinor,

		// idt3IncompatibleInstallsMajor
		[MessageBoxDescription(MessageBoxCategory.Template, "IncompatibleTemplatesInstallMajorMessage")]
		IncompatibleTemplatesMajor,

		// idt3IncompatibleInstallsMinorUsable
		[MessageBoxDescription(MessageBoxCategory.Template, "IncompatibleButUsableTemplatesInstallMinorMessage")]
		IncompatibleButUsableTemplatesMinor,

		// FileSaveFolderChange
		[MessageBoxDescription(MessageBoxCategory.Stamp, "StampFolderError")]
		UnableToChangeStampFolder,

		// DeleteTTSDlg
		[MessageBoxDescription(MessageBoxCategory.Theme, "ToolThemeDeleteConfirmationMsg")]
		DeleteThemeConfirmation,

		// copyrights_check.js
		[MessageBoxDescription(MessageBoxCategory.Theme, "ThemeFontsCopyrightWarningMessage")]
		ThemeFontCopyrightCheck,

		// idsLicensingErrorBody
		[MessageBoxDescription(MessageBoxCategory.Licensing, "LicensingUnableToStartError")]
		LicensingUnableToStartError,

		// idsInvalidPrinterNameLengthMsg
		[MessageBoxDescription(MessageBoxCategory.Printer, "ErrorInvalidPrinterNameLength")]
		InvalidPrinterNameLength,

		// idsUnknownErrorCodeW
		[MessageBoxDescription(MessageBoxCategory.VideoFromImages, "ErrorVfiUnknownWithErrorCode")]
		VfiUnknownErrorWithErrorCode,

		// ResourceNameSave
		[MessageBoxDescription(MessageBoxCategory.Save, "SaveImagePrompt")]
		SaveImagePrompt,
		/// <summary>
		/// Unlike its neighbours this entry names no category, so its bucket in analytics depends
		/// on the attribute's default rather than an explicit MessageBoxCategory.
		/// </summary>
		[MessageBoxDescription("UnsavedImagePrompt")]
		UnsavedImagePrompt,

		// idsConvertDatastore
		[MessageBoxDescription(MessageBoxCategory.Library, "ErrorConversionDatastoreFailedToOpen")]
		FailedToLoadDatastoreForConversion,

		// idsRecoverVideoCompleteTitle idsRecoverVideoCompleteMsg
		[MessageBoxDescription(MessageBoxCategory.VideoRecovery, "RecoverVideoCompleteTitle", "RecoverVideoCompleteMessage")]
		RecoveryFinished,

		// idbuncategorized
		[MessageBoxDescription(MessageBoxCategory.Uncategorized, "UnexpectedErrorOccurred")]
		UnexpectedErrorOccurred
	}
}
