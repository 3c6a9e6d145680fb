using System;
using System.Windows.Controls;

namespace WPFCommonControls
{
    /// <summary>
    /// A control for picking a shadow or page-curl direction.
    /// </summary>
    public class ShadowPicker : Control
    {
        /// <summary>
        /// Gives the screen-reader name of the button for a direction, given whether that button is checked.
        /// Null leaves the names as the template sets them.
        /// </summary>
        public Func<Direction, bool, string> AutomationNameProvider { get; set; }
    }
}
