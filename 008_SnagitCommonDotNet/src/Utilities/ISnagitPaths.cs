using System.Collections.Generic;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Holds wrapper properties for common locations on the filesystem of Snagit processes.
	/// </summary>
	public interface ISnagitPaths
	{
		/// <summary>
		/// ObsaDex AppData ROAMING directory path.
		/// </summary>
		string AppDataRoamingSnagitDirectory { get; }

		/// <summary>
		/// User settings (AppData ROAMING\ObsaDex\Snagit) directory path.
		/// </summary>
		string UserSettingsDirectory { get; }

		/// <summary>
		/// Previous versions user settings path (AppData ROAMING\ObsaDex\Snagit folders).
		/// </summary>
		IReadOnlyCollection<string> OldSettingsDirectories { get; }

		/// <summary>
		/// Gets the identity cache directory.
		/// </summary>
		string IdentityCacheDirectory { get; }

		/// <summary>
		/// Install root of Snagit (ProgramData\ObsaDex\Snagit).
		/// </summary>
		string OutputInstallRootDirectory { get; }

		/// <summary>
		/// Installation path of Snagit.
		/// </summary>
		string OutputInstallDirectory { get; }

		/// <summary>
		/// Folder of outputs installed by older versions, each with its Package.xml.
		/// </summary>
		string LegacyOutputInstallDirectory { get; }

		/// <summary>
		/// Default image output path (My Documents\Snagit\Captures).
		/// </summary>
		string DefaultOutputsDirectory { get; }

		/// <summary>
		/// Default templates directory (ProgramData\ObsaDex\Snagit\Templates\Default).
		/// </summary>
		string DefaultTemplatesDirectory { get; }

		/// <summary>
		/// User templates path (My Documents\Snagit\Templates).
		/// </summary>
		string UserTemplatesDirectory { get; }

		/// <summary>
		/// Directory of where custom fonts are stored (\ProgramData[\XP]\ObsaDex\Snagit\Resources\Fonts)
		/// </summary>
		string CustomFontsDirectory { get; }
	}
}
