using System;
using System.Runtime.InteropServices;

namespace SnagitCommonDotNet.Behaviors
{
    /*
     * Permits access to the Windows Taskbar.
    */
    [ComImport]
    [Guid("56FDF342-FD6D-11D0-958A-006097C9A090")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface ITaskbarList
    {
        /// <summary>
        /// Initializes the Windows taskbar list object.
        /// </summary>
        void HrInit();

        /// <summary>
        /// Adds an item to the taskbar
        /// </summary>
        /// <param name="hwnd">The window being added, likely this window.</param>
        void AddTab(IntPtr hwnd);

        /// <summary>
        /// Removes an item from the taskbar
        /// </summary>
        /// <param name="hwnd">The window being remove, likely this window.</param>
        void DeleteTab(IntPtr hwnd);

        /// <summary>
        /// Activate an item on the taskbar.
        /// </summary>
        /// <param name="hwnd">The window being activated, likely this window.</param>
        void ActivateTab(IntPtr hwnd);

        /// <summary>
        /// Used to activate and bring to top the specified window.
        /// </summary>
        /// <param name="hwnd">The window being activated, likely this window.</param>
        void SetActiveAlt(IntPtr hwnd);
    }
}
