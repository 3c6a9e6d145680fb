/*
 * Code-behind that only loads the XAML; ProgramOutputManager sets a SelectProgramOutputVm as
 * DataContext and reads the selection after the dialog closes.
 */
using SnagitCommonDotNet.Controls;

namespace SnagitCommonDotNet.ProgramOutput
{
    /// <summary>
    /// Interaction logic for SelectProgramOutputWindow.xaml
    /// </summary>
    public partial class SelectProgramOutputWindow : CommonWindow
    {
        public SelectProgramOutputWindow()
        {
            InitializeComponent();
        }
    }
}
