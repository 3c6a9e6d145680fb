using System;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Wrapper for window with some notable functionality listed here.
	/// </summary>
	public interface IParentWindowWrapper
	{
		/// <summary>
		/// Determines whether or not this window is active, visible, and not hidden behind another window.
		/// </summary>
		/// <returns><c>true</c> if the window is foregrounded and active; <c>false</c> otherwise.</returns>
		bool IsWindowForegroundedAndVisible();

		/// <summary>
		/// Determines whether or not this window is active.
		/// </summary>
		/// <returns><c>true</c> if this window is active; <c>false</c> otherwise.</returns>
		bool IsActive { get; }

		/// <summary>
		/// Determines whether or not this window is visible.
		/// </summary>
		bool IsVisible { get; }

		/// <summary>
		/// Gets the window handle for the corresponding WPF window.
		/// </summary>
		IntPtr Handle { get; }

		/// <summary>
		/// Determines whether or not the window is maximized.
		/// </summary>
		bool IsMaximized { get; }

		/// <summary>
		/// Determines whether or not the window is minimized.
		/// </summary>
		bool IsMinimized { get; }

		/// <summary>
		/// Determines whether or not the application is active (one window that has focus).
		/// </summary>
		/// <returns><c>True</c> if one window has focus; otherwise, <c>False</c></returns>
		bool IsApplicationActive();

		/// <summary>
		/// Gets the monitor dpi for the window.
		/// </summary>
		int WindowDpi { get; }

		#region Events

		/// <summary>
		/// Occurs when a window becomes the foreground window.
		/// </summary>
		event EventHandler<WindowActivatedEventArgs> WindowActivated;

		/// <summary>
		/// Occurs when the window is moved or resized.
		/// </summary>
		event EventHandler<WindowPositionChangedEventArgs> WindowPositionChanged;

		/// <summary>
		/// Occurs when the window is hidden.
		/// </summary>
		event EventHandler WindowHidden;

		/// <summary>
		/// Occurs when closing the window.
		/// </summary>
		event EventHandler<WindowClosingEventArgs> WindowClosing;

		/// <summary>
		/// Occurs when before a window closes.
		/// </summary>
		event EventHandler WindowBeforeClosing;

		/// <summary>
		/// Occurs when the mouse's left button gets pressed down in the window.
		/// </summary>
		event EventHandler MouseLeftButtonDown;

		#endregion
	}
}
