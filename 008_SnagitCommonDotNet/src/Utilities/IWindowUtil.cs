using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Responsible for providing utility methods for set windows in the application.
	/// </summary>
	[GenerateInteropInterface]
	public interface IWindowUtil
	{
		/// <summary>
		/// Determines if any of the visible (user-facing) windows are open.
		/// </summary>
		/// <returns><c>true</c> if any visible windows are open; <c>false</c> otherwise.</returns>
		bool AreWindowsOpen();

		/// <summary>
		/// Determines if any modal window is active currently.
		/// </summary>
		/// <returns>Returns <c>true</c> if a modal window is active; <c>false</c> otherwise</returns>
		bool IsModalWindowActive();
	}
}
