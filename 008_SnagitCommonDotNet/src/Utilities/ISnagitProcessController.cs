using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Responsible for providing utility methods for the Snagit processes
	/// </summary>
	[GenerateInteropController]
	public interface ISnagitProcessController
	{
		/// <summary>
		/// Returns whether or not the process can close safely.
		/// </summary>
		/// <returns></returns>
		bool CanCloseSnagit();

		/// <summary>
		/// Requests that Snagit attempt to shut down either by using RegisterActivationProvider or SendMessage
		/// </summary>
		void CloseSnagit();

		/// <summary>
		/// Close Snagit Capture if it's running
		/// </summary>
		void CloseSnagitCapture();

		/// <summary>
		/// Restart the current Snagit Editor process
		/// </summary>
		/// <param name="shouldTerminateCapture">If true will also restart the capture process.</param>
		void RestartSnagitEditor(bool shouldTerminateCapture = true);

		/// <summary>
		/// Forces Capture to restart if it's running
		/// </summary>
		void RestartSnagitCapture();

		/// <summary>
		/// Returns true if Snagit's UI is visible
		/// </summary>
		bool IsCaptureUIVisible();
		/// <summary>
		/// Returns true if the Editor's UI is visible, mirroring IsCaptureUIVisible for the other
		/// process. Being visible and being running are separate checks, so a running process may
		/// still report false here.
		/// </summary>
		bool IsEditorUIVisible();

		/// <summary>
		/// Starts snagit capture
		/// </summary>
		void StartSnagitCapture();

		/// <summary>
		/// Determines if the Capture process is currently running
		/// </summary>
		/// <returns>Will return true if the Capture process is currently running</returns>
		bool IsCaptureRunning();

		/// <summary>
		/// Determines if the Editor process is currently running
		/// </summary>
		/// <returns>Will return true if the Editor process is currently running</returns>
		bool IsEditorRunning();
	}
}
