using System;
using System.Collections.Generic;

namespace ObsaDex.DependencyInjection
{
   /// <summary>
   /// A container of single instances keyed by the type they were registered under. Registration and
   /// resolution may happen on different threads.
   /// </summary>
   public class DependencyContainer : IDependencyContainer
   {
      private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();
      private readonly object _lock = new object();

      /// <inheritdoc />
      public T Resolve<T>()
      {
         lock (_lock)
         {
            if (_instances.TryGetValue(typeof(T), out object instance))
            {
               return (T)instance;
            }
         }

         throw new DependencyResolutionException(typeof(T));
      }

      /// <inheritdoc />
      public void RegisterInstance<T>(T instance)
      {
         lock (_lock)
         {
            _instances[typeof(T)] = instance;
         }
      }
   }
}
