/*
 * Routes WPF Window operations (closed-event wiring, data context, activate, show and close)
 * through an interface that takes the window as an argument.
 */
using System;
using System.Windows;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IDialogService
	{
		void AddClosedEvent(Window window, EventHandler e);
		void RemoveClosedEvent(Window window, EventHandler e);
		void SetDataContext(Window window, Object value);

		bool Activate(Window window);
		void Close(Window window);
		void Show(Window window);
	}
}
