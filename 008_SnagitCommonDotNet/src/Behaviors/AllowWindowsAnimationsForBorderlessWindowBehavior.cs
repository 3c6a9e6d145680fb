/*
 * Once the window loads, its style gains the caption, minimize-box, maximize-box and system-menu
 * bits, and a message hook then answers the frame-sizing and hit-test messages itself, so no
 * standard frame or caption area appears. The style change runs on Loaded because the native
 * window handle exists by then.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System;
    using System.Windows;
    using System.Windows.Interop;
    using Microsoft.Xaml.Behaviors;
    using ObsaDex.Win32;

    public class AllowWindowsAnimationsForBorderlessWindowBehavior : Behavior<Window>
    {
        protected override void OnAttached()
        {
            AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            Window window = AssociatedObject;
            nint handle = new WindowInteropHelper(window).Handle;
            int windowStyle = User32.GetWindowLong(handle, WindowLongIndex.GWL_STYLE);

            // OR-ing keeps every existing style bit and only adds these four.
            User32.SetWindowLong(
                handle,
                WindowLongIndex.GWL_STYLE,
                windowStyle |
                (int)
                (WindowsStyles.Caption |
                 WindowsStyles.MaximizeBox |
                 WindowsStyles.MinimizeBox |
                 WindowsStyles.SystemMenuBox));

            HwndSource source = HwndSource.FromHwnd(handle);
            source?.AddHook(WndProc);
        }

        private nint WndProc(nint hwnd, int msg, nint wParam, nint lParam, ref bool handled)
        {
            switch (msg)
            {
                // Marking it handled and returning zero makes the client area cover the whole
                // window rectangle, leaving no visible frame.
                case WM_NCCALCSIZE:
                {
                    handled = true;
                    return IntPtr.Zero;
                }

                // Every point is reported as client area, so the system treats no spot as caption
                // or border.
                case WM_NCCHITTEST:
                {
                    handled = true;
                    return (nint)HTCLIENT;
                }
            }

            // Other messages leave handled false, so WPF's normal processing continues.
            return IntPtr.Zero;
        }

        private const int WM_NCCALCSIZE = 0x83;

        private const int WM_NCCHITTEST = 0x84;

        // Hit-test result for the title bar
        private const int HTCAPTION = 0x2;

        // Hit-test result for the client region
        private const int HTCLIENT = 0x1;
    }
}
