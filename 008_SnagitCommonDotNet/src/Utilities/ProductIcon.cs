using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Product icons valid to show in the Widget menu and to select as icons for products.
	/// </summary>
	[GenerateInterop(GenerateWrappers.Windows | GenerateWrappers.Mac)]
	public enum ProductIcon
	{
		/// <summary>
		/// Equivalent to not supported.
		/// </summary>
		None = 0,
		/// <summary>
		/// Values are fixed numbers shared through generated interop, so renumbering breaks callers
		/// on other platforms.
		/// </summary>
		SnagitEditor = 1,
		CamtasiaEditor = 2,
		CamtasiaOnline = 3
	}
}
