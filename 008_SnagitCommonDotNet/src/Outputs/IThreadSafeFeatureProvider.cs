using System;
using System.Collections.Generic;
using ObsaDex.ExtensibilityFramework;

namespace SnagitCommonDotNet.Outputs
{
    /// <summary>
    /// Provides features as seen by the allocation of time and memory resources. When feature ownership is
    /// granted to a <see cref="IFeatureModule"/>, any number of semantic choices have been made on the author's
    /// behalf. The availability of resources, and the priorities of the host and their target customers always
    /// takes precedence.
    /// </summary>
    public interface IThreadSafeFeatureProvider
    {
        /// <summary>
        /// Inject one or more feature objects.
        /// </summary>
        void AddFeatures(IEnumerable<IFeature> features);

        /// <summary>
        /// Enumerates the modules having been interpreted by the interpreter.
        /// </summary>
        /// <typeparam name="T">
        /// The type of module being requested.  In practice this will always be the broad category of plug-in. In
        /// Snagit, all plug-ins are derived from <see cref="ObsaDex.ExtensibilityFramework.Plugins.Plugin"/>.
        /// </typeparam>
        /// <returns>
        /// The enumeration of modules.
        /// </returns>
        IReadOnlyList<T> GetModules<T>() where T : IFeatureModule;

        /// <summary>
        /// This event is like a service call in which an outcome is known for propagated actions, but
        /// no outcomes are expected for results of actions taken by various subscribers. In other words,
        /// it is like a circuit breaker of which everyone is notified. The sender is the feature provider,
        /// and the event arguments will provide further information regarding the action taken.
        /// </summary>
        /// <remarks>
        /// If a service return value were required, the formation here would become the command pattern,
        /// so a middleware would need to choose the last or the first result, or call all event handlers
        /// and take the first not null response as a failed return value.
        /// </remarks>
        event EventHandler<ModulesAddedEventArgs> ModulesAdded;
    }
}
