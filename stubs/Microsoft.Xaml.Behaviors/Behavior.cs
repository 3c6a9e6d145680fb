// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): a behavior adds logic to the element
// it is attached to.
using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public abstract class Behavior : AttachedObject
    {
        internal Behavior(Type associatedType)
            : base(associatedType)
        {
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
