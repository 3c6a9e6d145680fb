using System;

namespace ObsaDex.ExtensibilityFramework.Outputs
{
    /// <summary>
    /// Gives the current handle of the window that owns an output's dialogs.
    /// </summary>
    public sealed class ParentHandleProvider
    {
        private readonly Func<IntPtr> _getHandle;

        public ParentHandleProvider(Func<IntPtr> getHandle)
        {
            _getHandle = getHandle;
        }

        public IntPtr Handle => _getHandle?.Invoke() ?? IntPtr.Zero;
    }
}
