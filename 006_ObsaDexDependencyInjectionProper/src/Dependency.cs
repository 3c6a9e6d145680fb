namespace ObsaDex.DependencyInjection
{
   /// <summary>
   /// Holds the application's container. Objects that are created by XAML or by native code, and so cannot
   /// have their services handed in, resolve them from here.
   /// </summary>
   public static class Dependency
   {
      /// <summary>
      /// The container services are registered in and resolved from. The host may replace it before it
      /// registers its services.
      /// </summary>
      public static IDependencyContainer DependencyContainer { get; set; } = new DependencyContainer();
   }
}
