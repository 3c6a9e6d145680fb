namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Handling power options on behalf of the process that's currently running
	/// To prevent sleep and allow sleep
	/// </summary>
	public interface IPowerOptions
	{
		/// <summary>
		/// Configures, if possible, that sleep will not happen.
		/// </summary>
		void PreventSleep();

		/// <summary>
		/// Resets to the default system power settings, possibly enabling sleep.
		/// </summary>
		void AllowSleep();
	}
}
