/*
 * Returns the selected tool theme's colours as an observable collection.
 */
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace SnagitCommonDotNet.ToolThemes
{
    public interface IMinimalToolThemeUtils
    {
        ObservableCollection<Color> GetSelectedThemeColors();
    }
}
