using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Closes the button's window when the button is clicked, setting
    /// <see cref="DialogResult"/> when the window was shown modally.
    /// </summary>
    public sealed class WindowCloser : Behavior<ButtonBase>
    {
        public bool? DialogResult { get; set; }

        protected override void OnAttached()
        {
            AssociatedObject.Click += OnClick;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Click -= OnClick;
        }

        private void OnClick(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(AssociatedObject);
            if (window == null)
            {
                return;
            }

            if (ComponentDispatcher.IsThreadModal && DialogResult.HasValue)
            {
                try
                {
                    // Setting the result of a modal window also closes it.
                    window.DialogResult = DialogResult;
                    return;
                }
                catch (System.InvalidOperationException)
                {
                    // The window was not shown with ShowDialog.
                }
            }

            window.Close();
        }
    }
}
