/*
 * Places a popup centered horizontally below its target, with the spot above the target as the
 * second choice. Both spots keep a gap of VerticalOffset units from the target. The popup's
 * placement is switched to Custom while attached and restored on detach.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using Microsoft.Xaml.Behaviors;

    public sealed class BottomTopCustomPopupPlacementBehavior : Behavior<Popup>
    {
        public int VerticalOffset { get; set; }

        protected override void OnAttached()
        {
            _oldPlacement = AssociatedObject.Placement;
            AssociatedObject.Placement = PlacementMode.Custom;
            AssociatedObject.CustomPopupPlacementCallback += CustomPopupPlacementCallback;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Placement = _oldPlacement;
            AssociatedObject.CustomPopupPlacementCallback -= CustomPopupPlacementCallback;
        }

        private CustomPopupPlacement[] CustomPopupPlacementCallback(Size popupSize, Size targetSize, Point offset)
        {
            // The child's actual size plus its margins replaces the size that WPF passes in.
            if (AssociatedObject.Child is FrameworkElement child)
            {
                popupSize = new Size(
                    child.ActualWidth + child.Margin.Left + child.Margin.Right,
                    child.ActualHeight + child.Margin.Top + child.Margin.Bottom);
            }

            // A 100-wide target and a 60-wide popup give x = 20.
            double x = (targetSize.Width / 2.0) - (popupSize.Width / 2.0);

            // WPF tries the entry below first and falls back to the one above, whose top sits the
            // popup height plus the offset above the target.
            return new[]
            {
                new CustomPopupPlacement(new Point(x, targetSize.Height + VerticalOffset), PopupPrimaryAxis.Vertical),
                new CustomPopupPlacement(new Point(x, -1 * (popupSize.Height + VerticalOffset)), PopupPrimaryAxis.Vertical)
            };
        }

        private PlacementMode _oldPlacement;
    }
}
