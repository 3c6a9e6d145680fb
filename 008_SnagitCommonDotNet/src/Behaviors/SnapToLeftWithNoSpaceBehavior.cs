/*
 * Left-aligns the attached element when it is at least as wide as its Container and centres it
 * otherwise. The check runs after every layout pass and whenever Container changes. It does
 * nothing until both the element and Container exist.
 */
using System;
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Snaps element to left for any unused space to the right of the element.
    /// </summary>
    public class SnapToLeftWithNoSpaceBehavior : Behavior<FrameworkElement>
    {
        public static readonly DependencyProperty ContainerProperty =
            DependencyProperty.Register("Container", typeof(FrameworkElement), typeof(SnapToLeftWithNoSpaceBehavior), new PropertyMetadata(null, OnContainerChanged));

        public FrameworkElement Container
        {
            get
            {
                return (FrameworkElement)GetValue(ContainerProperty);
            }
            set
            {
                SetValue(ContainerProperty, value);
            }
        }

        private static void OnContainerChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var behavior = (SnapToLeftWithNoSpaceBehavior)sender;
            behavior.UpdateHorizontalAlignment();
        }

        protected override void OnAttached()
        {
            // LayoutUpdated fires after layout passes, so the alignment follows size changes of
            // either element.
            AssociatedObject.LayoutUpdated += OnLayoutUpdated;
            base.OnAttached();
        }

        private void OnLayoutUpdated(object sender, EventArgs e)
        {
            UpdateHorizontalAlignment();
        }

        private void UpdateHorizontalAlignment()
        {
            if (AssociatedObject == null || Container == null)
            {
                return;
            }

            // Example: a 300-wide element in a 250-wide container is left-aligned so it starts at
            // the container's left edge; at 200 wide it is centred.
            AssociatedObject.HorizontalAlignment = AssociatedObject.ActualWidth >= Container.ActualWidth
                ? HorizontalAlignment.Left
                : HorizontalAlignment.Center;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.LayoutUpdated -= OnLayoutUpdated;
            base.OnDetaching();
        }
    }
}
