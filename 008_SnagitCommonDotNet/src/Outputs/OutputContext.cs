/*
 * Supplies outputs with a parent window handle and a per-output preferences folder, mapping each
 * id to Preferences\Output\<id> under the roaming application-data directory from ISnagitPaths;
 * that base path is built once in the constructor.
 */
using System;
using System.IO;
using SnagitCommonDotNet.Utilities;
using ObsaDex.ExtensibilityFramework.Outputs;

namespace SnagitCommonDotNet.Outputs
{
    public class OutputContext : IOutputContext
    {
        #region Fields

        private readonly ParentHandleProvider _handleProvider;
        private readonly string _outputPrefsDir;

        #endregion

        #region Constructors

        public OutputContext(ParentHandleProvider handleProvider, ISnagitPaths snagitPaths)
        {
            _handleProvider = handleProvider;
            var agentPreferences = Path.Combine(snagitPaths.AppDataRoamingSnagitDirectory, "Preferences");
            _outputPrefsDir = Path.Combine(agentPreferences, "Output");
        }

        #endregion

        #region IOutputContext Interface

        public IntPtr GetParentWindowHwnd()
        {
            // Reads the provider's Handle on every call instead of caching it at construction.
            return _handleProvider.Handle;
        }

        public string GetPreferencesDirectory(string id)
        {
            return Path.Combine(_outputPrefsDir, id);
        }

        #endregion
    }
}
