/*
 * User control whose data context is the output manager's view model, resolved from the dependency
 * container before its XAML loads.
 */
using System.Windows.Controls;
using ObsaDex.DependencyInjection;

namespace SnagitCommonDotNet.Outputs.Options
{
    public partial class OutputOptionsControl : UserControl
    {
        public OutputOptionsControl()
        {
            DataContext = Dependency.DependencyContainer.Resolve<IOutputManager>().ViewModel;
            InitializeComponent();
        }
    }
}
