// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): a trigger that fires on a named event
// of the element it is attached to.
using System;
using System.Reflection;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Invokes its actions each time the event named by <see cref="EventName"/> is raised on the associated
    /// element, passing the event's arguments as the parameter.
    /// </summary>
    public class EventTrigger : TriggerBase
    {
        public static readonly DependencyProperty EventNameProperty =
            DependencyProperty.Register("EventName", typeof(string), typeof(EventTrigger), new PropertyMetadata("Loaded", OnEventNameChanged));

        private static readonly MethodInfo HandlerMethod =
            typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);

        private EventInfo _event;
        private object _eventSource;
        private Delegate _handler;

        public EventTrigger()
        {
        }

        public EventTrigger(string eventName)
        {
            EventName = eventName;
        }

        /// <summary>The name of the event that fires the trigger; "Loaded" unless set.</summary>
        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            Subscribe();
        }

        protected override void OnDetaching()
        {
            Unsubscribe();
            base.OnDetaching();
        }

        private static void OnEventNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var trigger = (EventTrigger)d;
            if (trigger.AssociatedObject != null)
            {
                trigger.Unsubscribe();
                trigger.Subscribe();
            }
        }

        /// <summary>
        /// This stub listens only on the element it is attached to, while the library's
        /// EventTrigger can also take its event source from SourceName or SourceObject.
        /// </summary>
        private void Subscribe()
        {
            object source = AssociatedObject;
            string eventName = EventName;
            if (source == null || string.IsNullOrEmpty(eventName))
            {
                return;
            }

            EventInfo eventInfo = source.GetType().GetEvent(eventName);
            if (eventInfo == null)
            {
                throw new ArgumentException($"{source.GetType().Name} has no event named \"{eventName}\".");
            }

            ParameterInfo[] parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters();
            if (parameters.Length != 2 || !typeof(EventArgs).IsAssignableFrom(parameters[1].ParameterType))
            {
                throw new ArgumentException($"The event \"{eventName}\" does not have the (sender, EventArgs) form.");
            }

            _handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, HandlerMethod);
            eventInfo.AddEventHandler(source, _handler);
            _event = eventInfo;
            _eventSource = source;
        }

        private void Unsubscribe()
        {
            if (_event != null)
            {
                _event.RemoveEventHandler(_eventSource, _handler);
            }

            _event = null;
            _eventSource = null;
            _handler = null;
        }

        private void OnEvent(object sender, EventArgs eventArgs)
        {
            InvokeActions(eventArgs);
        }
    }
}
