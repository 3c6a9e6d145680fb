using System;
using System.Collections.Generic;

namespace ObsaDex.ExtensibilityFramework.Plugins.Output
{
    public enum OutputResult
    {
        Success,
        Failure,
        Cancelled
    }

    /// <summary>
    /// What an output hands back to the host when it ends.
    /// </summary>
    public sealed class OutputResultInfo
    {
        public OutputResult Result { get; set; }

        /// <summary>
        /// Text the host shows; on failure the reason.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Text the host puts on the clipboard after a success, such as a link.
        /// </summary>
        public string ClipboardData { get; set; }

        /// <summary>
        /// Where the files went, such as links or paths.
        /// </summary>
        public IEnumerable<string> OutputLocations { get; set; }

        /// <summary>
        /// Opens where the files went; null when there is nothing to open.
        /// </summary>
        public Action OpenOutputDestinationAction { get; set; }
    }
}
