using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace PluginCommon.Utils
{
    public static class UtilityMethods
    {
        /// <summary>
        /// Runs the function on a new single-threaded-apartment thread, so it may show windows, and
        /// completes with its result or exception.
        /// </summary>
        public static Task<T> CallOnBackgroundThreadAsync<T>(Func<T> function)
        {
            var completion = new TaskCompletionSource<T>();
            var thread = new Thread(() =>
            {
                try
                {
                    completion.SetResult(function());
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return completion.Task;
        }

        /// <summary>
        /// Product version of the host program the plug-in runs in.
        /// </summary>
        public static string GetProductVersion()
        {
            using (var process = Process.GetCurrentProcess())
            {
                return FileVersionInfo.GetVersionInfo(process.MainModule.FileName).ProductVersion;
            }
        }
    }
}
