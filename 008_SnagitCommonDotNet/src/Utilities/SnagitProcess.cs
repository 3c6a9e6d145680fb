using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Names which process an IPC call or process-control request targets. Members carry implicit
	/// values 0, 1, 2, so inserting before Other shifts its number across interop.
	/// </summary>
	[GenerateInteropDataObject(StringType.CSharpStringType)]
	public enum SnagitProcess
	{
		/// <summary>
		/// This is used for checking when Capture state really matters, i.e. not during global startup.
		/// This leaves real control to the Capture engine which will factor in things such as sovereign mode. 
		/// </summary>
		Capture,
		/// <summary>
		/// This is used to control the Editor process.
		/// </summary>
		Editor,
		/// <summary>
		/// This is an initial value that signifies that you'll set this enum later.
		/// </summary>
		Other
	}
}
