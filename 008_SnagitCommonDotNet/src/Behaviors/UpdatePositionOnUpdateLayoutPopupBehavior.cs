using Microsoft.Xaml.Behaviors;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Moves pop-ups when layout is updated to prevent them drifting away from their anchor components
    /// One instance is where you have a drop down on screen a certain point then scroll the screen
    /// so on screen coordinates haven't changed but the non-screen coordinates have, the pop-up
    /// would drift away from the component it's anchored to, this allows us to move it when that happens.
    /// </summary>
    public class UpdatePositionOnUpdateLayoutPopupBehavior : Behavior<Popup>
    {
        private Point _oldLocation;

        protected override void OnAttached()
        {
            // PlacementTarget must be set before attaching, or this throws.
            AssociatedObject.PlacementTarget.LayoutUpdated += OnPlacementTargetLayoutUpdated;
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PlacementTarget.LayoutUpdated -= OnPlacementTargetLayoutUpdated;
            base.OnDetaching();
        }

        private void OnPlacementTargetLayoutUpdated(object sender, EventArgs eventArgs)
        {
            var source = PresentationSource.FromVisual(AssociatedObject.PlacementTarget);

            // If the window is shutting down, this will be null for controls that used to
            // be attached to the window.
            if (source == null)
            {
                return;
            }

            // Get the screen coordinates of the target
            var newLocation = AssociatedObject.PlacementTarget.PointToScreen(new Point());
            // The popup is nudged only when the target's screen position changes, and the nudge
            // makes it re-place itself.
            if (_oldLocation != newLocation)
            {
                AssociatedObject.HorizontalOffset += 1;
                AssociatedObject.HorizontalOffset -= 1;
                _oldLocation = newLocation;
            }
        }
    }
}
