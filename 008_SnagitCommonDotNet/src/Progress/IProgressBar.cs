/*
 * Controls a progress window. A caller shows it with a controller, then updates the percent,
 * title, message, cancel button and indeterminate mode, queries cancellation, and closes it.
 */
using System;

namespace SnagitCommonDotNet.Progress
{
    [CodeGeneration.GenerateInteropInterface]
    public interface IProgressBar
    {
        /// <summary>
        /// Only controller, title and modal are required; the rest have defaults, so the window
        /// starts at 0 percent with an empty message.
        /// </summary>
        void Show(IProgressBarController controller, string title, bool modal, string message = "", bool bigText = false, bool cancelButton = true, bool isMinimizable = false, bool indeterminate = false, bool closeOnCancel = true, bool cancelOnClose = true, int progressPercent = 0);
        void CloseProgressWindow();
        bool UpdateProgressPercent(int newValue, bool autoHide = true, bool force = false);
        void SetProgressTitle(string newTitle);
        void SetMessageText(string newMessageText);
        void SetCancel(bool cancelButton);
        void SetIndeterminate(bool indeterminate);
        bool IsProgressCanceled();
    }
}
