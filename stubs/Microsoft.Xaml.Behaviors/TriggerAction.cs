// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): an action a trigger invokes.
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// An action is a Freezable, so bindings on its dependency properties see the data context of the element
    /// its trigger is attached to.
    /// </summary>
    public abstract class TriggerAction : Animatable, IAttachedObject
    {
        private readonly Type _associatedType;
        private DependencyObject _associatedObject;

        internal TriggerAction(Type associatedType)
        {
            _associatedType = associatedType;
        }

        /// <summary>The element the action's trigger is attached to, or null while detached.</summary>
        protected DependencyObject AssociatedObject => _associatedObject;

        DependencyObject IAttachedObject.AssociatedObject => _associatedObject;

        /// <summary>Does the action's work; <paramref name="parameter"/> is what the trigger passes (for an
        /// event trigger, the event's arguments).</summary>
        protected abstract void Invoke(object parameter);

        /// <summary>Invokes the action if it is attached.</summary>
        internal void CallInvoke(object parameter)
        {
            if (_associatedObject != null)
            {
                Invoke(parameter);
            }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (ReferenceEquals(dependencyObject, _associatedObject))
            {
                return;
            }

            if (_associatedObject != null)
            {
                throw new InvalidOperationException("The action is already attached to another element.");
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

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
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
