/*
 * Calls the window's DisableMaximize extension once SourceInitialized signals that the native
 * window exists, which is before the window is first shown.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System;
    using System.Windows;
    using Microsoft.Xaml.Behaviors;
    using SnagitCommonDotNet.Utilities;

    public sealed class DisableWindowMaximizeBehavior : Behavior<Window>
    {
        protected override void OnAttached()
        {
            AssociatedObject.SourceInitialized += OnAssociatedObjectSourceInitialized;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.SourceInitialized -= OnAssociatedObjectSourceInitialized;
        }

        private void OnAssociatedObjectSourceInitialized(object sender, EventArgs e)
        {
            AssociatedObject.DisableMaximize();
        }
    }
}
