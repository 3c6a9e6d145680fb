using System;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Used for displaying and cleaning up toasters
	/// </summary>
	public interface IToaster
	{
		/// <summary>
		/// Shows a toaster with a given title, body, clipboard string, an action to perform when the toasters launch button is pressed,
		/// and a thumbnail HBITMAP
		/// </summary>
		/// <param name="title">Title on toaster</param>
		/// <param name="body">Body on toaster</param>
		/// <param name="clipboardStr">String that gets copied to the Clipboard if the toaster body is clicked</param>
		/// <param name="viewOutputAction">An action to perform when the toasters launch button is pressed</param>
		/// <param name="thumbnailHandle">Pointer to the HBITMAP of the thumbnail that will appear next to the text</param>
		void ShowToaster(string title, string body, string clipboardStr, Action viewOutputAction, IntPtr thumbnailHandle);
	}
}
