/*
 * Code-behind that only loads the XAML; the caller supplies a ManageProgramsVm as DataContext and
 * shows the window modally.
 */
using SnagitCommonDotNet.Controls;

namespace SnagitCommonDotNet.ProgramOutput
{
    /// <summary>
    /// Interaction logic for ManageProgramsWindow.xaml
    /// </summary>
    public partial class ManageProgramsWindow : CommonWindow
    {
        public ManageProgramsWindow()
        {
            InitializeComponent();
        }
    }
}
