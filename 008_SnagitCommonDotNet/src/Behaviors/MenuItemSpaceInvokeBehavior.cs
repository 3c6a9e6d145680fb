/*
 * Lets the Space key activate a MenuItem that has no children inside a ContextMenu. A
 * PreviewKeyDown handler is added in OnAttached and removed in OnDetaching. When Space is pressed,
 * the handler finds the focused MenuItem, invokes it through its UI Automation Invoke pattern, and
 * marks the key as handled.
 */
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Use this behavior to support Space to select MenuItem
    /// </summary>
    public sealed class MenuItemSpaceInvokeBehavior : Behavior<ContextMenu>
    {
        #region Behavior Overrides

        protected override void OnAttached()
        {
            AssociatedObject.PreviewKeyDown += OnPreviewKeyDown;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewKeyDown -= OnPreviewKeyDown;
        }

        #endregion Behavior Overrides

        #region Event Handlers

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Space)
            {
                return;
            }

            // Items with children, such as submenu headers, are left to the default key handling.
            if (!(Keyboard.FocusedElement is MenuItem menuItem)
                 || menuItem.HasItems)
            {
                return;
            }

            // Reuses the item's existing automation peer and creates a MenuItemAutomationPeer only
            // when there is none.
            var peer = UIElementAutomationPeer.FromElement(menuItem)
                       ?? new MenuItemAutomationPeer(menuItem);

            if (peer.GetPattern(PatternInterface.Invoke) is IInvokeProvider invoker)
            {
                invoker.Invoke();
                // Handled is set only after a successful invoke, so Space still falls through when
                // no Invoke pattern is available.
                e.Handled = true;
            }
        }

        #endregion Event Handlers
    }
}
