/*
 * Code-behind for a window excluded from parenting by its attribute; the constructor only loads
 * its XAML.
 */
using SnagitCommonDotNet.Controls;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.IUE.Coachmarks
{
    [IgnoreWindowForParenting]
    public partial class PreparingForTourWindow : CommonWindow
    {
        public PreparingForTourWindow()
        {
            InitializeComponent();
        }
    }
}
