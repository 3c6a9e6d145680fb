/*
 * Groups the assembly's identity strings as const fields, which attribute arguments can use.
 */
namespace ObsaDex.DependencyInjection.Properties
{
   internal class VersionConstants
   {
      public VersionConstants()
      {
      }

      /// <summary>
      /// Const values are copied into each place that uses them, so edits apply only after
      /// recompiling that code.
      /// </summary>
      public const string CompanyName = "ObsaDex Corporation";
      public const string ProductName = "ObsaDex.DependencyInjection.DryIoc";
      public const string CurrentVersion = "1.0.0.7988";
   }
}
