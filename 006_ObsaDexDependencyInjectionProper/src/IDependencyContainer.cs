namespace ObsaDex.DependencyInjection
{
   /// <summary>
   /// The container the application resolves its services from. A service is found by the exact type it was
   /// registered under.
   /// </summary>
   public interface IDependencyContainer
   {
      /// <summary>
      /// Returns the instance registered under <typeparamref name="T"/>; throws
      /// <see cref="DependencyResolutionException"/> when nothing is registered under that type.
      /// </summary>
      T Resolve<T>();

      /// <summary>
      /// Registers <paramref name="instance"/> under <typeparamref name="T"/>, replacing an earlier registration
      /// of the same type.
      /// </summary>
      void RegisterInstance<T>(T instance);
   }
}
