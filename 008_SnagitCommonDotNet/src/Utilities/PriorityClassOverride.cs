using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Overrides for setting the way the current process renders in the foreground or absence of
	/// </summary>
	[GenerateInteropDataObject(StringType.CSharpStringType)]
	public enum PriorityClassOverride
	{
		/// <summary>
		/// Use the default Normal priority class.
		/// </summary>
		None = 0,

		/// <summary>
		/// Run at a lower priority than normal.
		/// </summary>
		BelowNormal = 1,

		/// <summary>
		/// Run at normal priority.
		/// </summary>
		Normal = 2,

		/// <summary>
		/// Run at a higher priority than normal.
		/// </summary>
		AboveNormal = 3
	}
}
