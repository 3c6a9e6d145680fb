using System;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// Passes the host's custom URL protocol (such as sign-in callbacks) on to plug-ins. The host
    /// implements it.
    /// </summary>
    public interface IProtocolContext
    {
        string ProtocolScheme { get; }

        event EventHandler<ProtocolEventArgs> ProtocolStringReceived;
    }

    public sealed class ProtocolEventArgs : EventArgs
    {
        public ProtocolEventArgs(string protocolString)
        {
            ProtocolString = protocolString;
        }

        /// <summary>
        /// The full string the host received for its protocol.
        /// </summary>
        public string ProtocolString { get; }
    }
}
