using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace WPFCommonControls.ExtensionMethods
{
    /// <summary>
    /// Searches up and down the visual tree.
    /// </summary>
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// The nearest ancestor of type <typeparamref name="T"/>, not counting the element itself, or null.
        /// Content that is not a visual (such as text elements) is followed up through its logical parent.
        /// </summary>
        public static T FindVisualAncestor<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject current = GetParent(element);
            while (current != null)
            {
                if (current is T match)
                {
                    return match;
                }

                current = GetParent(current);
            }

            return null;
        }

        /// <summary>
        /// Every descendant of type <typeparamref name="T"/> in the visual tree below the element, depth first,
        /// not counting the element itself.
        /// </summary>
        public static List<T> FindChildrenInVisualTree<T>(this DependencyObject element) where T : DependencyObject
        {
            var found = new List<T>();
            AddChildren(element, found);
            return found;
        }

        private static void AddChildren<T>(DependencyObject parent, List<T> found) where T : DependencyObject
        {
            if (!(parent is Visual || parent is Visual3D))
            {
                return;
            }

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T match)
                {
                    found.Add(match);
                }

                AddChildren(child, found);
            }
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element == null)
            {
                return null;
            }

            if (element is Visual || element is Visual3D)
            {
                return VisualTreeHelper.GetParent(element) ?? LogicalTreeHelper.GetParent(element);
            }

            return LogicalTreeHelper.GetParent(element);
        }
    }
}
