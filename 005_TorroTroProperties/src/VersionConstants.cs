/*
 * Compile-time string constants for company name, product name and version.
 */
namespace TorroTro.Properties;

internal class VersionConstants
{
	public const string CompanyName = "ObsaDex Corporation";
	public const string ProductName = "TorroTro";
	public const string CurrentVersion = "100.0.0.7988";
}
