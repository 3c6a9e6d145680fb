using System;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
	/// <summary>
	/// Type of icon to show in custom message box
	/// </summary>
	[CodeGeneration.GenerateInteropDataObject(CodeGeneration.StringType.CSharpStringType)]
	public enum CustomMessageBoxIconType
	{
		/// <summary>
		/// Members take implicit values starting at 0 with None first; since the enum crosses
		/// generated interop, new icons belong at the end so existing numbers stay unchanged.
		/// </summary>
		None,
		Information,
		Question,
		Alert,
		Error,
		Success
	}
}
