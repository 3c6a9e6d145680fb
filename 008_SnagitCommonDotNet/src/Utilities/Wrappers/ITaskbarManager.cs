/*
 * Wraps the Windows API Code Pack TaskbarManager to check platform support and set taskbar
 * progress.
 */
using Microsoft.WindowsAPICodePack.Taskbar;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
    public interface ITaskbarManager
    {
        TaskbarManager GetInstance();
        bool GetIsPlatformSupported();
        void SetProgressState(TaskbarProgressBarState state);
        /// <summary>
        /// The progress is currentValue relative to maximumValue; for example, 25 and 100 stand for
        /// one quarter.
        /// </summary>
        void SetProgressValue(int currentValue, int maximumValue);
    }
}
