using System.Windows.Threading;

namespace ObsaDex.Win32
{
    /// <summary>
    /// Processes the pending work of the current thread's dispatcher.
    /// </summary>
    public static class UIMessageProcessor
    {
        /// <summary>
        /// Returns once every queued item down to background priority (rendering and input included) has run.
        /// </summary>
        public static void DoEvents()
        {
            var frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new DispatcherOperationCallback(state =>
                {
                    ((DispatcherFrame)state).Continue = false;
                    return null;
                }),
                frame);
            Dispatcher.PushFrame(frame);
        }
    }
}
