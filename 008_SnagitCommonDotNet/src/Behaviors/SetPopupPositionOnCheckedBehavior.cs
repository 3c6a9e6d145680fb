using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Behavior that allows you to desginate a Popup and repositions the popup 
    /// when a ToggleButton gets checked. This allows the popup to show if you 
    /// are using a container that is building controls on the fly.
    /// </summary>
    public class SetPopupPositionOnCheckedBehavior : Behavior<ToggleButton>
    {
        private ToggleButton _attachedButton;

        public static readonly DependencyProperty PopupProperty =
            DependencyProperty.Register("Popup", typeof(Popup), typeof(SetPopupPositionOnCheckedBehavior), new PropertyMetadata(null));
        public Popup Popup
        {
            get { return (Popup)GetValue(PopupProperty); }
            set { SetValue(PopupProperty, value); }
        }

        protected override void OnAttached()
        {
            _attachedButton = AssociatedObject;
            _attachedButton.Checked += OnAttachedButtonChecked;
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            _attachedButton.Checked -= OnAttachedButtonChecked;
            base.OnDetaching();
        }

        private void OnAttachedButtonChecked(object sender, RoutedEventArgs routedEventArgs)
        {
            // Bringing the button into view before placement lets the popup anchor to a container
            // that is still creating its controls.
            AssociatedObject.BringIntoView();
            Popup.PlacementTarget = _attachedButton;

            // Moving the offset away and back forces the popup to recompute its position. This
            // throws when Popup is unset.
            Popup.HorizontalOffset -= 1;
            Popup.HorizontalOffset += 1;
        }
    }
}
