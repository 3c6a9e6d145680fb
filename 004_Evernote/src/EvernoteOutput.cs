/*
 * Sends a captured PNG or JPG image to Evernote, either through a locally installed Evernote
 * client or by uploading to a notebook on the Evernote service, as chosen by the SendToClient
 * preference. OutputAsync moves the work to a background thread. Output then rereads preferences
 * and, for web uploads, checks the connection with a retry prompt. If sharing cannot proceed it
 * opens the options form, may prompt for a note title and message, and hands the file to
 * EvernoteUploadManager.Upload. Preferences live in the static AppPrefs and are reread at each
 * entry point, so changes made in the options form take effect on the next send.
 */
using PluginCommon.Utils;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using System.Windows;
using CommonManagedRes;
using System.Windows.Interop;
using Evernote.Windows;

namespace Evernote
{
    internal sealed class EvernoteOutput : ObsaDexOutput
    {
        public EvernoteOutput(
            ObsaDexPlugin plugin,
            IAppContextProvider appContextProvider,
            string moduleId)
            : base(plugin, appContextProvider, moduleId)
        {
            // SetupPrefs must come before the first Read, because it points AppPrefs at this
            // module's settings directory.
            AppPrefs.SetupPrefs(SettingsDirectory);

            AppPrefs.Read();
        }

        public override bool CanShowOptions
        {
            get
            {
                return true;
            }
        }

        public override bool HasMenu
        {
            get { return true; }
        }

        public override bool OutputsToWeb
        {
            // Sending to the local client counts as non-web output, so the host sees web output
            // only while SendToClient is false.
            get { return !AppPrefs.SendToClient; }
        }

        public override IEnumerable<FileFormat> SupportedFileFormats
        {
            get { return new[] { FileFormat.Png, FileFormat.Jpg }; }
        }

        public override void ShowOptions()
        {
            // Rereads preferences in case they changed since construction.
            AppPrefs.Read();

            using (var prefs = new OptionsForm())
            {
                // The product name is set on EvernoteHelper before the form is shown, both here
                // and in Output.
                EvernoteHelper.ProductDisplayName = PluginContext.GetProductDisplayName();
                prefs.ShowDialog(new HostWindow(PluginContext.GetParentWindowHwnd()));
            }
        }

        public override List<IOutputMenuItem> GetMenu()
        {
            // The send item passes null as its action, while the options item passes ShowOptions
            // with SaveSettingsOnly timing.
            return new List<IOutputMenuItem>
            {
                new ButtonOutputMenuItem(PluginResources.Evernote_SendToEvernote, null, MenuItemOutputTiming.SendNow),
                new SeparatorOutputMenuItem(),
                new ButtonOutputMenuItem(PluginResources.MenuTextOptions, ShowOptions, MenuItemOutputTiming.SaveSettingsOnly)
            };
        }

        protected override async Task<OutputResultInfo> OutputAsync(IEnumerable<FileMetadata> files, IOutputListener listener, CancellationToken cancelToken)
        {
            return await UtilityMethods.CallOnBackgroundThreadAsync(() =>
                                                                    Output(files, listener, cancelToken));
        }

        private OutputResultInfo Output(IEnumerable<FileMetadata> files, IOutputListener listener, CancellationToken cancelToken)
        {
            // Only the first file is sent, and an empty sequence makes First throw
            // InvalidOperationException.
            var file = files.First();

            AppPrefs.Read();

            // Each OK repeats the connection check, so the user can fix the connection and retry.
            // Any other answer cancels. Client mode skips the check entirely.
            while (!AppPrefs.SendToClient && !EvernoteHelper.CanConnect())
            {
                if (MessageBox.Show(PluginResources.Evernote_ConnectionErrorMessage,
                                       PluginResources.Evernote_ConnectionErrorTitle,
                                       MessageBoxButton.OKCancel,
                                       MessageBoxImage.Warning)
                    != MessageBoxResult.OK)
                {
                    return ObsaDexOutput.CancelledResult;
                }
            }

            // The options form is offered once. The output continues only if the form returns OK
            // and the requirements are met afterwards.
            if (!CanShareToEvernote())
            {
                using (var prefs = new OptionsForm())
                {
                    EvernoteHelper.ProductDisplayName = PluginContext.GetProductDisplayName();
                    // Comparing with DialogResult.OK yields a plain true or false, so result is
                    // never null here.
                    bool? result = prefs.ShowDialog(new HostWindow(PluginContext.GetParentWindowHwnd())) == System.Windows.Forms.DialogResult.OK;
                    if (!(result == true && CanShareToEvernote()))
                    {
                        return ObsaDexOutput.CancelledResult;
                    }
                }
            }

            if (AppPrefs.SendToClient)
            {
                // The client path ignores notebook, title and message and passes empty strings.
                return EvernoteUploadManager.Upload(false, file.FilePath, string.Empty, string.Empty, string.Empty);
            }

            string notebookGuid = string.Empty;
            var noteTitle = string.Empty;
            var noteMessage = string.Empty;

            if (AppPrefs.PromptTitleMessage)
            {
                NoteInfoDialog dialog = new NoteInfoDialog();

                // The WPF dialog is parented to the host window through its native handle, so it
                // opens as the host's modal child.
                var helper = new WindowInteropHelper(dialog);
                helper.Owner = PluginContext.GetParentWindowHwnd();
                // ShowDialog returns a nullable bool, and both false and null cancel.
                if (dialog.ShowDialog() != true)
                {
                    return ObsaDexOutput.CancelledResult;
                }
                else
                {
                    noteTitle = dialog.NoteTitle;
                    noteMessage = dialog.Message;
                }
            }

            // notebookGuid stays empty, and the title and message are empty unless the prompt was
            // shown and confirmed.
            return EvernoteUploadManager.Upload(true, file.FilePath, notebookGuid, noteTitle, noteMessage);
        }

        /// <summary>
        /// Web upload needs valid credentials and client mode needs Evernote installed, and
        /// SendToClient decides which one check applies.
        /// </summary>
        private static bool CanShareToEvernote()
        {
            //Since the user requested to send captures to a client, they shouldn't need credentials
            return (AppPrefs.SendToClient == false && EvernoteHelper.CredentialsValid()) ||
                   AppPrefs.SendToClient && EvernoteHelper.IsEvernoteInstalled();
        }
    }
}
