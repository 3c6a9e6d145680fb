using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Bridges native window notifications to the managed window wrapper. SetRootHandle must come
	/// before any Notify call, because the wrapper needs that handle to listen for messages; the
	/// Notify methods drive the matching IParentWindowWrapper events and state such as IsMaximized
	/// and IsMinimized.
	/// </summary>
	[GenerateInterop(GenerateWrappers.Windows)]
	public interface IParentWindowWrapperInterop
	{
		/// <summary>
		/// Must be called first so the wrapper has a window handle to listen for messages on.
		/// NOTE: if running QT the QT window handle must be passed.
		/// </summary>
		/// <param name="handle"></param>
		void SetRootHandle(System.IntPtr handle);

		/// <summary>
		/// Notify the wrapper that the window activation status has changed.
		/// </summary>
		/// <param name="activated">Whether or not the window is activated.</param>
		void NotifyWindowActivated(bool activated);

		/// <summary>
		/// Notify the wrapper that the window has been relocated.
		/// </summary>
		/// <param name="isMaximized"></param>
		/// <param name="isMinimized"></param>
		void NotifyPositionChanged(bool isMaximized, bool isMinimized);

		/// <summary>
		/// Notify the wrapper that the window has been hidden.
		/// </summary>
		void NotifyWindowHidden();

		/// <summary>
		/// Notify the wrapper that the window is about to be closed.
		/// </summary>
		void NotifyBeforeWindowClosing();

		/// <summary>
		/// Notify the wrapper that the window is closing.
		/// </summary>
		/// <param name="runningInBackground"></param>
		void NotifyWindowClosing(bool runningInBackground);

		/// <summary>
		/// Notify the wrapper that the mouse left button was pressed down.
		/// </summary>
		void NotifyMouseLButtonDown();

		/// <summary>
		/// Update the cached dpi of the window.
		/// </summary>
		void UpdateDpi();
	}
}
