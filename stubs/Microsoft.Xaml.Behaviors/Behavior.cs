// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): a behavior adds logic to the element
// it is attached to.
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// A behavior is a Freezable, so bindings on its dependency properties see the data context of the element
    /// whose behavior collection holds it.
    /// </summary>
    public abstract class Behavior : Animatable, IAttachedObject
    {
        private readonly Type _associatedType;
        private DependencyObject _associatedObject;

        internal Behavior(Type associatedType)
        {
            _associatedType = associatedType;
        }

        /// <summary>The element this behavior is attached to, or null while detached.</summary>
        protected DependencyObject AssociatedObject => _associatedObject;

        DependencyObject IAttachedObject.AssociatedObject => _associatedObject;

        /// <summary>
        /// Attaches to <paramref name="dependencyObject"/> and calls <see cref="OnAttached"/>. Attaching again to
        /// the same element does nothing; a behavior is attached to one element at a time.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            if (ReferenceEquals(dependencyObject, _associatedObject))
            {
                return;
            }

            if (_associatedObject != null)
            {
                throw new InvalidOperationException("The behavior is already attached to another element.");
            }

            if (dependencyObject != null && !_associatedType.IsInstanceOfType(dependencyObject))
            {
                throw new InvalidOperationException(
                    $"{GetType().Name} can only be attached to a {_associatedType.Name}, not a {dependencyObject.GetType().Name}.");
            }

            WritePreamble();
            _associatedObject = dependencyObject;
            WritePostscript();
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
            WritePreamble();
            _associatedObject = null;
            WritePostscript();
        }

        /// <summary>Called after the behavior is attached; <see cref="AssociatedObject"/> is set.</summary>
        protected virtual void OnAttached()
        {
        }

        /// <summary>Called before the behavior is detached; <see cref="AssociatedObject"/> is still set.</summary>
        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// A behavior for elements of type <typeparamref name="T"/>.
    /// </summary>
    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior()
            : base(typeof(T))
        {
        }

        /// <summary>The element this behavior is attached to, or null while detached.</summary>
        protected new T AssociatedObject => (T)base.AssociatedObject;
    }
}
