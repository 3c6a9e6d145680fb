/*
 * Shape of one tool theme: id, name, version, a colour list, and checked and default flags, with
 * IsValid reporting whether the instance passes its own checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace SnagitCommonDotNet.ToolThemes
{
    public interface IMinimalToolThemeData
    {
        Guid Id { get; set; }
        bool IsChecked { get; set; }
        bool IsDefault { get; set; }
        string Name { get; set; }
        List<Color> ThemeColors { get; set; }
        Version Version { get; set; }

        bool IsValid();
    }
}
