/*
 * Selects all text in the TextBox on a triple click, detected on the tunnelling preview of mouse
 * down.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    public class TripleClickSelectAllBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            AssociatedObject.PreviewMouseDown += AssociatedObject_PreviewMouseDown;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewMouseDown -= AssociatedObject_PreviewMouseDown;
        }

        private void AssociatedObject_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // ClickCount counts rapid successive clicks, so a double click is left to the
            // TextBox's own word selection.
            if (e.ClickCount == 3)
            {
                AssociatedObject?.SelectAll();
            }
        }
    }
}
