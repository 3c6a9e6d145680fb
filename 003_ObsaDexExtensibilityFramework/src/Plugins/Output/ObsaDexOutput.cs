using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ObsaDex.ExtensibilityFramework.Plugins.Output
{
    /// <summary>
    /// Base of a plug-in's output module. The host lists it by its name, icon and capability flags
    /// and runs it through <see cref="RunOutputAsync"/>.
    /// </summary>
    public abstract class ObsaDexOutput : IFeatureModule
    {
        private readonly ObsaDexPlugin _plugin;
        private readonly IAppContextProvider _appContextProvider;

        protected ObsaDexOutput(ObsaDexPlugin plugin, IAppContextProvider appContextProvider, string moduleId)
        {
            _plugin = plugin;
            _appContextProvider = appContextProvider;
            Id = moduleId;
        }

        /// <summary>
        /// A new result telling the host the output was cancelled.
        /// </summary>
        public static OutputResultInfo CancelledResult => new OutputResultInfo { Result = OutputResult.Cancelled };

        /// <summary>
        /// Id of this module.
        /// </summary>
        public string Id { get; }

        public string PluginId => _plugin.Id;

        public string Name => _plugin.Name;

        public Icon PluginIcon => _plugin.PluginIcon;

        public virtual bool CanCancel => false;

        public virtual bool CanReportProgress => false;

        public virtual bool CanOutputMultiple => false;

        public virtual bool CanShowOptions => false;

        public virtual bool HasMenu => false;

        public virtual bool OutputsToWeb => false;

        /// <summary>
        /// Formats the output accepts; all known formats unless overridden.
        /// </summary>
        public virtual IEnumerable<FileFormat> SupportedFileFormats =>
            Enum.GetValues(typeof(FileFormat)).Cast<FileFormat>().Where(f => f != FileFormat.Unknown);

        public bool SupportsImages => SupportedFileFormats.Any(f => f.IsImage());

        public bool SupportsAnimatedGifs => SupportedFileFormats.Contains(FileFormat.Gif);

        public bool SupportsVideos => SupportedFileFormats.Any(f => f.IsVideo());

        protected IPluginContext PluginContext => _appContextProvider.GetContext<IPluginContext>();

        /// <summary>
        /// This module's own preferences folder.
        /// </summary>
        protected string SettingsDirectory => PluginContext.GetPreferencesDirectory(PluginId, Id);

        public virtual void ShowOptions()
        {
        }

        public virtual List<IOutputMenuItem> GetMenu()
        {
            return new List<IOutputMenuItem>();
        }

        /// <summary>
        /// Runs the output as the host does: <see cref="PrepareOutputAsync"/> first, then, only when
        /// it agreed, <see cref="OutputAsync"/> on the same files. A refused preparation or a
        /// cancellation gives <see cref="CancelledResult"/>; an exception gives a failed result
        /// carrying its message.
        /// </summary>
        public async Task<OutputResultInfo> RunOutputAsync(string suggestedFileName, IEnumerable<FileMetadata> files, bool promptlessOutput,
            IOutputListener listener, CancellationToken cancelToken)
        {
            var fileList = files.ToList();
            try
            {
                if (!await PrepareOutputAsync(suggestedFileName, fileList, promptlessOutput).ConfigureAwait(true))
                {
                    return CancelledResult;
                }

                return await OutputAsync(fileList, listener, cancelToken).ConfigureAwait(true) ?? FailedResult(string.Empty);
            }
            catch (OperationCanceledException)
            {
                return CancelledResult;
            }
            catch (Exception ex)
            {
                return FailedResult(ex.Message);
            }
        }

        /// <summary>
        /// Asks what the output needs before sending (sign-in, destination...); false stops the
        /// output. Agrees unless overridden.
        /// </summary>
        protected virtual Task<bool> PrepareOutputAsync(string suggestedFileName, IEnumerable<FileMetadata> files, bool promptlessOutput)
        {
            return Task.FromResult(true);
        }

        protected abstract Task<OutputResultInfo> OutputAsync(IEnumerable<FileMetadata> files, IOutputListener listener, CancellationToken cancelToken);

        protected OutputResultInfo FailedResult(string message)
        {
            return new OutputResultInfo { Result = OutputResult.Failure, Message = message };
        }
    }
}
