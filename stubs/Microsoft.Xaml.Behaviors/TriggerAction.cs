// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): an action a trigger invokes.
using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public abstract class TriggerAction : AttachedObject
    {
        internal TriggerAction(Type associatedType)
            : base(associatedType)
        {
        }

        /// <summary>Does the action's work; <paramref name="parameter"/> is what the trigger passes (for an
        /// event trigger, the event's arguments).</summary>
        protected abstract void Invoke(object parameter);

        /// <summary>Invokes the action if it is attached.</summary>
        internal void CallInvoke(object parameter)
        {
            if (AssociatedObject != null)
            {
                Invoke(parameter);
            }
        }
    }

    /// <summary>
    /// An action for elements of type <typeparamref name="T"/>.
    /// </summary>
    public abstract class TriggerAction<T> : TriggerAction where T : DependencyObject
    {
        protected TriggerAction()
            : base(typeof(T))
        {
        }

        /// <summary>The element the action's trigger is attached to, or null while detached.</summary>
        protected new T AssociatedObject => (T)base.AssociatedObject;
    }
}
