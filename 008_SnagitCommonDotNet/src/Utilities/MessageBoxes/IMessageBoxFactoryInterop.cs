using CodeGeneration;
using System;
using System.Collections.Generic;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
	/// <summary>
	/// Factory for creating a message box
	/// </summary>
	[GenerateInterop(GenerateWrappers.Windows)]
	public interface IMessageBoxFactoryInterop
	{
		/// <summary>
		/// Shows a message box for a message box type that doesn't contain a configurable message or title
		/// </summary>
		/// <param name="messageBoxType">Type of message box to show</param>
		/// <param name="showDontShowAgainCheckBox">Checkbox that allows the user to opt out of seeing the message box in the future</param>
		/// <returns>Message box result of type ShowMessageResult</returns>
		/// <devdoc>NOTE: Not supported in managed</devdoc>
		ShowMessageResult ShowMessageBox(MessageBoxType messageBoxType, bool showDontShowAgainCheckBox = false);

		/// <summary>
		/// Shows a contextual message box for a message box type that contains a configurable message and/or title
		/// </summary>
		/// <param name="messageBoxType">Type of message box to show</param>
		/// <param name="data">Data that composes the message or title of the message box</param>
		/// <returns>Message box result of type ShowMessageResult</returns>
		/// <devdoc>NOTE: Not supported in managed</devdoc>
		ShowMessageResult ShowContextualMessageBox(ContextualMessageBoxType messageBoxType, string data);

		/// <summary>
		///  Shows a contextual message box for a message box type that contains a configurable message and/or title
		/// </summary>
		/// <param name="messageBoxType">Type of message box to show</param>
		/// <param name="data">Data that composes the message or title of the message box</param>
		/// <returns></returns>
		/// <devdoc>NOTE: Not supported in managed</devdoc>
		ShowMessageResult ShowContextualMessageBox(ContextualMessageBoxType messageBoxType, List<string> data);

		/// <summary>
		/// Shows generic custom message box with the specified strings, icon, and one OK message button.
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="title">Title.</param>
		/// <param name="iconType">Icon type.</param>
		void ShowOkMessageBox(string message, string title, CustomMessageBoxIconType iconType);

		/// <summary>
		/// Gets a value indicating whether or not a message box is already showing in a process
		/// </summary>
		/// <returns>True if a message box is showing, false if not</returns>
		bool GetIsMessageBoxShowing();

		/// <summary>
		/// Sets a value that denotes whether a message box is being presented in a process (to avoid that process from presenting more messages that will block the UI)
		/// Users need to get out of the current message box for the blocking process to continue, so Snagit knows everything is back to normal.
		/// </summary>
		/// <param name="isMessageBoxShowing">True if a message box is showing in a process, false if not, NOT calling this method is the same as false.</param>
		/// <devdoc>NOTE: Not supported in managed</devdoc>
		void SetIsMessageBoxShowing(bool isMessageBoxShowing);
	}
}
