using System;
using System.Collections.Generic;
using System.Linq;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
	/// <summary>
	/// Factory for creating a message box
	/// </summary>
	public interface IMessageBoxFactory : IMessageBoxFactoryInterop
	{
		/// <summary>
		/// Shows a message box
		/// </summary>
		/// <param name="messageBoxType">Type of message box to show</param>
		/// <param name="buttonSelectedEventHandler">Event that fires when a button is selected</param>
		/// <param name="showDontShowAgainCheckBox">Checkbox that allows the user to opt out of seeing the message box in the future</param>
		/// <returns>Message box result of type ShowMessageResult</returns>
		ShowMessageResult ShowMessageBox(MessageBoxType messageBoxType, EventHandler<CustomMessageBoxEventArgs> buttonSelectedEventHandler, bool showDontShowAgainCheckBox = false);

		/// <summary>
		/// Shows a message box with specific button configurations from the calling code (Editor/Capture/Service processes)
		/// </summary>
		/// <param name="message">The message to display to the user.</param>
		/// <param name="title">The title to display to the user.</param>
		/// <param name="buttons">Configured buttons for the message box.</param>
		/// <param name="showDontShowAgainCheckBox">Whether or not to show the don't show checkbox.</param>
		/// <param name="dontShowAgainChecked">out param checkbox value</param>
		/// <returns>The message box result.</returns>
		uint ShowMessageBox(string message,
			string title,
			List<ButtonInfo> buttons,
			bool showDontShowAgainCheckBox,
			out bool dontShowAgainChecked);
	}
}
