/*
 * Two display names for the plugin, differing only in one letter's case.
 */
namespace CamtasiaOnline
{
    internal static class Constants
    {
        public const string PluginName = "Camtasia Online";
        public const string CamtasiaOnlineName = "Camtasia online";
    }
}
