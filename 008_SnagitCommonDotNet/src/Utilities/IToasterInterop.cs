using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Controls showing toaster messages in the system tray.
	/// </summary>
	[GenerateInteropInterface]
	public interface IToasterInterop
	{
		/// <summary>
		/// Show a toaster message with the specified title, body, and clipboard data.
		/// The toast will also contain a "View" button for opening the Editor process, so it will pass IPCNotifications.
		/// </summary>
		/// <param name="title">Title of toast notification message box.</param>
		/// <param name="body">Body of the toast notification message box.</param>
		/// <param name="clipboardStr">Text to put to the clipboard when the toast is clicked.</param>
		void ShowToaster(string title, string body, string clipboardStr);

		/// <summary>
		/// Cleanup toaster for the current snagit process.
		/// Used for removing the toaster if the previously submitted toaster was present while the user exits the current process.
		/// </summary>
		void Cleanup();
	}
}
