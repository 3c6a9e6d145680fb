/*
 * Chooses a window's startup location from the parent window that the dependency container
 * resolves when the behavior is created. The window is centered on its owner when the parent is
 * visible and not maximized, and on the screen otherwise. With no parent resolved, the startup
 * location stays as it was.
 */
namespace SnagitCommonDotNet.Behaviors
{
    using System.Windows;
    using Microsoft.Xaml.Behaviors;
    using SnagitCommonDotNet.Utilities;
    using static ObsaDex.DependencyInjection.Dependency;

    public sealed class CenterChildWindowBehavior : Behavior<Window>
    {
        protected override void OnAttached()
        {
            if (_parentWindow != null)
            {
                if (_parentWindow.IsVisible)
                {
                    AssociatedObject.WindowStartupLocation = _parentWindow.IsMaximized ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
                }
                else
                {
                    AssociatedObject.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }
            }
        }

        private readonly IParentWindowWrapper _parentWindow = DependencyContainer.Resolve<IParentWindowWrapper>();
    }
}
