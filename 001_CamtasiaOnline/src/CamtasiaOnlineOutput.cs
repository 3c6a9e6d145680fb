/*
 * Uploads captured files to Camtasia Online as a plugin output module. PrepareOutputAsync runs
 * before upload and stays on the UI thread so it can show dialogs. It waits for an internet
 * connection, ensures sign-in, checks step-capture limits, gives the access token to the API
 * client and stores the chosen target in _selectedProject. OutputAsync reads that project and
 * uploads each file, plus any camera track, one after another. When every upload succeeds it
 * records the project as last used in the preferences file and returns the resulting URLs.
 */
using PluginCommon.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using static PluginCommon.Utils.NativeMethods;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using PluginCommon.DataTypes;
using PluginCommon.UI;
using CamtasiaOnline.Dialogs;

namespace CamtasiaOnline
{
    internal sealed class CamtasiaOnlineOutput : ObsaDexOutput
    {
        /// <summary>
        /// File name joined with the plugin's preferences directory in the constructor.
        /// </summary>
        private const string _preferencesXmlFileName = "CamtasiaOnlinePreferences.xml";

        private readonly ISignInContext<OAuthAuthenticationInfo> _signInContext;
        private readonly Api.CamtasiaOnlineApi _api;
        private readonly PreferencesManager<Preferences> _preferencesManager;
        /// <summary>
        /// Set by PrepareOutputAsync and read by OutputAsync, so OutputAsync depends on a
        /// successful PrepareOutputAsync having run first.
        /// </summary>
        private Api.Project _selectedProject;
        private readonly WebRequestRetryer _webRequestRetryer;


        public CamtasiaOnlineOutput(ObsaDexPlugin plugin, IAppContextProvider appContextProvider, string moduleId)
            : base(plugin, appContextProvider, moduleId)
        {
            _signInContext = appContextProvider.GetContext<ISignInContext<OAuthAuthenticationInfo>>();
            _preferencesManager = new PreferencesManager<Preferences>(Path.Combine(PluginContext.GetPreferencesDirectory(PluginId), _preferencesXmlFileName));
            // Created before the API client because the client is constructed with it; its error
            // title is formatted with the service name.
            _webRequestRetryer = new WebRequestRetryer(PluginContext, string.Format(CommonManagedRes.PluginResources.ErrorConnectingToServerTitle, "Camtasia Online"));
            _api = new Api.CamtasiaOnlineApi(PluginContext, _webRequestRetryer);
        }

        public override bool CanCancel => true;
        public override bool CanReportProgress => true;
        public override bool CanOutputMultiple => true;

        protected override async Task<bool> PrepareOutputAsync(string suggestedFileName, IEnumerable<FileMetadata> files, bool promptlessOutput)
        {
            // The check runs again after each OK, so the user can reconnect and retry; any other
            // button aborts the output.
            while (!IsConnectedToInternet())
            {
                if (MessageBox.Show(CommonManagedRes.PluginResources.ErrorNoInternet,
                        string.Format(CommonManagedRes.PluginResources.CamtasiaOnline_ErrorCommunicatingHeader, "Camtasia online"),
                        MessageBoxButton.OKCancel,
                        MessageBoxImage.Exclamation) != MessageBoxResult.OK)
                {
                    return false;
                }
            }

            // The sign-in dialog appears only when the user is not already signed in, and a
            // refused or failed sign-in aborts.
            if (!_signInContext.IsSignedIn() && !PromptUserToSignIn())
            {
                return false;
            }

            var stepCaptures = files.OfType<StepCaptureMetadata>().ToList();
            if (stepCaptures.Count > 0)
            {
                (int stepCaptureImageLimit, var isEnabledKeyFound, var isEnabledValue) = await _api.GetGenerativeScreencastInfoAsync().ConfigureAwait(true);
                // The warning appears only if the server reported the key, it is enabled, the
                // limit is positive and some capture is over it. For example, a limit of 20 with a
                // 25-step capture shows the dialog, while a limit of 0 skips the check.
                if (isEnabledKeyFound && isEnabledValue && stepCaptureImageLimit > 0 && stepCaptures.Any(x => x.NumOfSteps > stepCaptureImageLimit))
                {
                    var dialog = new StepLimitDialog(stepCaptureImageLimit);
                    new WindowInteropHelper(dialog).Owner = PluginContext.GetParentWindowHwnd();
                    if (!dialog.ShowDialog().GetValueOrDefault())
                    {
                        return false;
                    }
                }
            }

            // Set after sign-in is confirmed and before the feature-switch and project requests.
            _api.SetAccessToken(_signInContext.GetAuthenticationInfo().AccessToken);

            // When this returns true the user picks a project from the server's list; otherwise
            // uploads go to the default project with no prompt.
            if (await _api.GetFeatureSwitchEndpointResponseAsync())
            {
                var projectList = await _api.GetProjectAsync().ConfigureAwait(true);
                var viewModel = new ProjectPickerViewModel(PluginContext, projectList, _preferencesManager);
                var result = PluginDialog.ShowPluginDialog(new ProjectPicker(viewModel), PluginContext.GetParentWindowHwnd());

                // The selection is stored whichever button closed the picker, but output continues
                // only on OK.
                _selectedProject = viewModel.SelectedProject;
                return result == PluginDialogResult.OK;
            }
            else
            {
                _selectedProject = Api.Project.DefaultProject;
                return true;
            }
        }

        /// <summary>
        /// Returns true only when the dialog returns true; a null dialog result counts as false.
        /// </summary>
        private bool PromptUserToSignIn()
        {
            var dialog = new TscSignInDialog(_signInContext,
                string.Format(CommonManagedRes.PluginResources.CamtasiaOnline_ShareWindowTitle, "Camtasia Online"),
                CommonManagedRes.PluginResources.SignInRequired,
                string.Format(CommonManagedRes.PluginResources.CamtasiaOnline_NotSignedInMessage, "Camtasia online"),
                CommonManagedRes.PluginResources.ButtonTextSignInNoAccel,
                CommonManagedRes.PluginResources.CancelButtonTextNoAccel,
                new Uri("pack://application:,,,/CamtasiaOnline;component/Resources/CamtasiaOnline.png"));
            new WindowInteropHelper(dialog).Owner = PluginContext.GetParentWindowHwnd();

            var signInSuccess = dialog.ShowDialog();

            if (signInSuccess.GetValueOrDefault())
            {
                // Brings the host window back to the front after a successful sign-in.
                SetForegroundWindow(PluginContext.GetParentWindowHwnd());
            }

            return signInSuccess.GetValueOrDefault();
        }

        /// <summary>
        /// Divides by 2^30; for example 1610612736 bytes gives 1.5, shown as "1.5" by the "0.##"
        /// format.
        /// </summary>
        private static double BytesToGB(long bytes)
        {
            const long BytesPerGigabyte = 1024L * 1024L * 1024L;
            return bytes / (double)BytesPerGigabyte;
        }
        protected override async Task<OutputResultInfo> OutputAsync(IEnumerable<FileMetadata> files, IOutputListener listener, CancellationToken cancelToken)
        {
            // Every failure returns early, so the index passed to UploadAsync equals the file's
            // position in allFiles.
            var fileIndex = 0;
            var listOfUrls = new List<string>();
            var firstUrl = string.Empty;
            var projectId = _selectedProject.Id;
            var allFiles = new List<FileMetadata>();
            // Flattens the input so each video's camera track is uploaded as a separate file
            // directly after its video.
            foreach (var file in files)
            {
                allFiles.Add(file);
                if (file is VideoMetadata v && v.CameraTrackInfo != null)
                {
                    allFiles.Add(v.CameraTrackInfo);
                }
            }
            foreach (var file in allFiles)
            {
                try
                {
                    if (cancelToken.IsCancellationRequested)
                    {
                        return CancelledResult;
                    }

                    var (success, tooLargeSize, tscProjectId, url) = await _api.UploadAsync(file, projectId, fileIndex, listener, cancelToken).ConfigureAwait(false);

                    // Checked again after the await so that a cancel during upload never leads to
                    // dialogs or recorded URLs.
                    if (cancelToken.IsCancellationRequested)
                    {
                        return CancelledResult;
                    }
                    // A size value marks a rejection for size: -1 gives the generic message, and
                    // any other value is shown in gigabytes.
                    if (!success && tooLargeSize.HasValue)
                    {
                        var body = tooLargeSize == -1
                            ? string.Format(CommonManagedRes.PluginResources.CamtasiaOnline_VideoTooLargeGeneric, "Camtasia online")
                            : string.Format(CommonManagedRes.PluginResources.CamtasiaOnline_VideoTooLargeGB, BytesToGB(tooLargeSize.Value).ToString("0.##"), "Camtasia online");

                        var result = PluginMessageBoxWrapper.ShowModal(PluginContext.GetParentWindowHwnd(), PluginContext.GetProductDisplayName(),
                            CommonManagedRes.PluginResources.CamtasiaOnline_VideoTooLargeHeader,
                            body,
                            MessageBoxImageType.Warning,
                            CommonManagedRes.PluginResources.ButtonTextOk,
                            CommonManagedRes.PluginResources.CamtasiaOnline_ButtonTextLearnMore);

                        // A Cancel result from this message box opens the help redirect page
                        // through the shell.
                        if (result == PluginDialogResult.Cancel)
                        {
                            Process.Start(new ProcessStartInfo(RedirectBuilder.GetRedirectUrl(Server.FromString(PluginContext.GetServerEnvironment()), "HELP_VIDEOEDITING", PluginContext.GetProductName(), UtilityMethods.GetProductVersion())) { UseShellExecute = true });
                        }

                        // An empty message, since the warning has already been shown.
                        return FailedResult(string.Empty);
                    }
                    if (!success)
                    {
                        return FailedResult(CommonManagedRes.PluginResources.CamtasiaOnline_UploadFailed);
                    }

                    // The first upload supplies the URL that is opened and copied. When the
                    // default project was chosen, the project id returned by the server replaces
                    // it, so later files and the saved preference use that project.
                    if (fileIndex == 0)
                    {
                        firstUrl = url;
                        if (_selectedProject.Id == Api.Project.DefaultProject.Id)
                        {
                            projectId = tscProjectId;
                        }
                    }
                    listOfUrls.Add(url);
                }
                catch (TaskCanceledException)
                {
                    // Cancellation surfacing as an exception from the upload is reported as a
                    // cancel, not a failure.
                    return CancelledResult;
                }
                fileIndex++;
            }

            // Reached only when all uploads succeed; the first URL is opened now and again by the
            // destination action.
            _preferencesManager.Preferences.LastUsedProjectId = projectId;
            _preferencesManager.Write();
            Process.Start(new ProcessStartInfo(firstUrl) { UseShellExecute = true });
            return new OutputResultInfo()
            {
                Result = OutputResult.Success,
                ClipboardData = firstUrl,
                OutputLocations = listOfUrls,
                OpenOutputDestinationAction = () => { Process.Start(new ProcessStartInfo(firstUrl) { UseShellExecute = true }); }
            };
        }
    }
}
