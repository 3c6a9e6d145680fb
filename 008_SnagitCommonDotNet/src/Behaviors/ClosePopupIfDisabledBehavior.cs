/*
 * Closes a popup at once when it becomes disabled while open. Enabling it again does not reopen
 * it.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using Microsoft.Xaml.Behaviors;

    public sealed class ClosePopupIfDisabledBehavior : Behavior<Popup>
    {
        protected override void OnAttached()
        {
            AssociatedObject.IsEnabledChanged += OnAssociatedObjectIsEnabledChanged;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.IsEnabledChanged -= OnAssociatedObjectIsEnabledChanged;
        }

        private void OnAssociatedObjectIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!AssociatedObject.IsEnabled && AssociatedObject.IsOpen)
            {
                // Turn off the popup animation before closing the popup. It can animate farther down than the button if animation is on.
                PopupAnimation oldPopupAnimation = AssociatedObject.PopupAnimation;
                AssociatedObject.PopupAnimation = PopupAnimation.None;

                AssociatedObject.IsOpen = false;

                // Putting the old value back keeps the animation for the next time the popup
                // opens.
                AssociatedObject.PopupAnimation = oldPopupAnimation;
            }
        }
    }
}
