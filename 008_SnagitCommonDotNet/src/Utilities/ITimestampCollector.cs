using CodeGeneration;
using System.Linq;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Collector that will allow for calipering of operations and print to the Log
	/// </summary>
	[GenerateInterop(GenerateWrappers.Mac, StringType.StdWString)]
	public interface ITimestampCollector
	{
		/// <summary>
		/// Notify the timestamp collector that an event has occurred.
		/// </summary>
		/// <param name="codePath">Code path that was run.</param>
		/// <param name="operation">Operation that was done.</param>
		void Mark(string codePath, string operation);

		/// <summary>
		/// Notify the timestamp collector that an event has ended
		/// </summary>
		/// <param name="codePath">Code path that was run.</param>
		/// <param name="operation">Operation that was done.</param>
		void EndMark(string codePath, string operation);

		/// <summary>
		/// Clears the marks from the collector
		/// </summary>
		void Clear();

		/// <summary>
		/// Publishes the marks to the log
		/// </summary>
		void Publish();

		/// <summary>
		/// Returns the number of ticks between the last End Mark and Mark
		/// Used when code has to be re-architected around this
		/// </summary>
		/// <param name="codePath">Code path that was measured</param>
		/// <param name="operation">Operation that was measured</param>
		/// <returns></returns>
		long Duration(string codePath, string operation);
	}
}
