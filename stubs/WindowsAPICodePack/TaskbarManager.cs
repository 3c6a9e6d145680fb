// Stand-in for the Windows API Code Pack's taskbar types, which the package feed does not serve. There is no
// taskbar behind it: it reports the platform as unsupported and only keeps the last progress it was given.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public class TaskbarManager
    {
        private static readonly Lazy<TaskbarManager> _instance = new Lazy<TaskbarManager>(() => new TaskbarManager());

        private TaskbarManager()
        {
        }

        /// <summary>The one taskbar of the session.</summary>
        public static TaskbarManager Instance => _instance.Value;

        /// <summary>False: this stand-in shows nothing on a taskbar.</summary>
        public static bool IsPlatformSupported => false;

        public TaskbarProgressBarState ProgressState { get; private set; } = TaskbarProgressBarState.NoProgress;

        public int ProgressValue { get; private set; }

        public int ProgressMaximum { get; private set; }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            ProgressState = state;
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            ProgressValue = currentValue;
            ProgressMaximum = maximumValue;
        }
    }
}
