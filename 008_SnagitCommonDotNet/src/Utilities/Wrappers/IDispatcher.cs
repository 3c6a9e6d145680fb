/*
 * Mirrors part of the WPF Dispatcher: three queued BeginInvoke overloads, a CheckAccess thread
 * check and a synchronous Invoke.
 */
using System;
using System.Windows.Threading;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IDispatcher
	{
		DispatcherOperation BeginInvoke(Delegate method);
		DispatcherOperation BeginInvoke(Delegate method, DispatcherPriority priority, params object[] args);
		/// <summary>
		/// In this overload the priority comes first, and one argument is required before the
		/// params array.
		/// </summary>
		DispatcherOperation BeginInvoke(DispatcherPriority priority, Delegate method, object arg, params object[] args);

		bool CheckAccess();
		void Invoke(Action method);
	}
}
