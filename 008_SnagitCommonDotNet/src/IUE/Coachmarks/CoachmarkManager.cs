/*
 * Holds one coachmark popup and one shared view model whose exit command calls ExitWorkflow.
 * ExitWorkflow closes the popup if it is open; otherwise it opens it at most once, governed by a
 * registry flag that it clears.
 */
using SnagitCommonDotNet.IUE.Interfaces;
using SnagitCommonDotNet.Registry;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.IUE.Coachmarks
{
    public class CoachmarkManager : ICoachmarkManager, ICoachmarkManagerInterop
    {
        private readonly IRegistryConfig _registryConfig;
        /// <summary>
        /// One view model instance serves as the DataContext of every popup that registers.
        /// </summary>
        private readonly CoachmarkVm _coachmarkVm;

        /// <summary>
        /// Only the most recently registered popup is kept; an earlier one loses its reference
        /// here.
        /// </summary>
        private CoachmarkPopup _learningCenterCoachmark;

        public CoachmarkManager(IRegistryConfig registryConfig)
        {
            _registryConfig = registryConfig;
            _coachmarkVm = new CoachmarkVm
            {
                ExitCommand = new RelayCommand(() =>
                {
                    // The argument has no effect, because ExitWorkflow's body never reads it.
                    ExitWorkflow(false);
                })
            };
        }
        
        public void RegisterCoachMark(CoachmarkPopup coachmark)
        {
            coachmark.DataContext = _coachmarkVm;
            _learningCenterCoachmark = coachmark;
        }

        /// <summary>
        /// Closes the registered coachmark if it is open; otherwise shows it once if it is still needed.
        /// </summary>
        public void ExitWorkflow(bool commandCameFromOtherApp = false)
        {
            if (_learningCenterCoachmark is null)
            {
                return;
            }

            if (_learningCenterCoachmark.IsOpen)
            {
                _learningCenterCoachmark.IsOpen = false;
            }
            else
            {
                if (!_registryConfig.GetValue(BoolItem.DiscoverMoreCoachmarkNeeded))
                {
                    return;
                }

                // The flag is cleared before opening, so any later call made while the popup is
                // closed returns at the check above.
                _registryConfig.SetValue(BoolItem.DiscoverMoreCoachmarkNeeded, false);
                _learningCenterCoachmark.IsOpen = true;
            }
        }
    }
}
