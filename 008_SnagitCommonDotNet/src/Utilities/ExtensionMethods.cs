using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// Extension methods for windows and collections.
    /// </summary>
    public static class ExtensionMethods
    {
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;

        /// <summary>
        /// Shows the window modally, owned by a native window handle.
        /// </summary>
        public static bool? ShowDialog(this Window window, IntPtr owner)
        {
            new WindowInteropHelper(window).Owner = owner;
            return window.ShowDialog();
        }

        /// <summary>
        /// Shows the window modally, owned by another WPF window.
        /// </summary>
        public static bool? ShowDialog(this Window window, Window owner)
        {
            window.Owner = owner;
            return window.ShowDialog();
        }

        /// <summary>
        /// Removes the maximize box from the window's frame, now or once its handle exists.
        /// </summary>
        public static void DisableMaximize(this Window window)
        {
            IntPtr handle = new WindowInteropHelper(window).Handle;
            if (handle == IntPtr.Zero)
            {
                window.SourceInitialized += (sender, args) => RemoveMaximizeBox(new WindowInteropHelper(window).Handle);
                return;
            }

            RemoveMaximizeBox(handle);
        }

        /// <summary>
        /// Finds the first item matching the predicate; returns false, with default, when none does.
        /// </summary>
        public static bool IfAnyGetFirst<T>(this IEnumerable<T> source, Func<T, bool> predicate, out T found)
        {
            foreach (var item in source)
            {
                if (predicate(item))
                {
                    found = item;
                    return true;
                }
            }

            found = default;
            return false;
        }

        /// <summary>
        /// Sorts the collection in place by the key, keeping the order of equal keys, with Move so
        /// bound views follow.
        /// </summary>
        public static void Sort<T, K>(this ObservableCollection<T> collection, Func<T, K> keySelector)
        {
            var sorted = collection.OrderBy(keySelector).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                int current = collection.IndexOf(sorted[i]);
                if (current != i)
                {
                    collection.Move(current, i);
                }
            }
        }

        private static void RemoveMaximizeBox(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return;
            }

            int style = GetWindowLong(handle, GWL_STYLE);
            SetWindowLong(handle, GWL_STYLE, style & ~WS_MAXIMIZEBOX);
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    }
}
