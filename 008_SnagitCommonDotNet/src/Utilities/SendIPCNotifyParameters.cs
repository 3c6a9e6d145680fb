using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Options that go with an IPC notification.
	/// </summary>
	[GenerateInteropDataObject]
	public class SendIPCNotifyParameters
	{
		/// <summary>
		/// Starts the receiving process first when it is not running.
		/// </summary>
		public bool StartProcessIfNotRunning { get; set; }

		/// <summary>
		/// Waits until the receiving process has handled the message.
		/// </summary>
		public bool WaitForMessageToBeProcessed { get; set; } = true;
	}
}
