using System;

namespace ObsaDex.DependencyInjection
{
   /// <summary>
   /// Thrown when a service is resolved that was never registered.
   /// </summary>
   [Serializable]
   public class DependencyResolutionException : InvalidOperationException
   {
      public DependencyResolutionException(Type serviceType)
         : base($"No instance is registered for {serviceType.FullName}.")
      {
         ServiceType = serviceType;
      }

      /// <summary>The type that was asked for.</summary>
      public Type ServiceType { get; }
   }
}
