using System;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    /// <summary>
    /// Tells which button of a <see cref="CustomMessageBox"/> was chosen.
    /// </summary>
    public class CustomMessageBoxEventArgs : EventArgs
    {
        public CustomMessageBoxEventArgs(uint buttonId, bool dontShowAgainChecked)
        {
            ButtonId = buttonId;
            DontShowAgainChecked = dontShowAgainChecked;
        }

        public uint ButtonId { get; }

        public bool DontShowAgainChecked { get; }
    }
}
