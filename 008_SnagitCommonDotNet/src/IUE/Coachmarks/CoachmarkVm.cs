/*
 * View model carrying only the exit command that coachmark views bind to; CoachmarkManager
 * supplies it.
 */
using System.Windows.Input;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.IUE.Coachmarks
{
    public class CoachmarkVm : ViewModelBase
    {
        public ICommand ExitCommand { get; set; }
    }
}
