/*
 * Collects plugin features and hands each one an app context provider holding the plugin, sign-in,
 * protocol and client-info contexts. Features that initialise are stored in a lock-guarded list,
 * and ModulesAdded is then raised with the modules gathered from that batch. GetModules<T> later
 * asks each stored feature for its modules again, keeping only enabled features and modules of the
 * requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Composition;
using ObsaDex.ExtensibilityFramework.Plugins;

namespace SnagitCommonDotNet.Outputs
{
    public sealed class ThreadSafeFeatureProvider : IThreadSafeFeatureProvider
    {
        /// <summary>
        /// Every add and every enumeration of this list happens under _featureLock, so
        /// GetModules&lt;T&gt; can run while another thread adds features.
        /// </summary>
        private readonly List<IFeature> _features = new List<IFeature>();
        private readonly object _featureLock = new object();
        private readonly IAppContextProvider _appContextProvider;

        public ThreadSafeFeatureProvider(IPluginContext pluginContext, ISignInContext<OAuthAuthenticationInfo> signInContext, IProtocolContext protocolContext, IClientInfoContext clientInfoContext)
        {
            var appContextProvider = new AppContextProvider();
            appContextProvider.Add(pluginContext);
            appContextProvider.Add(signInContext);
            appContextProvider.Add(protocolContext);
            appContextProvider.Add(clientInfoContext);

            _appContextProvider = appContextProvider;
        }

        public event EventHandler<ModulesAddedEventArgs> ModulesAdded;

        /// <summary>
        /// A null sequence is a no-op. A feature whose Initialize or GetModules throws is skipped
        /// without being stored, and the rest of the batch continues. The same feature passed twice
        /// is stored twice.
        /// </summary>
        public void AddFeatures(IEnumerable<IFeature> features)
        {
            if (features == null) return;

            var addedModules = new List<IFeatureModule>();

            foreach (var feature in features)
            {
                try
                {
                    feature.Initialize(_appContextProvider);
                    addedModules.AddRange(feature.GetModules());

                    lock (_featureLock)
                    {
                        _features.Add(feature);
                    }
                }
                catch
                {
                    // Feature failed to initialize correctly.
                }
            }

            // The event is raised outside the lock, on the calling thread, and only when the batch
            // produced at least one module.
            if (addedModules.Count > 0)
            {
                ModulesAdded?.Invoke(this, new ModulesAddedEventArgs(addedModules));
            }
        }

        public IReadOnlyList<T> GetModules<T>()
            where T : IFeatureModule
        {
            var result = new List<T>();
            lock (_featureLock)
            {
                // IsEnabled is checked at query time, so a feature disabled after being added
                // contributes no modules.
                foreach (var feature in _features.Where(feature => feature.IsEnabled))
                {
                    result.AddRange(feature.GetModules().OfType<T>());
                }
            }

            return result;
        }
    }

    public sealed class ModulesAddedEventArgs : EventArgs
    {
        public ModulesAddedEventArgs(List<IFeatureModule> modules)
        {
            // The caller's list is stored as given, not copied.
            Modules = modules;
        }

        public List<IFeatureModule> Modules { get; }
    }
}
