using System;
using System.Collections.Generic;

namespace ObsaDex.ExtensibilityFramework.Composition
{
    /// <summary>
    /// The host's set of contexts, keyed by the type each was added under.
    /// </summary>
    public sealed class AppContextProvider : IAppContextProvider
    {
        private readonly Dictionary<Type, object> _contexts = new Dictionary<Type, object>();

        /// <summary>
        /// Registers a context under <typeparamref name="T"/>; a later add of the same type
        /// replaces the earlier one.
        /// </summary>
        public void Add<T>(T context)
        {
            lock (_contexts)
            {
                _contexts[typeof(T)] = context;
            }
        }

        public T GetContext<T>()
        {
            lock (_contexts)
            {
                return _contexts.TryGetValue(typeof(T), out var context) ? (T)context : default(T);
            }
        }
    }
}
