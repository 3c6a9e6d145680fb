/*
 * Puts a dispatcher timer's Interval, IsEnabled, Tick event, Start and Stop behind an interface.
 */
using System;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IDispatcherTimer
	{
		bool IsEnabled { get; set; }
		TimeSpan Interval { get; set; }

		event EventHandler Tick;

		void Start();
		void Stop();
	}
}
