/*
 * Turns an enum value, or a contextual enum value plus strings, into a configured
 * CustomMessageBox, shows it modally and reduces the clicked button's id to a MessageBoxResponse.
 * Both enum-driven paths first move onto the WPF application dispatcher when called from another
 * thread. They then build the box in a large switch, show it, and map the returned id through the
 * shared CancelId, YesId, NoId and DownloadId constants. A raw-string overload and an OK-only
 * helper skip that mapping and instead bracket ShowDialog with the _isMessageBoxShowing flag,
 * which callers can also read and write directly. Help-link buttons reach a redirect service
 * resolved lazily from the dependency container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNetRes;
using ObsaDex.DependencyInjection;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    /// <summary>
    /// Implements both factory interfaces on one instance. The only instance state is the showing
    /// flag and the lazy redirect, so each call otherwise builds, shows and drops its own fresh
    /// box.
    /// </summary>
    internal sealed class MessageBoxFactory : IMessageBoxFactory, IMessageBoxFactoryInterop
    {
        /// <summary>
        /// Button ids passed to AddButton and compared against the uint that ShowDialog returns.
        /// They are non-negative int constants, which is what lets them stand as case labels in the
        /// uint switches below; a negative constant would not convert there. CancelId equals the
        /// initial dialogResult, so "no box was built" and "a CancelId button was clicked" both end
        /// up as Cancel.
        /// </summary>
        private const int CancelId = 0;
        private const int YesId = 1;
        private const int NoId = 2;
        private const int DownloadId = 3;
        /// <summary>
        /// Written only by the raw-string ShowMessageBox, by ShowOkMessageBox and by the public
        /// setter; the two enum-driven overloads never touch it. It is a plain bool field with no
        /// locking around reads or writes.
        /// </summary>
        private bool _isMessageBoxShowing;

        /// <summary>
        /// Deferred so that constructing the factory does not require the container to be ready.
        /// Resolution happens the first time a help-link command reads Value, and Lazy then keeps
        /// returning that first result, null included, for the life of this instance.
        /// </summary>
        private Lazy<IRedirect> _lazyRedirect;

        public MessageBoxFactory()
        {
            // When Dependency.DependencyContainer is null, the null-conditional call makes the
            // factory return null, and that null is what Value yields from then on.
            _lazyRedirect = new Lazy<IRedirect>(() => {
                return Dependency.DependencyContainer?.Resolve<IRedirect>();
            });
        }

        /// <summary>
        /// Convenience overload that attaches no button-selected listener. It forwards to the full
        /// overload, which does the dispatcher check, so calling this one off the UI thread is
        /// handled there.
        /// </summary>
        public ShowMessageResult ShowMessageBox(MessageBoxType messageBoxType, bool showDontShowAgainCheckBox = false)
        {
            return ShowMessageBox(messageBoxType, null, showDontShowAgainCheckBox);
        }

        /// <summary>
        /// Builds the box for messageBoxType, optionally enables the don't-show-again checkbox and
        /// a weak ButtonSelected listener, shows it modally and maps the id. A type without a case
        /// leaves the box null, so nothing is shown and the result is Cancel with DontShowAgain
        /// false. Example: EmptyCapture builds an OK box whose only button carries YesId; clicking
        /// it makes ShowDialog return 1, which maps to Yes.
        /// </summary>
        public ShowMessageResult ShowMessageBox(MessageBoxType messageBoxType, EventHandler<CustomMessageBoxEventArgs> buttonSelectedEventHandler, bool showDontShowAgainCheckBox = false)
        {
            // Application.Current is null outside a running WPF application; the check is then
            // skipped and the box is built on the calling thread. When a dispatcher exists and
            // this thread does not own it, Invoke re-enters this same method on the UI thread and
            // returns its result synchronously, so the caller still blocks until the box closes.
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                return dispatcher.Invoke(() => { return ShowMessageBox(messageBoxType, buttonSelectedEventHandler, showDontShowAgainCheckBox); });
            }

            // Stays null for any enum value that has no case below; the code after the switch
            // relies on that to skip showing anything.
            CustomMessageBox messageBox = null;

            switch (messageBoxType)
            {
                // Most error types go through BuildSingleButtonDialog, which gives one default
                // button carrying YesId. Between these cases only the message, title, button text
                // and icon differ.
                case MessageBoxType.FailedToStartTimedCapture:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorFailedToStartTimedCapture, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.EmptyCapture:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorEmptyCapture, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.CaptureFileDoesNotExist:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorCaptureFileDoesNotExist, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.UnableToSaveTempFile:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorUnableToSaveTempFile, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.PresetImportError:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorPresetImport, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.FailedToSetOneShotTimer:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorOneShotTimer, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.ClipboardChainStarted:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorClipboardChainStarted, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                    break;
                case MessageBoxType.SendingToClipboardWithClipboardChainEnabled:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorSendingToClipboardWithClipboardChainEnabled, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.TextCaptureProfileImported:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorTextCaptureProfileImported, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                    break;
                // Delete carries YesId and Resume carries NoId, so a Yes result means the user
                // confirmed the cancellation. Resume is the cancel-flagged button.
                case MessageBoxType.StepCaptureCancel:
                    messageBox = new CustomMessageBox(Resources.StepCaptureCancelMessage, Resources.StepCaptureAreYouSure);
                    // Animation is turned off for the step-capture boxes; the helper offers the
                    // same switch through its disableAnimation parameter, as the recorder-error
                    // case below uses.
                    messageBox.DisableAnimation = true;
                    messageBox.AddButton(Resources.StepCaptureResume, NoId, isCancel: true, isDefault: false, buttonAction: null);
                    messageBox.AddButton(Resources.StepCaptureDelete, YesId, false, true, true);
                    // Caps the width at 425 device-independent units so the longer step-capture
                    // text wraps inside a narrower box.
                    messageBox.MaxWidth = 425;
                    // Merges the dark theme dictionary into this one box's resources only; other
                    // boxes built by this factory are not changed by it.
                    OverrideTheme(messageBox, UIColorTheme.Dark);
                    break;
                case MessageBoxType.StepCaptureRestart:
                    messageBox = new CustomMessageBox(Resources.StepCaptureRestartMessage, Resources.StepCaptureAreYouSure);
                    messageBox.DisableAnimation = true;
                    messageBox.AddButton(Resources.StepCaptureResume, NoId, isCancel: true, isDefault: false, buttonAction: null);
                    messageBox.AddButton(Resources.StepCaptureRestart, YesId, false, true, true);
                    messageBox.MaxWidth = 425;
                    OverrideTheme(messageBox, UIColorTheme.Dark);
                    break;
                case MessageBoxType.StepRecorderError:
                    // Unlike the two step-capture confirmations above, this box comes from the
                    // helper, with disableAnimation passed as true, and the same dark theme is
                    // applied after construction.
                    messageBox = BuildSingleButtonDialog(Resources.StepRecorderErrorMessage, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert, disableAnimation: true);
                    OverrideTheme(messageBox, UIColorTheme.Dark);
                    break;
                case MessageBoxType.RemoteMaskingWarning:
                    messageBox = BuildSingleButtonDialog(Resources.RemoteMaskingWarning, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                // Turn off is the default and returns Yes; Cancel carries NoId and the cancel
                // flag, so Yes means the mode change was confirmed.
                case MessageBoxType.ChangeSimplifyModeConfirmation:
                    messageBox = new CustomMessageBox(Resources.SimplifyTurnOffWarningMessage, Resources.SimplifyTurnOffWarningTitle);
                    messageBox.AddButton(Resources.SimplifyTurnOffButton, YesId, false, true);
                    messageBox.AddButton(Resources.CancelButtonText, NoId, true);
                break;
                case MessageBoxType.ChangeSimplifyDetailConfirmation:
                    messageBox = new CustomMessageBox(Resources.SimplifyDetailChgWarningMessage, Resources.SimplifyDetailChgWarningTitle, Resources.SimplifyDetailChgWarningQuestion);
                    messageBox.AddButton(Resources.SimplifyDetailChgConfirmButton, YesId, false, true);
                    messageBox.AddButton(Resources.CancelButtonText, NoId, true);
                    break;
                // Here the ids do not follow the labels: the learn-more button returns NoId and OK
                // returns CancelId. A caller that acts on the link must check for No and treat
                // Cancel as a plain dismissal.
                case MessageBoxType.ShareOutlookEmailFailedPluginError:
                    messageBox = new CustomMessageBox(Resources.OutlookForWindowsDoesNotSupportSharingErrorLabel, Resources.SnagitEditorWindowTitle, Resources.ShareToEmailFailedLabel);
                    messageBox.AddButton(Resources.LibraryConvertLearnMore, NoId, false, true);
                    messageBox.AddButton(Resources.ButtonOk, CancelId);
                    break;
                case MessageBoxType.VideoDisabled:
                    messageBox = BuildSingleButtonDialog(Resources.IDS_VIDEO_DISABLED, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                    break;
                case MessageBoxType.VideoMediaPackNotInstalled:
					messageBox = BuildSingleButtonDialog(Resources.IDS_NEED_VIDEO_PACK_MESSAGE, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
					break;
                case MessageBoxType.PanoramicDisabled:
                    messageBox = BuildSingleButtonDialog(Resources.IDS_PANORAMIC_DISABLED, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                    break;
                case MessageBoxType.CameraBusyError:
                    messageBox = BuildSingleButtonDialog(Resources.WebcamBusyError, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                    break;
                case MessageBoxType.CameraRemovedError:
                    // The header position gets null so that the icon argument can follow it. Yes
                    // and No map straight to their labels, and No is the cancel-flagged button.
                    messageBox = new CustomMessageBox(Resources.IDS_RECORDER_UI_CONFIRM_CAMERA_ERROR, Resources.IDS_ERROR_TITLE, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.ButtonYes, YesId, false, true);
                    messageBox.AddButton(Resources.ButtonNo, NoId, true);
                    break;
                case MessageBoxType.UnableToStartDownload:
                    messageBox = BuildSingleButtonDialog(Resources.UnableToStartAssetDownload, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                    break;
                case MessageBoxType.UnableToDeleteStamps:
                    // The title is passed as null here; what the box shows for a null title is
                    // decided inside CustomMessageBox.
                    messageBox = BuildSingleButtonDialog(Resources.StampDeleteError, null, Resources.ButtonOk);
                    break;
                case MessageBoxType.ThemeOverwritePrompt:
                    messageBox = new CustomMessageBox(Resources.ToolThemeOverwritePromptMsg, Resources.ToolThemeOverwritePromptTitle);
                    messageBox.AddButton(Resources.ButtonYes, YesId, false, true);
                    messageBox.AddButton(Resources.ButtonNo, NoId, true);
                    break;
                case MessageBoxType.ResetQuickEffectsConfirmation:
                    messageBox = new CustomMessageBox(Resources.ResetToDefaultQuickEffectsBody, Resources.ResetToDefaultQuickEffectsTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.ResetStylesReset, YesId, false, true);
                    messageBox.AddButton(Resources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.ResetDefaultQuickStylesConfirmation:
                    messageBox = new CustomMessageBox(Resources.ResetDefaultStylesMessage, Resources.ResetDefaultStylesTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.ResetStylesReset, YesId, false, true);
                    messageBox.AddButton(Resources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.ResetImportedQuickStylesConfirmation:
                    messageBox = new CustomMessageBox(Resources.ResetImportedStylesMessage, Resources.ResetImportedStylesTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.ResetStylesReset, YesId, false, true);
                    messageBox.AddButton(Resources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.RestoreCustomQuickStylesConfirmation:
                    messageBox = new CustomMessageBox(Resources.RestoreCustomStylesMessage, Resources.RestoreCustomStylesTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.ResetStylesRestore, YesId, false, true);
                    messageBox.AddButton(Resources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.ThemeNameAlreadyExists:
                    messageBox = BuildSingleButtonDialog(Resources.EditCreateThemeNameCollisionMessage, Resources.EditCreateThemeNameCollisionTitle, Resources.ButtonOk, CustomMessageBoxIconType.None, disableAnimation: false);
                    break;
                case MessageBoxType.InvalidThemeFile:
                    messageBox = BuildSingleButtonDialog(Resources.ToolThemeInvalidFileMessage, Resources.ToolThemeInvalidImportTitle, Resources.ButtonOk);
                    break;
                case MessageBoxType.ErrorAccessingFilesystem:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorAccessingFilesystem, Resources.SnagitEditorWindowTitle, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.OcrOutOfMemory:
                    // The OCR boxes label their single button with the close text, but it still
                    // carries YesId, so using it reports Yes.
                    messageBox = BuildSingleButtonDialog(Resources.SnagitOcrOutOfMemory, Resources.SnagitOcrErrorTitle, Resources.CloseButtonText, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.OcrOutOfDiskSpace:
                    messageBox = BuildSingleButtonDialog(Resources.SnagitOcrOutOfDiskSpace, Resources.SnagitOcrErrorTitle, Resources.CloseButtonText, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.OcrGeneralFailure:
                    messageBox = BuildSingleButtonDialog(Resources.OcrGeneralFailureMessage, Resources.OcrGeneralFailureTitle, Resources.CloseButtonText, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.OcrImageTooLarge:
                    messageBox = BuildSingleButtonDialog(Resources.OcrImageTooLargeMessage, Resources.OcrImageTooLargeTitle, Resources.CloseButtonText, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.LargeGifConfirmation:
                    messageBox = new CustomMessageBox(Resources.GIFTooLargeWarningMessage, Resources.GIFTooLargeWarning, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.GIFTooLargeContinue, YesId, false, true);
                    messageBox.AddButton(Resources.GIFTooLargeCancel, NoId, true);
                break;
                case MessageBoxType.CreateGifFromSelectionConfirmation:
                    messageBox = new CustomMessageBox(Resources.GifUseSelectionText, Resources.SnagitEditorWindowTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.GifUseSelectionYes, YesId, false, true);
                    messageBox.AddButton(Resources.GifUseSelectionNo, NoId, true);
                break;
                case MessageBoxType.CuttingEntireVideoError:
                    messageBox = BuildSingleButtonDialog(Resources.CutEntireVideoMessage, Resources.EditorProductName, Resources.ButtonOk);
                break;
                case MessageBoxType.CuttingEntireGifError:
                    messageBox = BuildSingleButtonDialog(Resources.CutEntireAnimatedGIFMessage, Resources.EditorProductName, Resources.ButtonOk);
                break;
                case MessageBoxType.FailedToSaveFrame:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorFailedToSaveFrame, Resources.EditorProductName, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                // Reached and exceeded swap their ids. Here the open button is Yes and learn-more
                // is No, while in the exceeded case below learn-more is Yes and open is No.
                // Callers must therefore branch on the type as well as on the response.
                case MessageBoxType.LicenseSoftLimitReached:
                    messageBox = new CustomMessageBox(Resources.LicenseSoftLimitReached, Resources.LicenseTitleSoftLimitReached, null, CustomMessageBoxIconType.Information);
                    messageBox.AddButton(Resources.LicenseOpenSnagit, YesId, false, true);
                    messageBox.AddButton(Resources.LicenseLearnMore, NoId);
                break;
                case MessageBoxType.LicenseSoftLimitExceeded:
                    messageBox = new CustomMessageBox(Resources.LicenseSoftLimitExceeded, Resources.LicenseTitleSoftLimitExceeded, null, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.LicenseLearnMore, YesId, false, true);
                    messageBox.AddButton(Resources.LicenseOpenSnagit, NoId);
                break;
                // The hard-limit variants put learn-more on Yes. The second button returns No: OK
                // here, and a different-key prompt in the retrieved-key variant.
                case MessageBoxType.LicenseHardLimitReached:
                    messageBox = new CustomMessageBox(Resources.LicenseHardLimitReached, Resources.LicenseTitleHardLimitReached, null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.LicenseLearnMore, YesId, false, true);
                    messageBox.AddButton(Resources.ButtonOk, NoId);
                break;
                case MessageBoxType.LicenseHardLimitReachedRetrievedKey:
                    messageBox = new CustomMessageBox(Resources.LicenseHardLimitReachedRetrievedKey, Resources.LicenseTitleHardLimitReached, null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.LicenseLearnMore, YesId, false, true);
                    messageBox.AddButton(Resources.EnterADifferentKey, NoId);
                break;
                // A lone OK built by hand with CancelId instead of through the helper, so clicking
                // it yields Cancel rather than the Yes that the helper's OK would give.
                case MessageBoxType.LicenseVersionTooLow:
                    messageBox = new CustomMessageBox(Resources.LicenseVersionTooLow, Resources.LicenseTitleVersionTooLow, null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ButtonOk, CancelId, false, true);
                break;
                case MessageBoxType.LicenseInvalidKey:
                    messageBox = new CustomMessageBox(Resources.LicenseInvalidKey, Resources.LicenseTitleInvalidKey, null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ButtonOk, CancelId, false, true);
                break;
                case MessageBoxType.LicenseInvalidKeyRetrievedKey:
                    messageBox = new CustomMessageBox(Resources.LicenseInvalidKeyRetrievedKey, Resources.LicenseTitleInvalidKey, null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.LicenseLearnMore, YesId, false, true);
                    messageBox.AddButton(Resources.EnterADifferentKey, NoId);
                break;
                // Three buttons: OK is the default but returns CancelId, offline activation
                // returns Yes, learn-more returns No. The subscription variant below drops offline
                // activation, so none of its buttons returns Yes.
                case MessageBoxType.LicenseHostUnreachable:
                    messageBox = new CustomMessageBox(Resources.LicenseHostUnreachable, Resources.LicenseTitleHostUnreachable, null, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.ButtonOk, CancelId, false, true);
                    messageBox.AddButton(Resources.LicenseOfflineActivation, YesId);
                    messageBox.AddButton(Resources.LicenseLearnMore, NoId);
                break;
                case MessageBoxType.LicenseHostUnreachableSubscription:
                    messageBox = new CustomMessageBox(Resources.LicenseHostUnreachable, Resources.LicenseTitleHostUnreachable, null, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.ButtonOk, CancelId, false, true);
                    messageBox.AddButton(Resources.LicenseLearnMore, NoId);
                break;
                case MessageBoxType.LicenseSaveAsError:
                    // The resource is a format string whose {0} is filled with a fixed
                    // product-name literal. Every local declared in a case lives in the one scope
                    // that all switch sections share, so each name has to be unique across the
                    // whole switch.
                    string saveAsMessage = string.Format(Resources.IDS_License_Save_As_Error, "Snagit");
                    string saveAsTitle = Resources.IDS_License_Save_As;
                    messageBox = new CustomMessageBox(saveAsMessage, saveAsTitle, null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                // Continue is the default and returns CancelId, while Exit returns Yes, so in this
                // box Yes comes from the exit button.
                case MessageBoxType.LicenseOfflineActivationCancelConfirmation:
                string offlineCancelTitle = "Snagit";
                string offlineCancelMessage = string.Format(Resources.IDS_License_Offline_Activation_Cancel_Confirmation, "Snagit");
                messageBox = new CustomMessageBox(offlineCancelMessage, offlineCancelTitle, null, CustomMessageBoxIconType.Information);
                messageBox.AddButton(Resources.IDS_License_Continue, CancelId, false, true);
                messageBox.AddButton(Resources.IDS_License_Exit, YesId, false, false);
                break;                
                // Deactivate returns Yes; Cancel returns CancelId, which the mapping after the
                // switch turns into Cancel like any other unrecognised id.
                case MessageBoxType.LicenseDeactivationConfirmation:                
                string deactivationTitle = string.Format(Resources.IDS_License_Deactivate_Header, "Snagit");
                string deactivationMessage = string.Format(Resources.IDS_License_Deactivation_Confirmation, "Snagit");
                messageBox = new CustomMessageBox(deactivationMessage, deactivationTitle, null, CustomMessageBoxIconType.Information);
                messageBox.AddButton(Resources.IDS_License_Deactivate, YesId, false, true);
                messageBox.AddButton(Resources.Cancel, CancelId, false, false);
                break;
                // Built by hand in the same shape the helper produces, one default button with
                // YesId, but with the Information icon chosen here.
                case MessageBoxType.LicenseDeactivateShutdown:
                string shutdownTitle = "Snagit";
                string shutdownMessage = string.Format(Resources.IDS_License_Deactivate_Shutdown, "Snagit");
                messageBox = new CustomMessageBox(shutdownMessage, shutdownTitle, null, CustomMessageBoxIconType.Information);
                messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                case MessageBoxType.PassiveLicenseInvalid:
                // The title is a string literal here, unlike the resource-based titles used by
                // most other cases.
                messageBox = BuildSingleButtonDialog(string.Format(Resources.PassiveLicenseInvalid, "Snagit"), "Snagit 2027", Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.LicenseDenylistedWhileRunning:
                string denylistedTitle = "Snagit";
                string denylistedMessage = string.Format(Resources.IDS_License_Denylisted_While_Running, "Snagit");
                messageBox = new CustomMessageBox(denylistedMessage, denylistedTitle, null, CustomMessageBoxIconType.Error);
                messageBox.AddButton(Resources.ButtonOk, YesId, false, false);
                break;
                case MessageBoxType.LicenseMetadataUnsupported:
                messageBox = BuildSingleButtonDialog(Resources.LicenseMetadataUnsupported, Resources.LicenseTitleMetadataUnsupported, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.LicenseMetadataUnsupportedRetrievedKey:
                // Built with the helper, so the lone different-key button still carries YesId and
                // the caller sees Yes when it is chosen.
                messageBox = BuildSingleButtonDialog(Resources.LicenseMetadataUnsupportedRetrievedKey, Resources.LicenseTitleMetadataUnsupported, Resources.EnterADifferentKey, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.LicenseTrialResetFailure:
                messageBox = BuildSingleButtonDialog(Resources.UnableToResetTrial, Resources.EditorProductName, Resources.ButtonOk);
                break;
                case MessageBoxType.LicenseInvalidSystemClock:
                string invalidSystemClockTitle = Resources.IDS_License_Title_Invalid_System_Clock;
                string invalidSystemClockMessage = string.Format(Resources.IDS_License_Invalid_System_Clock, "Snagit");
                messageBox = new CustomMessageBox(invalidSystemClockMessage, invalidSystemClockTitle, null, CustomMessageBoxIconType.Error);
                messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                case MessageBoxType.LicensingSignOutCanceled:
                messageBox = new CustomMessageBox(Resources.ActivityInProgressSignOutCanceledText, Resources.SignOutCanceledTitle, null, CustomMessageBoxIconType.Error);
                messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                case MessageBoxType.LicenseRequestFailed:
                messageBox = BuildSingleButtonDialog(string.Format(Resources.LicenseRequestFailed, "Snagit"), Resources.LicenseTitleRequestFailed, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.LicensingUnableToStart:
                // Likewise the lone contact button comes from the helper and returns YesId.
                messageBox = BuildSingleButtonDialog(Resources.LicensingUnableToStart, Resources.IDS_ERROR_TITLE, Resources.LicensingUnableToStartContact, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.LicensingUnableToStartFileSystemError:
                messageBox = BuildSingleButtonDialog(Resources.LicensingUnableToStartFileSystemError, Resources.IDS_ERROR_TITLE, Resources.ButtonClose, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.PrinterNeedsAdminToInstall:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorPrinterNeedsAdminToInstall, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.UnableToFindPrinterInstaller:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorUnableToFindPrinterInstaller, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.UnableToDisplayPrinterProps:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorUnableToDisplayPrinterProps, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.SpecifyPrinterName:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorMustPickPrinterName, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.InvalidPrinterName:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorInvalidPrinterName, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.PrinterCaptureNotAvailable:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorPrinterCaptureNotAvailable, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.SnagitPrinterTip:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorSnagitPrinterTip, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.EnumPrintersFailed:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorEnumPrintersFailed, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.LocalAllocFailed:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorLocalAllocFailed, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.NoPrintersExceptSnagit:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorNoPrintersExceptSnagit, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.NoPrinters:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorNoPrinters, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.InvalidScale:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorInvalidScale, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.VfiSnagitExpired:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiSnagitExpired, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiEngineBusy:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiBusy, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiVideoCaptureSetup:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiVideoCaptureSetup, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiInitRecorderFailed:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiRecorderInitFailure, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiInitEncoderFailed:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiEncoderInitFailure, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiFailedStarting:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiStarting, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiFailedPausing:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiPausing, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiFailedResuming:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiResuming, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiFailedStopping:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiStopping, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiDiskSpaceLow:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiLowDiskSpace, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiInvalidRecordingRect:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiInvalidRecordingRect, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiSystemAudioNotAvailable:
                messageBox = BuildSingleButtonDialog(Resources.ErrorVfiSystemAudioNotAvailable, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiSystemAudioSetupFailed:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiSystemAudioSetupFailed, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiNoWebcamSamples:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiNoWebcamSamples, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiNoScreenSamples:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiMissingScreenSamples, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiNoAudioSamples:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiMissingAudioSamples, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiAudioDeviceAccessDenied:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiDeviceAudioAccessDenied, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiMfAudioWriteFailed:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiMfAudioWriteFailed, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiSnagitDied:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiSnagitDied, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiUnknownError:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiUnknown, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiRecorderThrownCode:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiRecorderThrownCode, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.VfiEncoderThrownCode:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorVfiEncoderThrownCode, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.BatchConvertBufferOverflow:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorBatchConvertBufferOverflow, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.BatchConvertInvalidFilename:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorBatchConvertInvalidFilename, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.BatchConvertSubclassFail:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorBatchConvertSubclassFail, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                // Saving in the newer format is the default and returns No; the older-format
                // option returns Yes. RedirectCommand adds a help link to the box.
                case MessageBoxType.SaveWarningInvalidFileFormat:
                    messageBox = new CustomMessageBox(Resources.WarningIncompatibleFileFormatBody, Resources.WarningIncompatibleFileFormatTitle, null, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.WarningIncompatibleFileFormatOptionSaveAsSnagx, NoId, false, true);
                    messageBox.AddButton(Resources.WarningIncompatibleFileFormatOptionSaveAsSnag, YesId);
                    // The lambda reads _lazyRedirect.Value only when the command runs, so the
                    // container is first consulted at that moment and not while the box is built.
                    messageBox.RedirectCommand = new RelayCommand(() => { _lazyRedirect.Value.LaunchHelpRedirect(Redirects.HelpSnagIncompatibleSave); });
                break;
                case MessageBoxType.LoadMajorIncompatibleFormat:
                    messageBox = new CustomMessageBox(Resources.ErrorMajorIncompatibleFileBodyText, Resources.ErrorMajorIncompatibleFileTitle, null, CustomMessageBoxIconType.Error);
                    // DownloadId is assigned only in the two incompatible-format load boxes, and
                    // it is the only id that maps to MessageBoxResponse.Download.
                    messageBox.AddButton(Resources.FreeDownload, DownloadId, false, true);
                    messageBox.AddButton(Resources.Cancel, CancelId, true);
                    messageBox.RedirectCommand = new RelayCommand(() => { _lazyRedirect.Value.LaunchHelpRedirect(Redirects.HelpSnagxIncompatibleOpen); });
                break;
                // Continue returns Yes and download returns Download; no button in this box
                // carries the cancel flag.
                case MessageBoxType.LoadMinorIncompatibleFormat:
                    messageBox = new CustomMessageBox(Resources.WarningMinorIncompatibleFileBodyText, Resources.WarningMinorIncompatibleTitle, null, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.FreeDownload, DownloadId, false, true);
                    messageBox.AddButton(Resources.WarningMinorIncompatibleContinue, YesId, false, true);
                    messageBox.RedirectCommand = new RelayCommand(() => { _lazyRedirect.Value.LaunchHelpRedirect(Redirects.HelpSnagxIncompatibleOpen); });
                break;
                // Both of these load warnings reuse the same open-file button with YesId, a
                // cancel-flagged Cancel with CancelId, and the same help target.
                case MessageBoxType.LoadMacIncompatibleFile:
                    messageBox = new CustomMessageBox(Resources.WarningIncompatibleMacFileBodyText, "Snagit", null, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.WarningIncompatibleMacFileOpenFile, YesId, false, true);
                    messageBox.AddButton(Resources.Cancel, CancelId, true);
                    messageBox.RedirectCommand = new RelayCommand(() => { _lazyRedirect.Value.LaunchHelpRedirect(Redirects.HelpSnagxIncompatibleOpen); });
                break;
                case MessageBoxType.LoadMacBezierCurve:
                    messageBox = new CustomMessageBox(Resources.WarningMacBezierCurveBodyText, "Snagit", null, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.WarningIncompatibleMacFileOpenFile, YesId, false, true);
                    messageBox.AddButton(Resources.Cancel, CancelId, true);
                    messageBox.RedirectCommand = new RelayCommand(() => { _lazyRedirect.Value.LaunchHelpRedirect(Redirects.HelpSnagxIncompatibleOpen); });
                break;
                // Cancel here carries NoId without the cancel flag, so choosing it reports No
                // rather than Cancel.
                case MessageBoxType.MoveLibraryPrompt:
                    messageBox = new CustomMessageBox(Resources.MoveLibraryPromptText, Resources.SnagitLibraryDialogTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.MoveLibraryButtonText, YesId, false, true);
                    messageBox.AddButton(Resources.Cancel, NoId);
                break;
                case MessageBoxType.FailedToCreateLibraryLocation:
                    messageBox = new CustomMessageBox(Resources.LibraryLocationErrorBodyText, Resources.SnagitLibraryDialogTitle, Resources.LibraryLocationErrorHeaderText, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                case MessageBoxType.FailedToRestoreSnagArchive:
                    messageBox = new CustomMessageBox(Resources.LibraryRestoreErrorBodyText, Resources.SnagitLibraryDialogTitle, Resources.LibraryRestoreErrorHeaderText, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                case MessageBoxType.RestoreSnagArchiveSuccess:
                    messageBox = new CustomMessageBox(Resources.RestoreCompleteBodyText, Resources.SnagitLibraryDialogTitle, Resources.RestoreCompleteHeaderText);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                case MessageBoxType.RestoreSnagArchiveConfirmation:
                    messageBox = new CustomMessageBox(Resources.ConfirmLibraryRestoreBodyText, Resources.SnagitLibraryDialogTitle, Resources.ConfirmLibraryRestoreHeaderText);
                    messageBox.AddButton(Resources.ImportBackupText, YesId, false, true);
                    messageBox.AddButton(Resources.Cancel, NoId, true);
                break;
                case MessageBoxType.UnableToConvertLibrary:
                    messageBox = new CustomMessageBox(Resources.LibraryConversionDisabledBodyText, Resources.LibraryConversionDisabledTitle, Resources.LibraryConversionDisabledHeaderText, CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                // Restart returns Yes but is not the default; Cancel carries both the cancel and
                // default flags and returns No.
                case MessageBoxType.RestartConfirmation:
                    messageBox = new CustomMessageBox(Resources.SettingsRestartMessage, Resources.SettingsRestartMessageTitle);
                    messageBox.AddButton(Resources.RestartNowText, YesId);
                    messageBox.AddButton(Resources.Cancel, NoId, isCancel: true, isDefault: true);
                break;
                case MessageBoxType.UsageDataRequiredForExperimentalFeatures:
                    messageBox = new CustomMessageBox(Resources.UsageDataRequiredForExperimentalFeaturesMessage, Resources.UsageDataRequiredForExperimentalFeaturesTitle);
                    messageBox.AddButton(Resources.UsageDataRequiredForExperimentalFeaturesDisableAnalyticsAndExperiments, YesId, false, true);
                    messageBox.AddButton(Resources.Cancel, NoId, true);
                break;
                case MessageBoxType.SaveAsMultipage:
                    messageBox = new CustomMessageBox(Resources.SaveAsMultipageMessage, Resources.EditorProductName, null, CustomMessageBoxIconType.Information);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                    // The only case that sets custom checkbox text, and only when the caller asked
                    // for the checkbox. For other types the checkbox is still enabled after the
                    // switch when requested, just without this text being set here.
                    if (showDontShowAgainCheckBox)
                    {
                        messageBox.DontShowAgainCheckText = Resources.DontShowAgain;
                    }
                break;
                case MessageBoxType.SaveWebpFileDimensionError:
                    messageBox = new CustomMessageBox(Resources.SaveWebpFileDimensionErrorBodyText, Resources.SnagitEditorWindowTitle, Resources.SaveWebpFileDimensionErrorHeaderText, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                break;
                case MessageBoxType.FeatureDisabled:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorFeatureDisabled, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.FileNameTooLong:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorFileNameTooLong, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.MustPickDestFolder:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorMustPickDestFolder, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.DuplicateHotkey:
                    messageBox = BuildSingleButtonDialog(Resources.ErrorDuplicateHotkey, Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.AboutDialogCredits:
                    messageBox = BuildSingleButtonDialog(Resources.AboutCreditsBody, Resources.AboutCreditsTitle, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case MessageBoxType.CloseAllPinnedItems:
                    messageBox = new CustomMessageBox(Resources.CloseAllPinnedItemsBody, Resources.CloseAllPinnedItemsTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.ButtonYes, YesId, false, true);
                    messageBox.AddButton(Resources.ButtonNo, NoId, false, false);
                break;
                case MessageBoxType.TrialSetupCancelled:
                    messageBox = new CustomMessageBox(Resources.TrialSetupCancelledBody, Resources.TrialSetupCancelledTitle);
                    // The complete-setup button carries YesId yet is both the cancel and default
                    // button, while the exit button returns No.
                    messageBox.AddButton(Resources.TrialSetupCancelledCompleteSetupButtonText, YesId, isCancel: true, isDefault: true);
                    messageBox.AddButton(Resources.ExitSnagitButtonText, NoId, false, false);
                break;
                // Three outcomes: recover is Yes, delete is No, and ask-later is the
                // cancel-flagged button with CancelId, so Cancel doubles as "ask later".
                case MessageBoxType.RecoverVideos:
                    messageBox = new CustomMessageBox(Resources.RecoverVideoMessage, Resources.RecoverVideoTitle, Resources.RecoverVideoHeader);
                    messageBox.AddButton(Resources.RecoverVideoRecoverButton, YesId, false, true);
                    messageBox.AddButton(Resources.DeleteHotKeyText, NoId, false, false);
                    messageBox.AddButton(Resources.LibraryConvertAskLater, CancelId, true, false);
                break;
                // Try-again carries CancelId, so a Cancel result here means retry; delete is Yes.
                case MessageBoxType.RecoveryFailed:
                    messageBox = new CustomMessageBox(Resources.RecoverVideoFailedMessage, Resources.RecoverVideoFailedTitle, null);
                    messageBox.AddButton(Resources.RecoverVideoFailedDelete, YesId, false, true);
                    messageBox.AddButton(Resources.RecoverVideoFailedTryAgain, CancelId, true, false);
                    messageBox.RedirectCommand = new RelayCommand(() => { _lazyRedirect.Value.LaunchHelpRedirect(Redirects.HelpRecoverVideo); });
                break;
                case MessageBoxType.ScrollingCaptureDimensionsTooSmall:
                    messageBox = BuildSingleButtonDialog(Resources.ScrollingCaptureDimensionsTooSmall, Resources.ScrollingCaptureDimensionsTooSmallTitle, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.WaitForUploadInProgress:
                    messageBox = BuildSingleButtonDialog(Resources.HelpUploadInProgress, Resources.SnagitEditorWindowTitle, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
				case MessageBoxType.CombineVideosError:
                    messageBox = BuildSingleButtonDialog(Resources.CombineVideosErrorMessage, Resources.CombineVideosError, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case MessageBoxType.UpdaterUnableToInstall:
                    // Declared here but also used by the next three cases. C# switch sections
                    // share one scope, so later sections can assign and read this variable while
                    // its declaration stays in this section; moving or removing it would break
                    // them.
                    string updaterDisplayName = string.Format(Resources.UpdaterInstallFailedHeading, "Snagit");
                    messageBox = new CustomMessageBox(
                        body: string.Format(Resources.UpdaterInstallFailedDetails, "Snagit"),
                        title: string.Format(Resources.UpdaterWindowTitle, "Snagit"),
                        header: updaterDisplayName,
                        iconType: CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                    messageBox.AddButton(Resources.UpdaterWindowReleaseNotesLearnMoreButton, NoId, true, false);
                break;
                case MessageBoxType.UpdaterUpToDate:
                    updaterDisplayName = string.Format(Resources.UpdaterUpToDateHeader, "Snagit");
                    messageBox = new CustomMessageBox(
                        body: string.Format(Resources.UpdaterUpToDateBody, "Snagit"),
                        title: string.Format(Resources.UpdaterWindowTitle, "Snagit"),
                        header: updaterDisplayName,
                        iconType: CustomMessageBoxIconType.Success);
                    // A single close button that still carries YesId, so dismissing through it
                    // reports Yes.
                    messageBox.AddButton(Resources.CloseButtonText, YesId, false, true);
                break;
                case MessageBoxType.ResetSettingsPrompt:
                    // Must be assigned in this section before use, because the assignment in the
                    // declaring section does not count as definite assignment here.
                    updaterDisplayName = Resources.SettingsResetPromptHeader;
                    messageBox = new CustomMessageBox(
                        body: Resources.SettingsResetPromptBody,
                        title: Resources.SnagitEditorWindowTitle,
                        header: updaterDisplayName,
                        iconType: CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.ButtonReset, YesId, false, true);
                    messageBox.AddButton(Resources.CancelButtonText, NoId, true);
                break;
                case MessageBoxType.FailedToBackupSettingsWarning:
                    updaterDisplayName = Resources.FailedToBackupHeader;
                    messageBox = new CustomMessageBox(
                        body: Resources.FailedToBackupBody,
                        title: Resources.SnagitEditorWindowTitle,
                        header: updaterDisplayName,
                        iconType: CustomMessageBoxIconType.Alert);
                    // Same buttons and ids as the reset prompt, Reset for Yes and Cancel for No,
                    // so a caller can handle both types with the same branch.
                    messageBox.AddButton(Resources.ButtonReset, YesId, false, true);
                    messageBox.AddButton(Resources.CancelButtonText, NoId, true);
                break;    
                case MessageBoxType.FailedToCloseSnagitForSettingsReset:
                    messageBox = BuildSingleButtonDialog(Resources.FailedToCloseSnagitForSettingsResetWarning, Resources.SnagitEditorWindowTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                break;
                case MessageBoxType.LicenseDisabled:
                    // Declared here and reused by the next case for the same shared-scope reason
                    // as the updater variable above.
                    string displayName = Resources.LicenseDisabledMessageHeader;
                    messageBox = new CustomMessageBox(
                        body: Resources.LicenseDisabledMessageBody,
                        title: "Snagit",
                        header: displayName,
                        iconType: CustomMessageBoxIconType.Alert);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                    messageBox.AddButton(Resources.ContactSupport, NoId);
                break;
                case MessageBoxType.ShouldRetryCamtasiaOnlineMultiTrackShare:
                    displayName = Resources.CamtasiaOnlineMultiTrackShareRetryHeader;
                    messageBox = new CustomMessageBox(
                        body: Resources.CamtasiaOnlineMultiTrackShareRetryMessage,
                        title: "Snagit",
                        header: displayName,
                        iconType: CustomMessageBoxIconType.Error);
                    // Retry returns Yes and is the default; view-location returns No.
                    messageBox.AddButton(Resources.IDS_Retry, YesId, false, true);
                    messageBox.AddButton(Resources.ButtonViewLocation, NoId);
                break;
            }

            // 0 equals CancelId, so when no box was built the mapping below yields Cancel.
            uint dialogResult = 0;
            if (messageBox != null)
            {
                // Enabled for every type whenever the caller asks, not only for the one case that
                // sets custom checkbox text.
                messageBox.EnableDontShowAgainCheck = showDontShowAgainCheckBox;

                // Subscribed through WeakEventManager instead of +=, so the box does not hold a
                // strong reference to the handler's target. It is attached before ShowDialog so
                // that selections made during the modal loop reach it.
                if (buttonSelectedEventHandler != null)
                {
                    WeakEventManager<CustomMessageBox, CustomMessageBoxEventArgs>.AddHandler(messageBox,
                        nameof(messageBox.ButtonSelected), buttonSelectedEventHandler);
                }

                // Blocks until the box closes and returns the id of the chosen button.
                dialogResult = messageBox.ShowDialog();
            }

            // Only 1, 2 and 3 get their own response; every other value falls to Cancel, including
            // 0 from CancelId buttons and any id this factory never assigns.
            MessageBoxResponse response;
            switch (dialogResult)
            {
                case YesId:
                    response = MessageBoxResponse.Yes;
                    break;
                case NoId:
                    response = MessageBoxResponse.No;
                    break;
                case DownloadId:
                    response = MessageBoxResponse.Download;
                    break;
                default:
                    response = MessageBoxResponse.Cancel;
                    break;
            }

            // DontShowAgain is true only when the caller asked for the checkbox, a box was built
            // and it reports the check as ticked. Example: with the flag true and an unhandled
            // type, messageBox?. yields null, ?? false applies, and the result is false.
            return new ShowMessageResult {MessageBoxResponse = response, DontShowAgain = showDontShowAgainCheckBox && (messageBox?.DontShowAgainChecked ?? false)};
        }

        /// <summary>
        /// Wraps the single string in a one-item list. A null data becomes a list holding null;
        /// First then returns null, and string.Format renders a null argument as nothing.
        /// </summary>
        public ShowMessageResult ShowContextualMessageBox(ContextualMessageBoxType messageBoxType, string data)
        {
            return ShowContextualMessageBox(messageBoxType, new List<string> { data });
        }

        /// <summary>
        /// Same flow as the enum overload, but the text is built from data. In the cases that call
        /// data.First(), an empty list throws InvalidOperationException before any box appears.
        /// RecoveryFinished reads data[0] and data[1] and so needs two items, while
        /// UnexpectedErrorOccurred uses FirstOrDefault and accepts an empty list. No listener or
        /// checkbox is offered here.
        /// </summary>
        public ShowMessageResult ShowContextualMessageBox(ContextualMessageBoxType messageBoxType, List<string> data)
        {
            // Same dispatcher check as the enum overload; data is captured by the closure and read
            // on the UI thread after the hop.
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                return dispatcher.Invoke(() => { return ShowContextualMessageBox(messageBoxType, data); });
            }

            CustomMessageBox messageBox = null;

            switch (messageBoxType)
            {
                case ContextualMessageBoxType.InvalidProfileFile:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.ErrorInvalidProfileFile, data.First()), Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                    break;
                case ContextualMessageBoxType.InvalidPresetFile:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.PresetImportErrorMessage, data.First()), Resources.PresetImportErrorTitle, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                    break;
                case ContextualMessageBoxType.PluginOutputError:
                    // The caller's text becomes the body verbatim, with no format string around
                    // it.
                    messageBox = BuildSingleButtonDialog(data.First(), Resources.ShareFailedErrorDialogTitle, Resources.ButtonOk);
                    break;
                case ContextualMessageBoxType.UnableToDownloadAsset:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.UnableToDownloadAssetMsg, data.First()), Resources.UnableToDownloadAssetTitle, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                    break;
                case ContextualMessageBoxType.ProblemInstallingTemplate:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.TemplateImportErrorMessage, data.First()), Resources.TemplateImportErrorTitle, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                    break;
                case ContextualMessageBoxType.UnsupportedTemplateObjectType:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.ErrorDisplayingTemplateMessage, data.First()), Resources.CreateImageFromTemplateDialogTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplateMinor:
                    // The template cases pass two arguments: data.First() fills {0} and a fixed
                    // literal fills {1}.
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.IncompatibleTemplateInstallMinorMessage, data.First(), "Snagit 2027"), 
                        Resources.IncompatibleTemplateInstallTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleButUsableTemplateMinor:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.IncompatibleButUsableTemplateInstallMinorMessage, data.First(), "Snagit 2027"), 
                        Resources.IncompatibleTemplateInstallTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplateMajor:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.IncompatibleTemplateInstallMajorMessage, data.First(), "Snagit 2027"), 
                        Resources.IncompatibleTemplateInstallTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplatesMinor:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.IncompatibleTemplatesInstallMinorMessage, data.First(), "Snagit 2027"), 
                        Resources.IncompatibleTemplateInstallTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleButUsableTemplatesMinor:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.IncompatibleButUsableTemplatesInstallMinorMessage, data.First(), "Snagit 2027"), 
                        Resources.IncompatibleTemplateInstallTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplatesMajor:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.IncompatibleTemplatesInstallMajorMessage, data.First(), "Snagit 2027"), 
                        Resources.IncompatibleTemplateInstallTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.UnableToChangeStampFolder:
                    // Null title, as in the stamp-deletion box of the enum overload.
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.StampFolderError, data.First()), null, Resources.ButtonOk);
                    break;
                case ContextualMessageBoxType.DeleteThemeConfirmation:
                    messageBox = new CustomMessageBox(string.Format(Resources.ToolThemeDeleteConfirmationMsg, data.First()), Resources.DeleteFileDialogTitle);
                    messageBox.AddButton(Resources.DeleteFileDialogYes, YesId);
                    // No is both the cancel and default button, while Yes has neither flag, so the
                    // delete choice is not the default in this box.
                    messageBox.AddButton(Resources.DeleteFileDialogNo, NoId, true, true);
                break;
                case ContextualMessageBoxType.ThemeFontCopyrightCheck:
                    messageBox = new CustomMessageBox(string.Format(Resources.ThemeFontsCopyrightWarningMessage, data.First()), Resources.ThemeFontsCopyrightWarningTitle, null, CustomMessageBoxIconType.Information);
                    // Export is the default and returns Yes; cancel carries NoId with the cancel
                    // flag.
                    messageBox.AddButton(Resources.ExportText, YesId, false, true);
                    messageBox.AddButton(Resources.CancelButtonText, NoId, true);
                break;
                case ContextualMessageBoxType.InvalidPrinterNameLength:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.ErrorInvalidPrinterNameLength, data.First()), Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Information);
                break;
                case ContextualMessageBoxType.VfiUnknownErrorWithErrorCode:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.ErrorVfiUnknownWithErrorCode, data.First()), Resources.IDS_ERROR_TITLE, Resources.ButtonOk, CustomMessageBoxIconType.Error);
                break;
                case ContextualMessageBoxType.SaveImagePrompt:
                    messageBox = new CustomMessageBox(string.Format(Resources.SaveImagePrompt, data.First()), Resources.SnagitEditorWindowTitle);
                    messageBox.AddButton(Resources.ButtonYes, YesId, false, true);
                    messageBox.AddButton(Resources.ButtonNo, NoId);
                break;
                case ContextualMessageBoxType.FailedToLoadDatastoreForConversion:
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.ErrorConversionDatastoreFailedToOpen, data.First()), Resources.SnagitEditorWindowTitle, Resources.ButtonOk, CustomMessageBoxIconType.Alert);
                    // The helper's box is given a help link after construction;
                    // BuildSingleButtonDialog returns the box unshown precisely so that callers
                    // can adjust it like this.
                    messageBox.RedirectCommand = new RelayCommand(() => { _lazyRedirect.Value.LaunchHelpRedirect(Redirects.HelpDatastoreError); });
                break;
                case ContextualMessageBoxType.UnsavedImagePrompt:
                    // Three buttons: save is Yes and the default, discard is No, and cancel
                    // carries CancelId and the cancel flag.
                    messageBox = new CustomMessageBox(string.Format(Resources.UnsavedImagePrompt, data.First()), Resources.UnsavedImageTitle, null, CustomMessageBoxIconType.Question);
                    messageBox.AddButton(Resources.SaveButtonText, YesId, false, true);
                    messageBox.AddButton(Resources.DiscardButtonText, NoId);
                    messageBox.AddButton(Resources.CancelButtonText, CancelId, true);
                break;
                case ContextualMessageBoxType.RecoveryFinished:
                    // data[0] fills {0} and data[1] fills {1}; a list with fewer than two items
                    // throws ArgumentOutOfRangeException from the indexer.
                    messageBox = BuildSingleButtonDialog(string.Format(Resources.RecoverVideoCompleteMessage, data[0], data[1]), Resources.RecoverVideoCompleteTitle, Resources.ButtonOk);
                break;
                case ContextualMessageBoxType.UnexpectedErrorOccurred:
                    // FirstOrDefault yields null on an empty list, and string.Format renders that
                    // as nothing, so this case tolerates receiving no data.
                    messageBox = new CustomMessageBox(string.Format(Resources.UnexpectedErrorOccurred, data.FirstOrDefault()), "Snagit", null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ButtonOk, YesId, false, true);
                    // The contact button gets its own command as the fifth argument. Its
                    // null-conditional chain means nothing is launched when the container resolved
                    // to null, and the button's id stays NoId.
                    messageBox.AddButton(Resources.ContactSupport, NoId, false, false,new RelayCommand(() => {
                        _lazyRedirect?.Value?.LaunchHelpRedirect(Redirects.TSSupportForm);
                    }));
                    break;
                case ContextualMessageBoxType.LicensingUnableToStartError:
                    // Contact is Yes and the default; quit is the cancel-flagged button with
                    // CancelId.
                    messageBox = new CustomMessageBox(string.Format(Resources.LicensingUnableToStartError,data.First()), Resources.LicensingUnableToStartTitle, null, CustomMessageBoxIconType.Error);
                    messageBox.AddButton(Resources.ContactSupport, YesId, false, true);
                    messageBox.AddButton(Resources.ButtonQuit, CancelId, true, false);
                break;
            }

            // As in the enum overload, 0 stands for Cancel when no case matched.
            uint dialogResult = 0;
            if (messageBox != null)
            {
                dialogResult = messageBox.ShowDialog();
            }

            MessageBoxResponse response;
            switch (dialogResult)
            {
                case YesId:
                    response = MessageBoxResponse.Yes;
                    break;
                case NoId:
                    response = MessageBoxResponse.No;
                    break;
                case DownloadId:
                    response = MessageBoxResponse.Download;
                    break;
                default:
                    response = MessageBoxResponse.Cancel;
                    break;
            }

            // Contextual boxes never enable the checkbox, so DontShowAgain is always false.
            return new ShowMessageResult {MessageBoxResponse = response, DontShowAgain = false};
        }

        /// <summary>
        /// Interop entry point: the caller supplies the text, title and button ids and gets
        /// ShowDialog's raw uint back, with no mapping to MessageBoxResponse. It does not marshal
        /// to the dispatcher, so it runs on whatever thread calls it. A null buttons list throws at
        /// the foreach, and an empty one shows a box with no buttons added here.
        /// </summary>
        public uint ShowMessageBox(string message, string title, List<ButtonInfo> buttons, bool showDontShowAgainCheckBox, out bool dontShowAgainChecked)
        {
            CustomMessageBox messageBox = new CustomMessageBox(message, title);

            // Each ButtonInfo becomes one button in list order. Ids pass through unchanged, and
            // duplicates or values outside the four constants are not checked here.
            foreach (var buttonInfo in buttons)
            {
                messageBox.AddButton(buttonInfo.Text, buttonInfo.Id, buttonInfo.IsCancel, buttonInfo.IsDefault);
            }

            messageBox.EnableDontShowAgainCheck = showDontShowAgainCheckBox;

            // The flag is raised only around the modal call. The reset runs only if ShowDialog
            // returns normally.
            SetIsMessageBoxShowing(true);
            uint result = messageBox.ShowDialog();
            SetIsMessageBoxShowing(false);

            // Copied whatever showDontShowAgainCheckBox was, unlike the enum overload, which ANDs
            // the checked state with the caller's flag.
            dontShowAgainChecked = messageBox.DontShowAgainChecked;

            return result;
        }

        /// <summary>
        /// Shows a one-button OK box and discards the result. After the dispatcher hop the early
        /// return is needed; without it the box would be shown a second time on the calling thread.
        /// </summary>
        public void ShowOkMessageBox(string message, string title, CustomMessageBoxIconType iconType)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                dispatcher.Invoke(() => { ShowOkMessageBox(message, title, iconType); });

                return;
            }

            // A null or empty title falls back to the error title; any other title is kept as
            // given.
            if (string.IsNullOrEmpty(title))
            {
                title = Resources.IDS_ERROR_TITLE;
            }

            // Uses the shared helper, so the box gets one default OK button carrying YesId.
            var messageBox = BuildSingleButtonDialog(message, title, Resources.ButtonOk, iconType, disableAnimation: false);

            // Same bracketing as the raw-string overload; here it runs on the UI thread after the
            // hop.
            SetIsMessageBoxShowing(true);

            messageBox.ShowDialog();

            SetIsMessageBoxShowing(false);
        }

        /// <summary>
        /// Reports the last value written by the show methods or the setter; the enum-driven
        /// overloads do not update it.
        /// </summary>
        public bool GetIsMessageBoxShowing()
        {
            return _isMessageBoxShowing;
        }

        /// <summary>
        /// Public, so other code can change the flag independently of the show calls in this class.
        /// </summary>
        public void SetIsMessageBoxShowing(bool isMessageBoxShowing)
        {
            _isMessageBoxShowing = isMessageBoxShowing;
        }

        /// <summary>
        /// Shared builder for single-button boxes: header null, one button with YesId that is the
        /// default and not cancel-flagged. DisableAnimation is set in the object initializer before
        /// the button is added. The box is returned unshown, so callers can still theme it or add a
        /// help link.
        /// </summary>
        private static CustomMessageBox BuildSingleButtonDialog(string message, string title, string buttonText, CustomMessageBoxIconType iconType = CustomMessageBoxIconType.None, bool disableAnimation = false)
        {
            CustomMessageBox messageBox = new CustomMessageBox(message, title, null, iconType)
            {
                DisableAnimation = disableAnimation
            };

            // YesId here means that, in the enum paths, this single button maps to
            // MessageBoxResponse.Yes whatever its label says.
            messageBox.AddButton(buttonText, YesId, false, true);

            return messageBox;
        }

        /// <summary>
        /// Adds the theme's dictionary to this one box's Resources and leaves the box otherwise
        /// unchanged.
        /// </summary>
        private void OverrideTheme(CustomMessageBox messageBox, UIColorTheme theme)
        {
            // The utility may return null, or a theme object with a null dictionary; in either
            // case the box keeps its current resources.
            var resources = DotNetAppUtils.UIColorThemeToThemeDictionary(theme)?.ResourceDictionary;
            if (resources != null)
            {
              // Because WPF searches merged dictionaries from the last one to the first, inserting
              // at index 0 lets any dictionary already merged into the box win on a key clash. The
              // theme still shadows resources looked up further out, such as those of the
              // application.
              messageBox?.Resources.MergedDictionaries.Insert(0, resources);
            }
        }
    }
}
