/*
 * Raises the configured routed event from the attached element each time the trigger fires,
 * ignoring the trigger's parameter.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;

namespace SnagitCommonDotNet.Actions
{
    public class RaiseEventAction : TriggerAction<FrameworkElement>
    {
        public RoutedEvent Event { get; set; }

        protected override void Invoke(object parameter)
        {
            AssociatedObject.RaiseEvent(new RoutedEventArgs(Event));
        }
    }
}
