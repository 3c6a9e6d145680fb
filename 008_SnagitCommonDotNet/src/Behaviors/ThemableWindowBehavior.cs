using System.Windows;
using Microsoft.Xaml.Behaviors;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Gives the window the resources of the current color theme when it is attached. Keys the
    /// window defines itself still win.
    /// </summary>
    public sealed class ThemableWindowBehavior : Behavior<Window>
    {
        private ResourceDictionary _themeResources;

        protected override void OnAttached()
        {
            _themeResources = DotNetAppUtils.UIColorThemeToThemeDictionary(DotNetAppUtils.CurrentTheme)?.ResourceDictionary;
            if (_themeResources != null)
            {
                AssociatedObject.Resources.MergedDictionaries.Insert(0, _themeResources);
            }
        }

        protected override void OnDetaching()
        {
            if (_themeResources != null)
            {
                AssociatedObject.Resources.MergedDictionaries.Remove(_themeResources);
                _themeResources = null;
            }
        }
    }
}
