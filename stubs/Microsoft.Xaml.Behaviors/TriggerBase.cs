// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): a trigger invokes its actions when
// something happens on the element it is attached to.
using System;
using System.Windows;
using System.Windows.Markup;

namespace Microsoft.Xaml.Behaviors
{
    [ContentProperty("Actions")]
    public abstract class TriggerBase : AttachedObject
    {
        private static readonly DependencyPropertyKey ActionsPropertyKey =
            DependencyProperty.RegisterReadOnly("Actions", typeof(TriggerActionCollection), typeof(TriggerBase), new PropertyMetadata(null));

        public static readonly DependencyProperty ActionsProperty = ActionsPropertyKey.DependencyProperty;

        internal TriggerBase()
            : base(typeof(DependencyObject))
        {
            // Held as a property value, so the collection and its actions inherit this trigger's context.
            SetValue(ActionsPropertyKey, new TriggerActionCollection());
        }

        /// <summary>The actions invoked, in order, each time the trigger fires.</summary>
        public TriggerActionCollection Actions => (TriggerActionCollection)GetValue(ActionsProperty);

        /// <summary>Invokes every action with <paramref name="parameter"/>.</summary>
        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in Actions)
            {
                action.CallInvoke(parameter);
            }
        }

        internal override void AttachParts(DependencyObject dependencyObject)
        {
            Actions.Attach(dependencyObject);
        }

        internal override void DetachParts()
        {
            Actions.Detach();
        }
    }
}
