using System;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// What the host tells a plug-in about itself. The host implements it.
    /// </summary>
    public interface IPluginContext
    {
        /// <summary>
        /// Whether the host calls sharing "export".
        /// </summary>
        bool UseExportTerminology { get; }

        /// <summary>
        /// Window that owns the plug-in's dialogs.
        /// </summary>
        IntPtr GetParentWindowHwnd();

        /// <summary>
        /// The plug-in's preferences folder; it exists when returned.
        /// </summary>
        string GetPreferencesDirectory(string id);

        /// <summary>
        /// A module's preferences folder, inside its plug-in's folder; it exists when returned.
        /// </summary>
        string GetPreferencesDirectory(string pluginId, string moduleId);

        string GetProductName();

        string GetProductDisplayName();

        /// <summary>
        /// The server environment in lower case: "dev", "stage" or "live".
        /// </summary>
        string GetServerEnvironment();

        void TrackPluginEvent(string pluginId, int eventId);
    }
}
