/*
 * Centers a context menu horizontally under its placement target, with the spot directly above the
 * target as the fallback. Placement is set to Custom on attach and restored on detach.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Microsoft.Xaml.Behaviors;

    public sealed class CenterContextMenuBehavior : Behavior<ContextMenu>
    {
        private PlacementMode _oldPlacement;

        protected override void OnAttached()
        {
            _oldPlacement = AssociatedObject.Placement;
            AssociatedObject.Placement = PlacementMode.Custom;
            AssociatedObject.CustomPopupPlacementCallback += PlacePopup;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Placement = _oldPlacement;
            AssociatedObject.CustomPopupPlacementCallback -= PlacePopup;
        }

        private CustomPopupPlacement[] PlacePopup(Size popupSize, Size targetSize, Point offset)
        {
            // Uses the menu size that WPF supplies. A 120-wide menu under an 80-wide target gives
            // x = -20, so the menu overhangs the target by 20 units on each side.
            double x = (targetSize.Width / 2.0) - (popupSize.Width / 2.0);
            // The second entry puts the menu's bottom edge on the target's top edge.
            return new[]
                   {
                       new CustomPopupPlacement(new Point(x, targetSize.Height), PopupPrimaryAxis.Vertical),
                       new CustomPopupPlacement(new Point(x, -1 * popupSize.Height), PopupPrimaryAxis.Vertical)
                   };
        }
    }
}
