/*
 * Gives a TreeView a two-way bindable SelectedItem: selection changes in the tree are copied into
 * the property, and setting the property selects the matching item. Copying from the tree raises
 * the property callback again, which returns early because the tree already holds that item.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Enables a TreeView to bind to an item's SelectedItem
    /// </summary>
    public class TreeViewSelectedItemBinding : Behavior<TreeView>
    {
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(TreeViewSelectedItemBinding), new PropertyMetadata(null, SelectedItemPropertyChanged));

        public object SelectedItem
        {
            get
            {
                return GetValue(SelectedItemProperty);
            }
            set
            {
                SetValue(SelectedItemProperty, value);
            }
        }

        private static void SelectedItemPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var behavior = (TreeViewSelectedItemBinding)dependencyObject;
            behavior.OnSelectedItemChanged();
        }

        private void OnSelectedItemChanged()
        {
            if (AssociatedObject != null && AssociatedObject.SelectedItem != SelectedItem)
            {
                TrySelectItem(AssociatedObject.ItemContainerGenerator);
            }
        }

        private bool TrySelectItem(ItemContainerGenerator generator)
        {
            // Only items with generated containers can be found; ContainerFromItem yields null for
            // the others and OfType drops them, so items in never-expanded branches are skipped.
            var treeViewItems = generator.Items.Select(generator.ContainerFromItem).OfType<TreeViewItem>();
            foreach (var treeViewItem in treeViewItems)
            {
                // Matches the container's DataContext to SelectedItem by reference, searching
                // depth first and stopping at the first match.
                if (treeViewItem.DataContext == SelectedItem)
                {
                    treeViewItem.IsSelected = true;
                    return true;
                }

                if (TrySelectItem(treeViewItem.ItemContainerGenerator))
                {
                    return true;
                }
            }

            // False when no generated container matches, which leaves the tree selection
            // unchanged.
            return false;
        }

        protected override void OnAttached()
        {
            AssociatedObject.SelectedItemChanged += SelectedItemChangedHandler;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.SelectedItemChanged -= SelectedItemChangedHandler;
        }

        private void SelectedItemChangedHandler(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            SelectedItem = AssociatedObject.SelectedItem;
        }
    }
}
