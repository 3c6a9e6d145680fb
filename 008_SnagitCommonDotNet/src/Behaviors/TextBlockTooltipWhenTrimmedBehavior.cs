/*
 * Shows the TextBlock's full text as a tooltip only while the block is narrower than its text
 * needs, checking again on every size change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    public class TextBlockTooltipWhenTrimmedBehavior : Behavior<TextBlock>
    {
        protected override void OnAttached()
        {
            AssociatedObject.SizeChanged += TextBlock_SizeChanged;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.SizeChanged -= TextBlock_SizeChanged;
        }

        private void TextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetOrClearTooltip();
        }

        private void SetOrClearTooltip()
        {
            // Measuring with unlimited space makes DesiredSize the untrimmed width; for example,
            // 120 needed against 80 actual sets the tooltip, and 80 against 120 clears it.
            AssociatedObject.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));

            if (AssociatedObject.ActualWidth < AssociatedObject.DesiredSize.Width)
            {
                ToolTipService.SetToolTip(AssociatedObject, AssociatedObject.Text);
            }
            else
            {
                ToolTipService.SetToolTip(AssociatedObject, null);
            }
        }
    }
}
