/*
 * Anchors a designated Popup to the attached element whenever a button Click bubbles up through
 * it, and nudges an already open popup so it re-places itself against that element. The handler is
 * added for the routed Click event, so clicks from buttons inside the element also reach it. With
 * no Popup set, clicks do nothing.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Behavior that allows you to desginate a Popup for a button that should be 
    /// shown as relative from the button.
    /// </summary>
    public class PositionPopupBehavior : Behavior<FrameworkElement>
    {
        public static readonly DependencyProperty PopupProperty =
            DependencyProperty.Register(nameof(Popup), typeof(Popup), typeof(PositionPopupBehavior), new PropertyMetadata(null));
        public Popup Popup
        {
            get { return (Popup)GetValue(PopupProperty); }
            set { SetValue(PopupProperty, value); }
        }
        protected override void OnAttached()
        {
            AssociatedObject.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(AssociatedObjectButtonClick));
        }
        private void AssociatedObjectButtonClick(object sender, RoutedEventArgs e)
        {
            if (Popup == null)
            {
                return;
            }
            Popup.PlacementTarget = AssociatedObject;

            if (Popup.IsOpen)
            {
                // Moving the offset by one and back forces the open popup to recompute its
                // placement against the new target, with no net shift.
                var hOffset = Popup.HorizontalOffset;
                Popup.HorizontalOffset = hOffset + 1;
                Popup.HorizontalOffset = hOffset;
            }
        }
    }
}
