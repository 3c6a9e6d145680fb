using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Controller for the Snagit config file. This is the contracted interface that all Snagit processes work off of.
	/// </summary>
	[GenerateInteropController]
	public interface ISharedAppConfigController
	{
		/// <summary>
		/// How many captures Snagit has done over its lifetime.
		/// </summary>
		/// <returns></returns>
		int CaptureCount();

		/// <summary>
		/// Set whether or not the registration window has been shown. Promo continues to show itself until the user registers
		/// or chooses not to see it by checking "Don't show me this again."
		/// </summary>
		/// <param name="shownFlag"></param>
		void SetRegistrationWindowShown(bool shownFlag);
	}
}
