// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): a trigger invokes its actions when
// something happens on the element it is attached to.
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace Microsoft.Xaml.Behaviors
{
    [ContentProperty("Actions")]
    public abstract class TriggerBase : Animatable, IAttachedObject
    {
        private static readonly DependencyPropertyKey ActionsPropertyKey =
            DependencyProperty.RegisterReadOnly("Actions", typeof(TriggerActionCollection), typeof(TriggerBase), new PropertyMetadata(null));

        public static readonly DependencyProperty ActionsProperty = ActionsPropertyKey.DependencyProperty;

        private DependencyObject _associatedObject;

        internal TriggerBase()
        {
            // Held as a property value, so the collection and its actions inherit this trigger's context.
            SetValue(ActionsPropertyKey, new TriggerActionCollection());
        }

        /// <summary>The actions invoked, in order, each time the trigger fires.</summary>
        public TriggerActionCollection Actions => (TriggerActionCollection)GetValue(ActionsProperty);

        /// <summary>The element this trigger is attached to, or null while detached.</summary>
        protected DependencyObject AssociatedObject => _associatedObject;

        DependencyObject IAttachedObject.AssociatedObject => _associatedObject;

        /// <summary>Invokes every action with <paramref name="parameter"/>.</summary>
        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in Actions)
            {
                action.CallInvoke(parameter);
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
                throw new InvalidOperationException("The trigger is already attached to another element.");
            }

            WritePreamble();
            _associatedObject = dependencyObject;
            WritePostscript();
            Actions.Attach(dependencyObject);
            OnAttached();
        }

        public void Detach()
        {
            if (_associatedObject == null)
            {
                return;
            }

            OnDetaching();
            Actions.Detach();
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
}
