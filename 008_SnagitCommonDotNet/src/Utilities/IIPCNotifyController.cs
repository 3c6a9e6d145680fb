using CodeGeneration;
using System.Windows.Interop;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// For sending notifications between Snagit editor and capture processes
	/// Uses Windows messages over Qt
	/// </summary>
	[GenerateInteropController]
	public interface IIPCNotifyController
	{
		/// <summary>
		/// Send a string notification to the specified process
		/// </summary>
		/// <param name="process">Snagit process to receive the data</param>
		/// <param name="notify">Which notification - needs to be specific such as 'ipcIdentitySignInStatusChanged'</param>
		/// <param name="data">Notification payload string - use SendIPCNotifyParameters for something more complicated</param>
		/// <param name="parameters">The parameters.</param>
		void SendIPCNotify(SnagitProcess process, IPCNotifyWhich notify, string data, SendIPCNotifyParameters parameters);

		/// <summary>
		/// Send a notification to the specified process
		/// </summary>
		/// <param name="process">Snagit process to receive the data</param>
		/// <param name="notify">Which notification - needs to be specific such as 'updateAppSettings'</param>
		/// <param name="data">Notification payload integer</param>
		/// <param name="parameters">The parameters.</param>
		void SendIPCNotify(SnagitProcess process, IPCNotifyWhich notify, int data, SendIPCNotifyParameters parameters);

		/// <summary>
		/// Returns true if the other process is running for communication via IPCNotify
		/// </summary>
		/// <param name="process"></param>
		/// <returns></returns>
		bool IsOtherProcessRunning(SnagitProcess process);

		/// <summary>
		/// Starts the process.
		/// </summary>
		/// <param name="process">The process in specific.</param>
		/// <param name="startProcessHidden">Start the process without switching windows.</param>
		void StartProcess(SnagitProcess process, bool startProcessHidden);

		/// <summary>
		/// Causes the current theme to be refreshed and applied to all top-level windows in given process.
		/// </summary>
		/// <param name="process">The process in which to refresh the theme.</param>
		void RefreshTheme(SnagitProcess process);
	}
}
