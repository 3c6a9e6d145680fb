using System.Collections.Generic;

namespace ObsaDex.ExtensibilityFramework
{
    /// <summary>
    /// A feature a host discovers and loads. The host hands in its contexts through
    /// <see cref="Initialize"/>, then takes the feature's modules.
    /// </summary>
    public interface IFeature
    {
        /// <summary>
        /// Whether the host should use this feature's modules.
        /// </summary>
        bool IsEnabled { get; }

        void Initialize(IAppContextProvider contextProvider);

        IEnumerable<IFeatureModule> GetModules();
    }
}
