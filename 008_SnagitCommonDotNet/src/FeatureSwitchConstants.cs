/*
 * Shared compile-time string names for feature switches and one settings provider.
 */
namespace SnagitCommonDotNet
{
	public static class FeatureSwitchConstants
	{
		public const string FEATURE_WEB_ASSEMBLY = "webAssembly";
		public const string PROVIDER_INSTALLER_SETTING = "InstallerSettingProvider";
		public const string FEATURE_TOOL_THEMING = "toolTheming";
		public const string FEATURE_MAGIC_WAND = "ExemplarInpaintEnabled";
	}
}
