/*
 * Keeps a coachmark popup in step with a native parent window, which the static constructor
 * resolves from the dependency container and all instances share. Each instance subscribes to that
 * window's activation, hide and position events. Activation switches the popup window's topmost
 * style on or off. Hiding or minimizing the parent hides the popup content, and moving it re-shows
 * the content and nudges the offset so the popup follows. Once the popup is loaded, a left click
 * on its content brings the popup window's owner to the foreground and activates it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using SnagitCommonDotNet.Utilities;
using ObsaDex.DependencyInjection;
using ObsaDex.Win32;

namespace SnagitCommonDotNet.IUE
{
    public class CoachmarkMfcPopup : CoachmarkPopup
    {
        /// <summary>
        /// Resolved once in the static constructor and shared by every instance, so all popups
        /// react to the same parent window.
        /// </summary>
        private static readonly IParentWindowWrapper ParentWindow;
        /// <summary>
        /// Extended-style bit tested against GWL_EXSTYLE in SetTopmostState to read the popup
        /// window's current topmost state.
        /// </summary>
        private const uint WS_EX_TOPMOST = 0x00000008;

        static CoachmarkMfcPopup()
        {
            ParentWindow = Dependency.DependencyContainer.Resolve<IParentWindowWrapper>();
        }

        public CoachmarkMfcPopup()
            : base()
        {
            // Custom placement means the base Opened handler's switch takes its default branch and
            // leaves the offsets alone for this popup.
            base.Placement = System.Windows.Controls.Primitives.PlacementMode.Custom;
            base.AllowsTransparency = true;

            // The handler removes itself on first load, so the click handler below is attached
            // only once even if the popup loads again.
            this.Loaded += OnPopupLoaded;
            base.Opened += OnPopupOpened;

            ParentWindow.WindowActivated += OnParentWindowActivated;
            ParentWindow.WindowHidden += OnParentWindowHidden;
            ParentWindow.WindowPositionChanged += OnParentWindowPositionChanged;
        }

        private void OnPopupLoaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= OnPopupLoaded;

            // Passing true for handledEventsToo makes the handler run even when a control inside
            // the content has already marked the click handled.
            this.Child?.AddHandler(PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(OnChildPreviewMouseLeftButtonDown), true);
        }

        private void OnPopupOpened(object sender, EventArgs eventArgs)
        {
            // On each open, the popup starts topmost only if the parent window is active at that
            // moment.
            SetTopmostState(ParentWindow.IsActive);
        }

        private void OnParentWindowActivated(object sender, WindowActivatedEventArgs e)
        {
            SetTopmostState(e.Activated);
        }

        private void OnParentWindowHidden(object sender, EventArgs e)
        {
            ShowHide(false);
        }

        private void OnParentWindowPositionChanged(object sender, WindowPositionChangedEventArgs e)
        {
            // Position changes are ignored while the popup is closed; ShowHide would do nothing
            // then anyway.
            if (!this.IsOpen)
            {
                return;
            }

            if (e.IsMinimized)
            {
                ShowHide(false);
            }
            else
            {
                ShowHide(true);
                // Changing HorizontalOffset makes the Popup recompute its screen position against
                // the moved parent; adding and then subtracting 0.1 forces that update while
                // leaving the offset as it was.
                HorizontalOffset += 0.1;
                HorizontalOffset -= 0.1;
            }
        }

        private void OnChildPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The content must be hosted in an HwndSource, that is, the popup window must exist;
            // otherwise there is no handle to work from.
            if (this.Child == null || !(PresentationSource.FromVisual(this.Child) is HwndSource hwndSource))
            {
                return;
            }

            // GW_OWNER gives the window that owns the popup's HWND; if it has none, the click
            // changes nothing.
            IntPtr ownerWindowHandle = User32.GetWindow(hwndSource.Handle, GetWindowCmd.GW_OWNER);
            if (ownerWindowHandle != IntPtr.Zero)
            {
                User32.SetForegroundWindow(ownerWindowHandle);
                User32.SetActiveWindow(ownerWindowHandle);
            }
        }

        /// <remarks>
        /// This is set as topmost when active to avoid the popup going behind the MFC window.
        /// The popup is set as not topmost when not active to ensure that it is not covering other windows.
        /// </remarks>
        private void SetTopmostState(bool isTop)
        {
            // Without a child hosted in an HwndSource there is no native window to restyle, so the
            // call is a no-op.
            if (this.Child == null || !(PresentationSource.FromVisual(this.Child) is HwndSource hwndSource))
            {
                return;
            }

            IntPtr hwnd = hwndSource.Handle;
            // Reads the real topmost bit so the SetWindowPos calls run only when the state
            // actually has to change.
            bool isWindowTop = (User32.GetWindowLong(hwnd, WindowLongIndex.GWL_EXSTYLE) & WS_EX_TOPMOST) != 0;
            
            if (isTop == isWindowTop)
            {
                return;
            }

            RECT childWindowRect = default;
            // If the window rectangle can't be read, the z-order is left unchanged.
            if (!User32.GetWindowRect(hwnd, ref childWindowRect))
            {
                return;
            }

            // These flags keep size and position, skip redraw and activation, leave owner windows'
            // z-order alone and suppress WM_WINDOWPOSCHANGING; with SWP_NOSIZE and SWP_NOMOVE the
            // coordinates passed below are ignored.
            const SetWindowPosFlags flags = SetWindowPosFlags.SWP_NOSIZE | SetWindowPosFlags.SWP_NOMOVE |
                SetWindowPosFlags.SWP_NOREDRAW | SetWindowPosFlags.SWP_NOACTIVATE |
                SetWindowPosFlags.SWP_NOOWNERZORDER | SetWindowPosFlags.SWP_NOSENDCHANGING;

            if (isTop)
            {
                // The content is made visible first, because the parent may have hidden it
                // earlier.
                ShowHide(true);
                
                User32.SetWindowPos(hwnd, SetWindowPosInsertAfter.HWND_TOPMOST,
                    childWindowRect.Left, childWindowRect.Top, (int)Width, (int)Height, flags);

            }
            else
            {
                // From http://blogs.msdn.com/b/oldnewthing/archive/2011/10/20/10226179.aspx

                // Send the window to the bottom, which drops it out of the topmost set.
                User32.SetWindowPos(hwnd, SetWindowPosInsertAfter.HWND_BOTTOM,
                    childWindowRect.Left, childWindowRect.Top, (int)Width, (int)Height, flags);

                // Bring it back to the top of the non-topmost windows.
                User32.SetWindowPos(hwnd, SetWindowPosInsertAfter.HWND_TOP,
                    childWindowRect.Left, childWindowRect.Top, (int)Width, (int)Height, flags);

                // Make sure the window is no longer topmost.
                User32.SetWindowPos(hwnd, SetWindowPosInsertAfter.HWND_NOTOPMOST,
                    childWindowRect.Left, childWindowRect.Top, (int)Width, (int)Height, flags);
            }
        }

        /// <summary>
        /// Acts only while the popup is open and has content. It uses Hidden rather than Collapsed,
        /// so the content keeps its layout size while invisible.
        /// </summary>
        private void ShowHide(bool show)
        {
            if (!IsOpen || this.Child == null)
            {
                return;
            }

            var toggleVisibility = show ? Visibility.Visible : Visibility.Hidden;
            // Setting Visibility only when it differs means repeated calls with the same value
            // skip UIMessageProcessor.DoEvents.
            if (this.Child.Visibility != toggleVisibility)
            {
                this.Child.Visibility = toggleVisibility;
                if (!show)
                {
                    UIMessageProcessor.DoEvents();
                }
            }
        }
    }
}
