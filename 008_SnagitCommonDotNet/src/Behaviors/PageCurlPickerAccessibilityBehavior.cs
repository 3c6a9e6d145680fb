/*
 * Supplies localized accessible names for the four page-curl corners of a ShadowPicker. On attach,
 * the behavior sets the picker's AutomationNameProvider to a static lookup and subscribes to
 * Loaded, which assigns the same provider again. Detaching unsubscribes from Loaded and clears the
 * provider. The lookup maps a Direction to a resource string and does not use the isChecked flag.
 */
using Microsoft.Xaml.Behaviors;
using WPFCommonControls;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Provides accessibility names for PageCurlPicker
    /// </summary>
    public class PageCurlPickerAccessibilityBehavior : Behavior<ShadowPicker>
    {
        #region Behavior Overides

        protected override void OnAttached()
        {
            base.OnAttached();

            if (AssociatedObject != null)
            {
                // Assigned at attach so that names can be requested before the picker loads.
                AssociatedObject.AutomationNameProvider = GetAutomationName;
                AssociatedObject.Loaded += OnLoaded;
            }
        }

        protected override void OnDetaching()
        {
            if (AssociatedObject != null)
            {
                AssociatedObject.Loaded -= OnLoaded;
                // Cleared on detach so the picker stops calling into this behavior's lookup.
                AssociatedObject.AutomationNameProvider = null;
            }

            base.OnDetaching();
        }

        #endregion Behavior Overides

        /// <summary>
        /// AutomationName providers may not be able to resolve source binding properties during initialization
        /// </summary>
        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (AssociatedObject != null)
            {
                AssociatedObject.AutomationNameProvider = GetAutomationName;
            }
        }

        /// <summary>
        /// The name depends only on the corner, so the checked and unchecked states of a corner
        /// share one name.
        /// </summary>
        private static string GetAutomationName(Direction direction, bool isChecked)
        {
            switch (direction)
            {
                case Direction.topLeft:
                    return SnagitCommonDotNetRes.Resources.PageCurlTopLeft;

                case Direction.topRight:
                    return SnagitCommonDotNetRes.Resources.PageCurlTopRight;

                case Direction.bottomLeft:
                    return SnagitCommonDotNetRes.Resources.PageCurlBottomLeft;

                case Direction.bottomRight:
                    return SnagitCommonDotNetRes.Resources.PageCurlBottomRight;

                // Any Direction other than the four corners gets an empty name.
                default:
                    return string.Empty;
            }
        }
    }
}
