/*
 * Lets a Window opt in, from XAML or code, to having the Desktop Window Manager draw its frame, by
 * passing it to DwmHelper when the attached flag turns true.
 */
using System.Windows;
using WPFCommonControls.Utilities;

namespace WPFCommonControls.AttachedBehaviors
{
    /// <summary>
    /// Lets XAML hand a window's frame to the Desktop Window Manager: <c>DwmManagement.IsEnabled="True"</c>.
    /// </summary>
    public static class DwmManagement
    {
        /// <summary>
        /// Defaults to false, so only an explicit true triggers the change callback's work.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(DwmManagement), new PropertyMetadata(false, OnIsEnabledChanged));

        public static bool GetIsEnabled(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject obj, bool value)
        {
            obj.SetValue(IsEnabledProperty, value);
        }

        private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Non-window targets are ignored, and setting the flag back to false leaves an already
            // applied policy in place.
            if (d is Window window && (bool)e.NewValue)
            {
                // A window without a handle yet is handled later, once its source is initialized.
                DwmHelper.EnableDwmManagementOfWindow(window);
            }
        }
    }
}
