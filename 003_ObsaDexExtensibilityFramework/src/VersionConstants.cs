/*
 * Exposes a year and a version as strings, compiled into any code referencing them.
 */
namespace ObsaDex.ExtensibilityFramework
{
    public static class VersionConstants
    {
        public const string CurrYear = "2024";
        public const string CurrVersion = "5.0.0.7988";
    }
}
