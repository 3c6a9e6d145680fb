/*
 * Exposes one compile-time constant string, the program's current version number.
 */
namespace Selection
{
  static class VersionConstants
  {
    public const string CurrentVersion = "24.0.6.7988";
  }
}
