using System;
using System.Windows;
using System.Windows.Interop;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Non-client area behavior to listen for border activation
    ///
    /// Usage (within Window):
    ///
    /// {@code
    /// xmlns:SnagitCBehaviors="clr-namespace:SnagitCommonDotNet.Behaviors;assembly=SnagitCommonDotNet"
    /// }
    ///
    /// {@code
    /// <i:Interaction.Behaviors>
    ///     <SnagitCBehaviors:NonClientStateWatcherBehavior
    ///         SnagitCBehaviors:NonClientStateWatcherBehavior.IsActive="{Binding IsBorderActive,
    ///             RelativeSource={RelativeSource AncestorType={x:Type Window}}}" />
    /// </i:Interaction.Behaviors>
    /// }
    /// </summary>
    public class NonClientStateWatcherBehavior : Behavior<Window>
    {
        /// <summary>
        /// Defaults to true, so the bound flag reads as active until the first state change or
        /// activation message arrives.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.RegisterAttached("IsActive", typeof(bool), typeof(NonClientStateWatcherBehavior),
                new FrameworkPropertyMetadata(true));

        // Usage for FrameworkElement instead of Window
        public static bool GetIsActive(DependencyObject d)
        {
            return (bool)d.GetValue(IsActiveProperty);
        }

        public static void SetIsActive(DependencyObject d, bool value)
        {
            d.SetValue(IsActiveProperty, value);
        }

        protected override void OnAttached()
        {
            // The window handle only exists once the window is loaded, so the message hook is
            // added then, or at attach time when the window is already loaded.
            AssociatedObject.Loaded += OnAssociatedObjectLoaded;
            AssociatedObject.StateChanged += OnAssociatedObjectStateChanged;
            if (AssociatedObject.IsLoaded)
            {
                OnAssociatedObjectLoaded(AssociatedObject, null);
            }
        }

        protected override void OnDetaching()
        {
            var hwndSource = HwndSource.FromHwnd(new WindowInteropHelper(AssociatedObject).Handle);
            hwndSource?.RemoveHook(WndProc);
            AssociatedObject.Loaded -= OnAssociatedObjectLoaded;
            AssociatedObject.StateChanged -= OnAssociatedObjectStateChanged;
        }

        private void OnAssociatedObjectLoaded(object sender, RoutedEventArgs e)
        {
            var hwndSource = HwndSource.FromHwnd(new WindowInteropHelper(AssociatedObject).Handle);
            // The hook is removed in OnDetaching, so messages stop reaching WndProc
            // once the behavior detaches.
            hwndSource?.AddHook(WndProc);
        }

        private void OnAssociatedObjectStateChanged(object sender, EventArgs e)
        {
            // Minimizing reports inactive; any other window state reports active.
            AssociatedObject.SetValue(IsActiveProperty, AssociatedObject.WindowState != WindowState.Minimized);
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // NOTE: 0x0086 is WM_NCACTIVATE.
            if (msg == 0x0086)
            {
                // A wParam of 1 means the frame is drawn active and any other value means
                // inactive; a value of 2, for example, counts as inactive.
                AssociatedObject.SetValue(IsActiveProperty, wParam.ToInt32() == 1);
            }

            // Leaves handled untouched and returns zero, so the window still does its normal
            // activation processing.
            return IntPtr.Zero;
        }
    }
}
