/*
 * Sets an element's layout once, when the behavior is attached. The element spans the primary
 * screen's width, and its top is pushed down by VerticalProportion of the screen height. Screen
 * sizes in pixels are divided by the system DPI scale to get WPF units, and the negated
 * VirtualScreen left and top values go into the margin.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Forms;
    using Microsoft.Xaml.Behaviors;
    using ObsaDex.Win32;

    public class CenterOnPrimaryScreenBehavior : Behavior<FrameworkElement>
    {
        public static readonly DependencyProperty VerticalProportionProperty = DependencyProperty.Register(nameof(VerticalProportion), typeof(double), typeof(CenterOnPrimaryScreenBehavior), new PropertyMetadata(0.5, null, CoerceProportion));

        public double VerticalProportion
        {
            get => (double)GetValue(VerticalProportionProperty);
            set => SetValue(VerticalProportionProperty, value);
        }

        protected override void OnAttached()
        {
            CenterOnPrimaryScreen(AssociatedObject);
        }

        private void CenterOnPrimaryScreen(FrameworkElement element)
        {
            if (element == null)
                return;

            // With no primary screen, the empty rectangle gives zero width and no extra top
            // margin.
            var primaryScreenBounds = Screen.PrimaryScreen?.Bounds ?? System.Drawing.Rectangle.Empty;
            // At 144 DPI the scale is 1.5, so a 1920 by 1080 screen gives a width of 1280 and, at
            // a proportion of 0.5, an extra top margin of 360.
            double scale = MonitorAware.Models.DpiChecker.GetSystemDpi().X / 96.0;
            // With the default proportion of 0.5, the top margin equals half the scaled screen
            // height.
            double additionalTopMargin = (primaryScreenBounds.Height * VerticalProportion) / scale;
            element.Margin = new Thickness(
                -VirtualScreen.Left,
                -VirtualScreen.Top + additionalTopMargin,
                0,
                0);
            element.Width = primaryScreenBounds.Width / scale;
        }

        private static object CoerceProportion(DependencyObject d, object baseValue)
        {
            // Clamps the value to the range 0 to 1, and reads a null base value as 1.
            double proportion = (double)(baseValue ?? 1.0);
            return proportion < 0.0 ?
                       0.0 :
                       (proportion > 1.0 ? 1.0 : proportion);
        }
    }
}
