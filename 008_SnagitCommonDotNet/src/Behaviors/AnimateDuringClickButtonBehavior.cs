/*
 * Shows a busy state on a button while its command runs. A click disables the button, starts a
 * storyboard on it, runs the command on a thread-pool thread, then stops and removes the
 * storyboard and re-enables the button. The command and the storyboard both come from dependency
 * properties set on the behavior.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using Microsoft.Xaml.Behaviors;

    public class AnimateDuringClickButtonBehavior : Behavior<Button>
    {
        public static readonly DependencyProperty AnimatedButtonCommandProperty = DependencyProperty.Register(nameof(AnimatedButtonCommand), typeof(ICommand), typeof(AnimateDuringClickButtonBehavior));
        public static readonly DependencyProperty AnimationStoryboardProperty = DependencyProperty.Register(nameof(AnimationStoryboard), typeof(Storyboard), typeof(AnimateDuringClickButtonBehavior));

        protected override void OnAttached()
        {
            AssociatedObject.Click += OnClicked;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Click -= OnClicked;
        }

        public ICommand AnimatedButtonCommand
        {
            get => (ICommand)GetValue(AnimatedButtonCommandProperty);
            set => SetValue(AnimatedButtonCommandProperty, value);
        }

        public Storyboard AnimationStoryboard
        {
            get => (Storyboard)GetValue(AnimationStoryboardProperty);
            set => SetValue(AnimationStoryboardProperty, value);
        }

        private async void OnClicked(object sender, RoutedEventArgs e)
        {
            AssociatedObject.IsEnabled = false;
            // Passing true makes the storyboard controllable, which the later Stop and Remove
            // calls on the same element require.
            AnimationStoryboard?.Begin(AssociatedObject, true);
            // The command is read here on the UI thread, because dependency properties cannot be
            // read from the pool thread.
            var command = AnimatedButtonCommand;
            await Task.Run(
                () =>
                {
                    // CanExecute and Execute both run on the pool thread with a null parameter. An
                    // exception from Execute surfaces at the await, before the lines that follow
                    // it.
                    if (command != null && command.CanExecute(null))
                        command.Execute(null);
                });
            // The await resumes on the UI thread, where Remove clears the animated values.
            AnimationStoryboard?.Stop(AssociatedObject);
            AnimationStoryboard?.Remove(AssociatedObject);
            AssociatedObject.IsEnabled = true;
        }
    }
}
