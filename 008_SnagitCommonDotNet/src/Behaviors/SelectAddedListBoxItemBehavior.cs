/*
 * Keeps a ListBox's selection following edits to its ItemsSource collection: an addition selects
 * the last item and a removal selects the first. A property descriptor watches ItemsSource so the
 * collection subscription moves to each new source. Only sources that implement
 * INotifyCollectionChanged are watched.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    ///         Behavior designed to select newly-added ListBoxItems if the ListContainer's ItemsSource is
    ///         backed by an observable collection.  Highlights added ListBoxItem and scrolls into view.
    /// </summary>
    internal class SelectAddedListBoxItemBehavior : Behavior<ListBox>
    {
        /// <summary>
        /// The collection currently subscribed to, or null when ItemsSource is unset or not
        /// observable.
        /// </summary>
        private INotifyCollectionChanged _collection;
        private DependencyPropertyDescriptor _itemsSourceDescriptor;

        protected override void OnAttached()
        {
            base.OnAttached();
            _itemsSourceDescriptor = DependencyPropertyDescriptor.FromProperty(ItemsControl.ItemsSourceProperty,
                typeof(ListBox));
            _itemsSourceDescriptor.AddValueChanged(AssociatedObject, OnSourcePropertyChanged);
            // Hooks the source already present at attach time, because the value-changed callback
            // fires only on later changes.
            OnSourcePropertyChanged(AssociatedObject, EventArgs.Empty);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            _itemsSourceDescriptor.RemoveValueChanged(AssociatedObject, OnSourcePropertyChanged);
            if (_collection != null)
            {
                _collection.CollectionChanged -= collection_CollectionChanged;
                _collection = null;
            }
        }

        private void OnSourcePropertyChanged(object sender, EventArgs eventArgs)
        {
            if (_collection != null)
            {
                // Unsubscribe the old source first so a replaced collection no longer moves the
                // selection.
                _collection.CollectionChanged -= collection_CollectionChanged;
            }

            _collection = AssociatedObject.ItemsSource as INotifyCollectionChanged;
            if (_collection != null)
            {
                _collection.CollectionChanged += collection_CollectionChanged;
            }
        }

        private void collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var list = AssociatedObject.ItemsSource as IList;
            if (list != null && e.Action == NotifyCollectionChangedAction.Add)
            {
                // Selects the last item wherever the new item was inserted; for example, four
                // items after an Add select index 3, and Math.Max keeps the index at 0 if the list
                // reports no items.
                AssociatedObject.SelectedIndex = Math.Max(list.Count - 1, 0);
            }

            // This runs even when ItemsSource is not an IList.
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                AssociatedObject.SelectedIndex = 0;
            }
        }
    }
}
