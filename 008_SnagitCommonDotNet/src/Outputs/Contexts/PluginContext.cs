/*
 * Gives hosted plugins what they need from the host application: the parent window handle and
 * per-plugin or per-module preference folders under the roaming Snagit Preferences\Output
 * directory. It also supplies fixed product names and the current server environment as a
 * lowercase string. Plugin usage events arrive as a plugin id plus an integer, are cast to a
 * plugin-specific enum, and are forwarded to the tracker under a fixed group. The tracker is not
 * resolved when the context is built; the dependency container is asked for it the first time an
 * event is recorded.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using ObsaDex.DependencyInjection;
using ObsaDex.ExtensibilityFramework.Plugins;
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.Wrappers;

namespace SnagitCommonDotNet.Outputs.Contexts
{
    public class PluginContext : IPluginContext
    {
        private readonly IParentWindowWrapper _parentWindowWrapper;
        private readonly string _outputPrefsDir;
        private readonly IDirectory _directory;
        private readonly IServerEnvironmentManager _environmentManager;
        /// <summary>
        /// Lazy&lt;T&gt; runs the factory only on the first access to Value, so
        /// ITrackerbirdController need not be registered when this context is constructed. If no
        /// event is ever tracked, it is never resolved.
        /// </summary>
        private Lazy<ITrackerbirdController> _lazyTrackerbird;

        public PluginContext(IParentWindowWrapper parentWindowWrapper, ISnagitPaths snagitPaths, IDirectory directory, IServerEnvironmentManager environmentManager)
        {
            _parentWindowWrapper = parentWindowWrapper;
            var prefDir = Path.Combine(snagitPaths.AppDataRoamingSnagitDirectory, "Preferences");
            // For example, if the roaming directory is R, every preference folder handed out lives
            // under R\Preferences\Output.
            _outputPrefsDir = Path.Combine(prefDir, "Output");
            _directory = directory;
            _environmentManager = environmentManager;

            _lazyTrackerbird = new Lazy<ITrackerbirdController>(() => Dependency.DependencyContainer.Resolve<ITrackerbirdController>());
        }

        public IntPtr GetParentWindowHwnd()
        {
            // In snagit we use the snagit window instead of the plugin support one because we are handling 
            // thread affinities ourselves.
            return _parentWindowWrapper.Handle;
        }

        public string GetPreferencesDirectory(string id)
        {
            // A plugin id "P" yields R\Preferences\Output\P. The folder is created if missing on
            // every call, so callers can write into it immediately.
            var pluginPrefsPath = Path.Combine(_outputPrefsDir, id);
            _directory.CreateDirectoryIfItDoesntExist(pluginPrefsPath);
            return pluginPrefsPath;
        }

        public string GetPreferencesDirectory(string pluginId, string moduleId)
        {
            // Module folders nest inside their plugin's folder, e.g. pluginId "P" and moduleId "M"
            // give R\Preferences\Output\P\M.
            var modulePrefsDir = Path.Combine(_outputPrefsDir, pluginId, moduleId);
            _directory.CreateDirectoryIfItDoesntExist(modulePrefsDir);
            return modulePrefsDir;
        }

        public string GetProductName()
        {
            return "Snagit";
        }

        public string GetProductDisplayName()
        {
            return "Snagit";
        }

        public string GetServerEnvironment()
        {
            // Yields the environment enum's member name in lower case. ToLower uses the current
            // culture.
            return _environmentManager.GetServerEnvironment().ToString().ToLower();
        }

        public void TrackPluginEvent(string pluginId, int eventId)
        {
            // Plugin ids are matched by exact, case-sensitive string comparison, so a differently
            // cased id is not recognised. Unknown ids are ignored without error.
            switch (pluginId)
            {
                case "{672CDBDB-0270-4eb9-83EC-216377522D21}":
                    // The integer is cast without validation; a value matching no enum member
                    // falls through the inner switch and nothing is tracked.
                    TrackYouTubeEvent((YouTubeTracker) eventId);
                    break;
                case "{293600C7-E7B6-4f06-9329-D8522A33C7E8}":
                    TrackCamtasiaPluginEvent((CamtasiaPluginTracker) eventId);
                    break;
            }
        }

        /// <summary>
        /// Stub. We don't need this terminology
        /// </summary>
        public bool UseExportTerminology => false;

        /// <summary>
        /// Maps each of three Camtasia plugin events one-to-one onto a tracker event in the
        /// Conversion group. Other values are ignored.
        /// </summary>
        private void TrackCamtasiaPluginEvent(CamtasiaPluginTracker eventId)
        {
            switch (eventId)
            {
                case CamtasiaPluginTracker.CamtasiaNotInstalled:
                    {
                        // The first tracked event in either helper triggers the container lookup
                        // through the lazy wrapper.
                        _lazyTrackerbird.Value.TrackEventUnderGroup(TrackerGroup.Conversion,
                            TrackerEvent.CamtasiaPlugin_CamtasiaNotInstalled);
                    }
                    break;
                case CamtasiaPluginTracker.LearnMore:
                    {
                        _lazyTrackerbird.Value.TrackEventUnderGroup(TrackerGroup.Conversion,
                            TrackerEvent.CamtasiaPlugin_LearnMore);
                    }
                    break;
                case CamtasiaPluginTracker.StartTrial:
                    {
                        _lazyTrackerbird.Value.TrackEventUnderGroup(TrackerGroup.Conversion,
                            TrackerEvent.CamtasiaPlugin_StartTrial);
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps the four free and pro duration warning and limit events onto screencast tracker
        /// events in the ShareLink group. Other values are ignored.
        /// </summary>
        private void TrackYouTubeEvent(YouTubeTracker eventId)
        {
            switch (eventId)
            {
                case YouTubeTracker.FreeDurationWarning:
                    {
                        _lazyTrackerbird.Value.TrackEventUnderGroup(TrackerGroup.ShareLink,
                            TrackerEvent.FreeScreencastWarning);
                    }
                    break;

                case YouTubeTracker.FreeDurationLimit:
                    {
                        _lazyTrackerbird.Value.TrackEventUnderGroup(TrackerGroup.ShareLink,
                            TrackerEvent.FreeScreencastLimit);
                    }
                    break;

                case YouTubeTracker.ProDurationWarning:
                    {
                        _lazyTrackerbird.Value.TrackEventUnderGroup(TrackerGroup.ShareLink,
                            TrackerEvent.ProScreencastWarning);
                    }
                    break;

                case YouTubeTracker.ProDurationLimit:
                    {
                        _lazyTrackerbird.Value.TrackEventUnderGroup(TrackerGroup.ShareLink,
                            TrackerEvent.ProScreencastLimit);
                    }
                    break;
            }
        }
    }
}
