/*
 * Responses a message box can report; as implicit enum values, Yes is 0 through Download at 3.
 */
namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
	[CodeGeneration.GenerateInteropDataObject(CodeGeneration.StringType.CSharpStringType)]
	public enum MessageBoxResponse
	{
		Yes,
		No,
		Cancel,
		Download
	}
}
