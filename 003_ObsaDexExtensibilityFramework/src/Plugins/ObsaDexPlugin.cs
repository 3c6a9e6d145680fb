using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Linq;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// Base of every plug-in. The inherited export lets a host find each derived plug-in through
    /// MEF as an <see cref="IFeature"/>.
    /// </summary>
    [InheritedExport(typeof(IFeature))]
    public abstract class ObsaDexPlugin : IFeature
    {
        private readonly object _modulesLock = new object();
        private List<IFeatureModule> _modules;

        /// <summary>
        /// Fixed identifier of the plug-in.
        /// </summary>
        public abstract string Id { get; }

        public abstract string Name { get; }

        public abstract Icon PluginIcon { get; }

        public virtual bool IsEnabled => true;

        /// <summary>
        /// The host's contexts, as handed to <see cref="Initialize"/>.
        /// </summary>
        protected IAppContextProvider ContextProvider { get; private set; }

        public void Initialize(IAppContextProvider contextProvider)
        {
            lock (_modulesLock)
            {
                ContextProvider = contextProvider;
                _modules = null;
            }
        }

        /// <summary>
        /// Creates the modules on the first call and returns the same modules afterwards. Each
        /// plug-in's modules are created with the plug-in's <see cref="Id"/> as module id.
        /// </summary>
        public IEnumerable<IFeatureModule> GetModules()
        {
            lock (_modulesLock)
            {
                if (_modules == null)
                {
                    _modules = (CreateModules(Id) ?? Enumerable.Empty<IFeatureModule>()).ToList();
                }

                return _modules.AsReadOnly();
            }
        }

        protected abstract IEnumerable<IFeatureModule> CreateModules(string moduleId);
    }
}
