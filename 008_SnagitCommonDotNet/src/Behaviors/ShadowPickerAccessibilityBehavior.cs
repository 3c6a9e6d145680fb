/*
 * Supplies spoken names for the ShadowPicker's direction buttons through a static provider that
 * joins a shared button label with a localized direction phrase. The provider is set on attach and
 * again on every Loaded. Detaching removes both the Loaded handler and the provider.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;
using SnagitCommonDotNetRes;
using WPFCommonControls;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// A behavior that ensures each shadow button control has a proper automation name for assistive
    /// technology. It wires the <see cref="ShadowPicker.AutomationNameProvider"/> when attached and on the
    /// associated object's Loaded event.
    /// </summary>
    public class ShadowPickerAccessibilityBehavior : Behavior<ShadowPicker>
    {
        /// <inheritdoc />
        protected override void OnAttached()
        {
            base.OnAttached();

            if (AssociatedObject != null)
            {
                AssociatedObject.AutomationNameProvider = GetAutomationName;
                AssociatedObject.Loaded += OnLoaded;
            }
        }

        /// <inheritdoc />
        protected override void OnDetaching()
        {
            if (AssociatedObject != null)
            {
                AssociatedObject.Loaded -= OnLoaded;
                // Cleared after Loaded is unhooked, so a later load cannot install it again.
                AssociatedObject.AutomationNameProvider = null;
            }

            base.OnDetaching();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (AssociatedObject != null)
            {
                // Reassigned on each load so the picker holds this provider whenever it is loaded,
                // even if it was replaced after attach.
                AssociatedObject.AutomationNameProvider = GetAutomationName;
            }
        }

        /// <summary>
        /// Builds the name as the button text, a space, then the direction phrase; for example,
        /// North gives the button text followed by the "above" resource. The checked state is
        /// accepted but does not change the result.
        /// </summary>
        private static string GetAutomationName(Direction direction, bool isChecked)
        {
            string buttonText = Resources.ShadowButtonText;
            string directionText;
            switch (direction)
            {
                case Direction.NorthWest:
                    directionText = Resources.ShadowDirectionAboveLeft;
                    break;
                case Direction.North:
                    directionText = Resources.ShadowDirectionAbove;
                    break;
                case Direction.NorthEast:
                    directionText = Resources.ShadowDirectionAboveRight;
                    break;
                case Direction.West:
                    directionText = Resources.ShadowDirectionLeft;
                    break;
                // The centre button is described as applying to all sides.
                case Direction.CenterCenter:
                    directionText = Resources.ShadowDirectionAllSides;
                    break;
                case Direction.East:
                    directionText = Resources.ShadowDirectionRight;
                    break;
                case Direction.SouthWest:
                    directionText = Resources.ShadowDirectionBelowLeft;
                    break;
                case Direction.South:
                    directionText = Resources.ShadowDirectionBelow;
                    break;
                case Direction.SouthEast:
                    directionText = Resources.ShadowDirectionBelowRight;
                    break;
                default:
                    // An unlisted direction yields the button text followed by a trailing space.
                    directionText = string.Empty;
                    break;
            }

            return buttonText + " " + directionText;
        }
    }
}
