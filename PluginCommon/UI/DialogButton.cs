/*
 * Attached property for XAML buttons. Setting it on a ButtonBase hooks the button's Click. A click
 * writes the stored value to the containing window's DialogResult, which closes a window shown
 * with ShowDialog.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace PluginCommon.UI
{
    /// <summary>
    /// Lets a button in XAML close its dialog window with a result:
    /// <c>ui:DialogButton.DialogResult="True"</c>.
    /// </summary>
    public static class DialogButton
    {
        public static readonly DependencyProperty DialogResultProperty = DependencyProperty.RegisterAttached(
            "DialogResult", typeof(bool?), typeof(DialogButton), new PropertyMetadata(null, OnDialogResultChanged));

        public static bool? GetDialogResult(DependencyObject element) => (bool?)element.GetValue(DialogResultProperty);

        public static void SetDialogResult(DependencyObject element, bool? value) => element.SetValue(DialogResultProperty, value);

        private static void OnDialogResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Elements that are not buttons get the value but no click handling.
            if (d is ButtonBase button)
            {
                // Removing before adding keeps exactly one handler, however often the value
                // changes.
                button.Click -= OnClick;
                button.Click += OnClick;
            }
        }

        private static void OnClick(object sender, RoutedEventArgs e)
        {
            var button = (ButtonBase)sender;
            var window = Window.GetWindow(button);
            // GetWindow returns null for a button not yet in a window, and then the click does
            // nothing.
            if (window != null)
            {
                window.DialogResult = GetDialogResult(button);
            }
        }
    }
}
