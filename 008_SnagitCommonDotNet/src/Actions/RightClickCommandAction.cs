using System.Windows;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.Actions
{
    /// <summary>
    /// A trigger action used for firing a RelayCommand when bound to the
    /// MouseRightButtonDown event. This action provides the mouse click
    /// position (as the CommandParameter) to the command. Typically the
    /// CommandParameter is left unset when binding in the XAML.
    /// </summary>
    public class RightClickCommandAction : TriggerAction<UIElement>
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(RelayCommand<Point>), typeof(RightClickCommandAction), new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the RelayCommand that will be executed when the mouse right button is clicked.
        /// </summary>
        public RelayCommand<Point> Command
        {
            get => (RelayCommand<Point>)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void Invoke(object parameter)
        {
            var command = Command;
            if (command is null)
            {
                return;
            }

            if (!(parameter is MouseButtonEventArgs args))
            {
                return;
            }

            // The position is relative to the element, then converted to screen coordinates. A
            // non-FrameworkElement target falls back to the raw GetPosition result.
            var element = AssociatedObject as FrameworkElement;
            var relativeToScreenPt = args.GetPosition(element);
            if (element != null)
            {
                relativeToScreenPt = element.PointToScreen(relativeToScreenPt);
            }

            // The command receives a screen point, not the event arguments.
            if (command.CanExecute(relativeToScreenPt))
            {
                command.Execute(relativeToScreenPt);
            }
        }
    }
}
