using System;

namespace SnagitCommonDotNet.Outputs.Events
{
    /// <summary>
    /// Tells which output was turned on or off.
    /// </summary>
    public class OutputEnabledStateChangedEventArgs : EventArgs
    {
        public OutputEnabledStateChangedEventArgs(string outputId, bool isEnabled)
        {
            OutputId = outputId;
            IsEnabled = isEnabled;
        }

        public string OutputId { get; }

        public bool IsEnabled { get; }
    }
}
