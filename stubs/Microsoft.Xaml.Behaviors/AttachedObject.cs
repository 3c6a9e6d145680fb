// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): what behaviors, triggers and actions share,
// being attached to one element at a time.
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// A Freezable, so bindings on its dependency properties see the data context of the element it is attached to.
    /// </summary>
    public abstract class AttachedObject : Animatable, IAttachedObject
    {
        private readonly Type _associatedType;
        private DependencyObject _associatedObject;

        internal AttachedObject(Type associatedType)
        {
            _associatedType = associatedType;
        }

        /// <summary>The element this object is attached to, or null while detached.</summary>
        protected DependencyObject AssociatedObject => _associatedObject;

        DependencyObject IAttachedObject.AssociatedObject => _associatedObject;

        /// <summary>
        /// Attaches to <paramref name="dependencyObject"/> and calls <see cref="OnAttached"/>. Attaching again to
        /// the same element does nothing; the object is attached to one element at a time.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            if (ReferenceEquals(dependencyObject, _associatedObject))
            {
                return;
            }

            if (_associatedObject != null)
            {
                throw new InvalidOperationException($"{GetType().Name} is already attached to another element.");
            }

            if (dependencyObject != null && !_associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException(
                    $"{GetType().Name} can only be attached to a {_associatedType.Name}, not a {dependencyObject.GetType().Name}.");
            }

            WritePreamble();
            _associatedObject = dependencyObject;
            WritePostscript();
            AttachParts(dependencyObject);
            OnAttached();
        }

        /// <summary>Calls <see cref="OnDetaching"/> and forgets the element.</summary>
        public void Detach()
        {
            if (_associatedObject == null)
            {
                return;
            }

            OnDetaching();
            DetachParts();
            WritePreamble();
            _associatedObject = null;
            WritePostscript();
        }

        /// <summary>Attaches what this object holds (a trigger's actions) to the same element.</summary>
        internal virtual void AttachParts(DependencyObject dependencyObject)
        {
        }

        internal virtual void DetachParts()
        {
        }

        /// <summary>Called after attaching; <see cref="AssociatedObject"/> is set.</summary>
        protected virtual void OnAttached()
        {
        }

        /// <summary>Called before detaching; <see cref="AssociatedObject"/> is still set.</summary>
        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }
}
