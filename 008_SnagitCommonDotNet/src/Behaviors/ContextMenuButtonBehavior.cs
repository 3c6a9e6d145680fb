/*
 * Makes a button open its context menu, placed on the button, on a left press or a click instead
 * of a right click. WPF's own ContextMenuOpening is swallowed. The menu's Opened and Closed events
 * keep _menuOpen current, and the menu is looked up again on each press or click, so a replaced
 * ContextMenu is followed. Detaching removes every handler, including those on the menu.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using Microsoft.Xaml.Behaviors;

    public sealed class ContextMenuButtonBehavior : Behavior<ButtonBase>
    {
        private ContextMenu _contextMenu;
        private bool _menuOpen;

        protected override void OnAttached()
        {
            AssociatedObject.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
            AssociatedObject.Click += OnClick;
            AssociatedObject.ContextMenuOpening += OnContextMenuOpening;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewMouseLeftButtonDown -= OnPreviewMouseLeftButtonDown;
            AssociatedObject.Click -= OnClick;
            AssociatedObject.ContextMenuOpening -= OnContextMenuOpening;
            if (_contextMenu != null)
            {
                _contextMenu.Opened -= OnContextMenuOpened;
                _contextMenu.Closed -= OnContextMenuClosed;
            }

            _contextMenu = null;
        }

        /// <summary>
        /// Moves the Opened and Closed handlers from the previous menu to the current one. Nothing
        /// changes when the menu is the same, and a null menu leaves no handlers hooked.
        /// </summary>
        private void HookContextMenu()
        {
            ContextMenu menu = AssociatedObject.ContextMenu;
            if (menu == _contextMenu)
            {
                return;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Opened -= OnContextMenuOpened;
                _contextMenu.Closed -= OnContextMenuClosed;
            }

            _contextMenu = menu;
            if (_contextMenu != null)
            {
                _contextMenu.Opened += OnContextMenuOpened;
                _contextMenu.Closed += OnContextMenuClosed;
            }
        }

        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HookContextMenu();

            if (_contextMenu == null)
            {
                return;
            }

            // A press that arrives while the menu still counts as open only clears the flag and is
            // swallowed, so it does not reopen the menu.
            if (_menuOpen)
            {
                _menuOpen = false;
                e.Handled = true;
                return;
            }

            _contextMenu.PlacementTarget = AssociatedObject;
            _contextMenu.IsOpen = true;
            // Handling the press keeps the button from processing it, so OnClick serves clicks
            // raised in other ways, such as from the keyboard.
            e.Handled = true;
        }

        private void OnClick(object sender, RoutedEventArgs e)
        {
            HookContextMenu();

            if (_contextMenu == null || _menuOpen)
            {
                return;
            }

            _contextMenu.PlacementTarget = AssociatedObject;
            _contextMenu.IsOpen = true;
            e.Handled = true;
        }

        private void OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Marking the event handled stops WPF from opening the menu on a right click or the
            // menu key.
            e.Handled = true;
        }

        private void OnContextMenuOpened(object sender, RoutedEventArgs e)
        {
            _menuOpen = true;
        }

        private void OnContextMenuClosed(object sender, RoutedEventArgs e)
        {
            _menuOpen = false;
        }
    }
}
