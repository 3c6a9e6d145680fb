// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): a collection that attaches its items
// to the element the collection belongs to.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Items added while the collection is attached are attached to the same element; removed items are
    /// detached. The collection is a Freezable, so its items inherit the element's data context.
    /// </summary>
    public abstract class AttachableCollection<T> : FreezableCollection<T>, IAttachedObject
        where T : DependencyObject, IAttachedObject
    {
        private readonly List<T> _attachedItems = new List<T>();
        private DependencyObject _associatedObject;

        internal AttachableCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        /// <summary>The element the items are attached to, or null.</summary>
        protected DependencyObject AssociatedObject => _associatedObject;

        DependencyObject IAttachedObject.AssociatedObject => _associatedObject;

        public void Attach(DependencyObject dependencyObject)
        {
            if (ReferenceEquals(dependencyObject, _associatedObject))
            {
                return;
            }

            if (_associatedObject != null)
            {
                throw new InvalidOperationException("The collection is already attached to another element.");
            }

            _associatedObject = dependencyObject;
            foreach (T item in this)
            {
                AttachItem(item);
            }
        }

        public void Detach()
        {
            foreach (T item in _attachedItems.ToArray())
            {
                DetachItem(item);
            }

            _associatedObject = null;
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Clear gives no old items, so everything attached and no longer held is detached.
                foreach (T item in _attachedItems.ToArray())
                {
                    if (!Contains(item))
                    {
                        DetachItem(item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (T item in e.OldItems)
                {
                    DetachItem(item);
                }
            }

            if (e.NewItems != null)
            {
                foreach (T item in e.NewItems)
                {
                    AttachItem(item);
                }
            }
        }

        private void AttachItem(T item)
        {
            if (_associatedObject == null || _attachedItems.Contains(item))
            {
                return;
            }

            _attachedItems.Add(item);
            item.Attach(_associatedObject);
        }

        private void DetachItem(T item)
        {
            if (_attachedItems.Remove(item))
            {
                item.Detach();
            }
        }
    }
}
