using System;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// Raised when the parent window is activated or deactivated.
    /// </summary>
    public class WindowActivatedEventArgs : EventArgs
    {
        public WindowActivatedEventArgs(bool activated)
        {
            Activated = activated;
        }

        public bool Activated { get; }
    }

    /// <summary>
    /// Raised when the parent window moves, is resized or is minimized.
    /// </summary>
    public class WindowPositionChangedEventArgs : EventArgs
    {
        public WindowPositionChangedEventArgs(bool isMinimized)
        {
            IsMinimized = isMinimized;
        }

        public bool IsMinimized { get; }
    }

    /// <summary>
    /// Raised when the parent window is closing.
    /// </summary>
    public class WindowClosingEventArgs : EventArgs
    {
    }
}
