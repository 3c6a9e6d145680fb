using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using ObsaDex.Win32;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// Extension methods for windows and collections.
    /// </summary>
    public static class ExtensionMethods
    {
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

            int style = User32.GetWindowLong(handle, WindowLongIndex.GWL_STYLE);
            User32.SetWindowLong(handle, WindowLongIndex.GWL_STYLE, style & ~(int)WindowsStyles.MaximizeBox);
        }
    }
}
