using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Numbers are explicit because the theme choice crosses interop and is likely stored, so
	/// existing values must stay put.
	/// </summary>
	[GenerateInteropDataObject(StringType.CSharpStringType)]
	public enum UIColorTheme
	{
		/// <summary>
		/// Prefer Dark theme.
		/// </summary>
		Dark = 0,

		/// <summary>
		/// Prefer Snagit Light theme.
		/// </summary>
		Light = 1,

		/// <summary>
		/// Use light or dark theme based on system preference.
		/// </summary>
		System = 2
	}
}
